// Stands in for Sharpnado.Shadows (namespace Sharpnado.Shades): a content view with a list of shades
// and a corner radius, kept as values (nothing draws them here), and the markup extensions that build
// shade lists in XAML.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: XmlnsDefinition("http://sharpnado.com", "Sharpnado.Shades")]

namespace Sharpnado.Shades
{
    public class Shadows : ContentView
    {
        public static readonly BindableProperty ShadesProperty =
            BindableProperty.Create(nameof(Shades), typeof(IEnumerable<Shade>), typeof(Shadows), null);

        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create(nameof(CornerRadius), typeof(int), typeof(Shadows), 0);

        public IEnumerable<Shade> Shades
        {
            get => (IEnumerable<Shade>)GetValue(ShadesProperty);
            set => SetValue(ShadesProperty, value);
        }

        public int CornerRadius
        {
            get => (int)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }
    }

    public class Shade : Element
    {
        public static readonly BindableProperty ColorProperty =
            BindableProperty.Create(nameof(Color), typeof(Color), typeof(Shade), Color.Black);

        public static readonly BindableProperty OpacityProperty =
            BindableProperty.Create(nameof(Opacity), typeof(double), typeof(Shade), 0.24);

        public static readonly BindableProperty BlurRadiusProperty =
            BindableProperty.Create(nameof(BlurRadius), typeof(double), typeof(Shade), 12d);

        public static readonly BindableProperty OffsetProperty =
            BindableProperty.Create(nameof(Offset), typeof(Point), typeof(Shade), Point.Zero);

        public Color Color
        {
            get => (Color)GetValue(ColorProperty);
            set => SetValue(ColorProperty, value);
        }

        public double Opacity
        {
            get => (double)GetValue(OpacityProperty);
            set => SetValue(OpacityProperty, value);
        }

        public double BlurRadius
        {
            get => (double)GetValue(BlurRadiusProperty);
            set => SetValue(BlurRadiusProperty, value);
        }

        public Point Offset
        {
            get => (Point)GetValue(OffsetProperty);
            set => SetValue(OffsetProperty, value);
        }
    }

    /// <summary>
    /// One shade: {sh:SingleShade Color=..., BlurRadius=..., Opacity=..., Offset='0,15'}.
    /// </summary>
    public class SingleShadeExtension : IMarkupExtension<ReadOnlyCollection<Shade>>
    {
        public Color Color { get; set; } = Color.Black;

        public double Opacity { get; set; } = 0.24;

        public double BlurRadius { get; set; } = 12;

        public Point Offset { get; set; }

        public ReadOnlyCollection<Shade> ProvideValue(IServiceProvider serviceProvider) =>
            new ReadOnlyCollection<Shade>(new[] { new Shade { Color = Color, Opacity = Opacity, BlurRadius = BlurRadius, Offset = Offset } });

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }

    /// <summary>
    /// The shades written inside it, as one fixed list.
    /// </summary>
    [ContentProperty(nameof(Shades))]
    public class ImmutableShadesExtension : IMarkupExtension<ReadOnlyCollection<Shade>>
    {
        public List<Shade> Shades { get; } = new List<Shade>();

        public ReadOnlyCollection<Shade> ProvideValue(IServiceProvider serviceProvider) => Shades.AsReadOnly();

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }

    /// <summary>
    /// The neumorphism pair: a dark shade below right and a light one above left.
    /// </summary>
    public class NeumorphismShadesExtension : IMarkupExtension<IReadOnlyCollection<Shade>>
    {
        public IReadOnlyCollection<Shade> ProvideValue(IServiceProvider serviceProvider) =>
            new ReadOnlyCollection<Shade>(new[]
            {
                new Shade { Color = Color.Black, Opacity = 0.15, BlurRadius = 10, Offset = new Point(5, 5) },
                new Shade { Color = Color.White, Opacity = 1, BlurRadius = 10, Offset = new Point(-5, -5) }
            });

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
