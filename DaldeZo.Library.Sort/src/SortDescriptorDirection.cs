/*
 * Direction a sort applies in: ascending or descending.
 */
namespace DaldeZo.Library.Sort
{
    public enum SortDescriptorDirection
    {
        Ascending,
        Descending
    }
}
