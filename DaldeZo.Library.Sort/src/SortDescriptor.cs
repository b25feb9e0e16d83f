namespace DaldeZo.Library.Sort
{
    /// <summary>
    /// One sort key of a search: the member to order by and the direction.
    /// </summary>
    public class SortDescriptor
    {
        public string MemberName { get; set; }

        public SortDescriptorDirection SortDescriptorDirection { get; set; }
    }
}
