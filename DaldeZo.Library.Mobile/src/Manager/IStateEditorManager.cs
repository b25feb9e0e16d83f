/*
 * Extends the reader with an edit session: start it, record property changes, read back edited
 * values, then submit or end.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.Manager
{
	public interface IStateEditorManager<TStateValue> : IStateReaderManager<TStateValue>
	{
		bool HasPendingModifications { get; }

		/// <summary>
		/// CallerArgumentExpression fills propertyName with the source text of the stateValue
		/// argument, so an expression such as State.Value.Name becomes the key unless a name is
		/// passed.
		/// </summary>
		void EditProperty<TProperty>(TProperty stateValue, TProperty newValue, [CallerArgumentExpression(nameof(stateValue))] string propertyName = null);

		void EndEdition();

		TProperty GetEditedProperty<TProperty>(TProperty stateValue, [CallerArgumentExpression(nameof(stateValue))] string propertyName = null);

		TProperty GetEditedProperty<TProperty>(ref TProperty backingField, TProperty stateValue, [CallerArgumentExpression(nameof(stateValue))] string propertyName = null);

		void StartEdition();

		Task SubmitEditionAsync();
	}
}
