/*
 * Business object carrying only a phone operator.
 */
using EBIS.Entities;

namespace EBIS.BusinessObject
{
    public class PhoneOperator
    {
        public Operator Operator { get; set; }
    }
}
