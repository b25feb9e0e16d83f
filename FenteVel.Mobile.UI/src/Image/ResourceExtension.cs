using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.Image
{
    /// <summary>
    /// XAML path of an image of the app's image folder from its file name, e.g.
    /// {image:Resource PassengerAbsent.svg}.
    /// </summary>
    [ContentProperty(nameof(Name))]
    public class ResourceExtension : IMarkupExtension<string>
    {
        public string Name { get; set; }

        public string ProvideValue(IServiceProvider serviceProvider) => Images.FromResourceName($"FenteVel.Mobile.Image.{Name}");

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }

    /// <summary>
    /// XAML path of an embedded image from its full resource name, e.g.
    /// {image:ResourceSvg FenteVel.Mobile.Image.Send.svg}.
    /// </summary>
    [ContentProperty(nameof(Name))]
    public class ResourceSvgExtension : IMarkupExtension<string>
    {
        public string Name { get; set; }

        public string ProvideValue(IServiceProvider serviceProvider) => Images.FromResourceName(Name);

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
