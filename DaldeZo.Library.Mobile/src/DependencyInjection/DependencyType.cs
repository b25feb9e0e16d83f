/*
 * Names the two lifetimes a registered dependency can have.
 */
namespace DaldeZo.Library.Mobile.DependencyInjection
{
	public enum DependencyType
	{
		Transient,
		Singleton
	}
}
