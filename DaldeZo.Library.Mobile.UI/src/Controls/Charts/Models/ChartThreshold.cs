using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls.Charts.Models
{
    /// <summary>
    /// The color of values from <see cref="StartValue"/> up to the next threshold's start.
    /// </summary>
    public class ChartThreshold
    {
        public float StartValue { get; set; }

        public Color Color { get; set; }
    }
}
