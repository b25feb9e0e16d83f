using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Model.Edition;

namespace DaldeZo.Library.Mobile.Manager
{
	/// <summary>
	/// A state read from the API whose properties can be edited: edits are held as pending
	/// editions (old and new value by property name) until <see cref="SubmitEditionAsync"/> applies
	/// them and sends the state to the API.
	/// </summary>
	public abstract class StateEditorManagerBase<TStateValue> : StateReaderManagerBase<TStateValue>, IStateEditorManager<TStateValue>
	{
		/// <summary>
		/// Where the pending editions are kept.
		/// </summary>
		protected abstract State<PropertiesEditions> StatePropertiesEditions { get; }

		/// <summary>
		/// An edition to the same business object (same Id) taken from another list, as a parking
		/// picked in the list of parkings is, changes nothing.
		/// </summary>
		public bool HasPendingModifications => this.StatePropertiesEditions?.Value?.Any(e => !IsSameObject(e.Value.OldValue, e.Value.NewValue)) == true;

		private static bool IsSameObject(object stateValue, object newValue)
		{
			var id = stateValue?.GetType().GetProperty("Id");
			return id != null && newValue?.GetType() == stateValue.GetType() && Equals(id.GetValue(stateValue), id.GetValue(newValue));
		}

		/// <summary>
		/// Writes the new values (<see cref="EditionType.Validation"/>) or the old values
		/// (<see cref="EditionType.Edit"/>) of the editions to <paramref name="state"/>.
		/// </summary>
		protected abstract void ApplyPropertiesEditionsValues(State<TStateValue> state, State<PropertiesEditions> propertiesEditions, EditionType editionType);

		/// <summary>
		/// Sends the edited state and returns the state the API gives back.
		/// </summary>
		protected abstract Task<TStateValue> UpdateApiStateAsync(TStateValue state);

		/// <summary>
		/// The state property an edition is kept under: the name given, or, when none is given, the
		/// member read from the state value's expression ("_person.ListPersonDriverLicense",
		/// "Person.DefaultContract.Id" give "ListPersonDriverLicense", "DefaultContract").
		/// </summary>
		private static string GetPropertyName(string propertyName)
		{
			var members = propertyName?.Replace("!", string.Empty).Replace("?", string.Empty).Split('.');
			return members?.Length > 1 ? members[1].Trim() : propertyName;
		}

		/// <summary>
		/// Records an edit. Editing a property back to its state value drops its edition.
		/// </summary>
		public void EditProperty<TProperty>(TProperty stateValue, TProperty newValue, [CallerArgumentExpression(nameof(stateValue))] string propertyName = null)
		{
			var propertiesEditions = this.StatePropertiesEditions.Value;
			propertyName = GetPropertyName(propertyName);

			if (EqualityComparer<TProperty>.Default.Equals(stateValue, newValue))
				propertiesEditions.Remove(propertyName);
			else
				propertiesEditions[propertyName] = new ValueEdition(stateValue, newValue);
		}

		/// <summary>
		/// The edited value of the property, or <paramref name="stateValue"/> when it is not edited.
		/// </summary>
		public TProperty GetEditedProperty<TProperty>(TProperty stateValue, [CallerArgumentExpression(nameof(stateValue))] string propertyName = null)
		{
			if (this.StatePropertiesEditions.Value.TryGetValue(GetPropertyName(propertyName), out var valueEdition))
				return (TProperty)valueEdition.NewValue;

			return stateValue;
		}

		/// <summary>
		/// Same as <see cref="GetEditedProperty{TProperty}(TProperty, string)"/>, also storing the
		/// value in <paramref name="backingField"/>.
		/// </summary>
		public TProperty GetEditedProperty<TProperty>(ref TProperty backingField, TProperty stateValue, [CallerArgumentExpression(nameof(stateValue))] string propertyName = null)
		{
			backingField = this.GetEditedProperty(stateValue, propertyName);
			return backingField;
		}

		/// <summary>
		/// Starts an edition with no pending edit.
		/// </summary>
		public void StartEdition() => this.StatePropertiesEditions.Value.Clear();

		/// <summary>
		/// Drops the pending edits.
		/// </summary>
		public void EndEdition() => this.StatePropertiesEditions.Value.Clear();

		/// <summary>
		/// Applies the pending edits to the state and sends it. The state given back by the API
		/// replaces it and the edits are dropped. If the API call fails, the old values are written
		/// back and the edits stay pending.
		/// </summary>
		public async Task SubmitEditionAsync()
		{
			var state = this.InternalState;
			var propertiesEditions = this.StatePropertiesEditions;

			this.ApplyPropertiesEditionsValues(state, propertiesEditions, EditionType.Validation);

			TStateValue updatedValue;
			try
			{
				updatedValue = await this.UpdateApiStateAsync(state.Value).ConfigureAwait(false);
			}
			catch (Exception)
			{
				this.ApplyPropertiesEditionsValues(state, propertiesEditions, EditionType.Edit);
				throw;
			}

			propertiesEditions.Value.Clear();
			this.SetState(updatedValue);
		}
	}
}
