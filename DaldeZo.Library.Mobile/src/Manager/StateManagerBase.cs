using System;

namespace DaldeZo.Library.Mobile.Manager
{
	/// <summary>
	/// Holds one state value with the date it was set. Subclasses say where the state is kept
	/// (a field, the memory storage...) through <see cref="InternalState"/>.
	/// </summary>
	public abstract class StateManagerBase<TStateValue> : Disposable
	{
		public State<TStateValue> State => this.InternalState;

		protected abstract State<TStateValue> InternalState { get; set; }

		/// <summary>
		/// How long a state set now stays valid; 12 hours unless a subclass says otherwise.
		/// </summary>
		protected virtual TimeSpan ValidityPeriod => TimeSpan.FromHours(12);

		public event Action StateUpdated;

		protected State<TValue> CreateState<TValue>(TValue value) => new State<TValue>(value, this.ValidityPeriod);

		protected void RaiseStateUpdated() => this.StateUpdated?.Invoke();

		/// <summary>
		/// Replaces the state by a new one holding <paramref name="value"/>, dated now, and raises
		/// <see cref="StateUpdated"/>.
		/// </summary>
		protected void SetState(TStateValue value)
		{
			this.InternalState = this.CreateState(value);
			this.RaiseStateUpdated();
		}
	}
}
