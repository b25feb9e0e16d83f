using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.Navigation
{
	/// <summary>
	/// A page or popup view model that gives a result once the user is done with it.
	/// </summary>
	public interface IResultProvider<TResult>
	{
		Task<TResult> GetResultAsync();
	}
}
