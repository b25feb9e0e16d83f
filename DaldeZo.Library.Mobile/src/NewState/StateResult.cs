/*
 * Read-only wrapper around a state value returned by state lookups.
 */
namespace DaldeZo.Library.Mobile.NewState
{
	public class StateResult<TValue> where TValue : class
	{
		public StateResult(StateValueOrigin stateValueOrigin, TValue value)
		{
			Value = value;
		}
		
		public TValue Value { get; }
	}
}
