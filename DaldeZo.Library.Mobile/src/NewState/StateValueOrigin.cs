/*
 * Where a state value came from: the cache or the api.
 */
namespace DaldeZo.Library.Mobile.NewState
{
	public enum StateValueOrigin
	{
		Cache,
		Api
	}
}
