/*
 * Optional search filters: a customer id and Skip/Take paging counts.
 */
namespace Apollon.BusinessObject
{
    public class PostParameterSearchParameter
    {     
        public int? Customer { get; set; }
        public int? Skip { get; set; }
        public int? Take { get; set; }
    }

}
