/*
 * Business object carrying only a material type.
 */
using EBIS.Entities;

namespace EBIS.BusinessObject
{
    public class Material
    {
        public MaterialType MaterialType { get; set; }
    }
}
