/*
 * Kinds of state change: a value was set, or the state was emptied.
 */
namespace DaldeZo.Library.Mobile.NewState
{
	public enum StateChangeType
	{
		Set,
		Empty
	}
}
