using DaldeZo.Library.Mobile.UI.NewViews;

namespace FenteVel.Mobile.UI.Feature.MyPersonalData.DriverLicenses.DriverLicenseForm
{
	public partial class DriverLicenseFormPopup : PopupBase
	{
	}
}
