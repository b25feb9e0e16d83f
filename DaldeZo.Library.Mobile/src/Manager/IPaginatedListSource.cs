using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Model.Collections;

namespace DaldeZo.Library.Mobile.Manager
{
	/// <summary>
	/// A list read page by page: the first page, then each following one.
	/// </summary>
	public interface IPaginatedListSource
	{
		Task<PartialList> RetrieveItems();

		Task<PartialList> RetrieveNextItems();
	}
}
