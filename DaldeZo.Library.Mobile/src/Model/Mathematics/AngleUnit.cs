/*
 * Units an angle value can be given in: degrees or radians.
 */
namespace DaldeZo.Library.Mobile.Model.Mathematics
{
	public enum AngleUnit
	{
		Degree,
		Radian
	}
}
