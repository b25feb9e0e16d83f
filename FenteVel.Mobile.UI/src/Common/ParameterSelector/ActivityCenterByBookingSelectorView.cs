using DaldeZo.Library.Mobile.UI.Controls.Text;

namespace FenteVel.Mobile.UI.Common.ParameterSelector
{
    /// <summary>
    /// Picks the activity center of a booking; its binding context is an
    /// ActivityCenterByBookingSelectorViewModel.
    /// </summary>
    public class ActivityCenterByBookingSelectorView : TextSelector
    {
        public ActivityCenterByBookingSelectorView()
        {
            HeaderText = i18n.AppResources.ActivityCenter_Label;
        }
    }
}
