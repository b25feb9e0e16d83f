/*
 * Wraps a RadialGaugeChart in a XAML control and exposes its settings as bindable properties. The
 * constructor copies the min, max, line sizes, angle and area color into the wrapped chart once
 * and hands it to ChartView. After that, each property-changed callback forwards only its own
 * value. Entries and Thresholds reach the chart only through their callbacks. The caption layout
 * depends on GaugeType, LineSize and LineSpaceSize, so the callbacks for those three also rebuild
 * it.
 */
using System.Collections.Generic;
using DaldeZo.Library.Mobile.UI.Controls.Charts.Models;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DaldeZo.Library.Mobile.UI.Controls.Charts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GaugeChart
    {
        /// <summary>
        /// Has no change callback and is never forwarded to the wrapped chart, so it is stored only
        /// on this control.
        /// </summary>
        public static readonly BindableProperty CaptionTextColorProperty = BindableProperty.Create("CaptionTextColor", typeof(Color), typeof(GaugeChart), Color.Black, BindingMode.OneWay);

        public static readonly BindableProperty MinValueProperty = BindableProperty.Create("MinValue", typeof(float), typeof(GaugeChart), defaultBindingMode: BindingMode.OneWay, propertyChanged: OnMinValueChanged);

        public static readonly BindableProperty MaxValueProperty = BindableProperty.Create("MaxValue", typeof(float), typeof(GaugeChart), defaultBindingMode: BindingMode.OneWay, propertyChanged: OnMaxValueChanged);

        public static readonly BindableProperty LineSizeProperty = BindableProperty.Create("LineSize", typeof(float), typeof(GaugeChart), 30f, BindingMode.OneWay, propertyChanged: OnLineSizeChanged);

        public static readonly BindableProperty LineSpaceSizeProperty = BindableProperty.Create("LineSpaceSize", typeof(float), typeof(GaugeChart), 10f, BindingMode.OneWay, propertyChanged: OnLineSpaceSizeChanged);

        /// <summary>
        /// The enum's numeric value is cast to int and used directly as the chart's MaxAngle, so
        /// each member's value must be the angle wanted.
        /// </summary>
        public static readonly BindableProperty GaugeTypeProperty = BindableProperty.Create("GaugeType", typeof(GaugeChartType), typeof(GaugeChart), GaugeChartType.FullCircle, BindingMode.OneWay, propertyChanged: OnGaugeTypeChanged);

        public static readonly BindableProperty LineAreaColorProperty = BindableProperty.Create("LineAreaColor", typeof(Color), typeof(GaugeChart), Color.Default, BindingMode.OneWay, propertyChanged: OnLineAreaColorChanged);

        public static readonly BindableProperty EntriesProperty = BindableProperty.Create("Entries", typeof(IEnumerable<ChartEntry>), typeof(GaugeChart), null, BindingMode.OneWay, propertyChanged: OnEntriesChanged);

        public static readonly BindableProperty ThresholdsProperty = BindableProperty.Create("Thresholds", typeof(IEnumerable<ChartThreshold>), typeof(GaugeChart), null, BindingMode.OneWay, propertyChanged: OnThresholdsChanged);

        /// <summary>
        /// The default comes from Label's font size default. In ThreeQuarter mode
        /// UpdateCaptionLayout overwrites this value on each relevant change.
        /// </summary>
        public static readonly BindableProperty CaptionFontSizeProperty = BindableProperty.Create("CaptionFontSize", typeof(double), typeof(GaugeChart), (double)Label.FontSizeProperty.DefaultValue, BindingMode.OneWay);

        /// <summary>
        /// Created once in the constructor and never replaced. Every static callback dereferences
        /// it through the cast control.
        /// </summary>
        private readonly RadialGaugeChart _radialGaugeChart;

        public GaugeChart()
        {
            InitializeComponent();
            // Entries and Thresholds are not copied here. They start null and only reach the chart
            // when a later assignment fires their callbacks.
            _radialGaugeChart = new RadialGaugeChart
            {
                MinValue = MinValue,
                MaxValue = MaxValue,
                LineSize = LineSize,
                LineSpaceSize = LineSpaceSize,
                MaxAngle = (int) GaugeType,
                LineAreaColor = LineAreaColor,
            };
            // Assigned after the initial values are set, so the view receives a chart that is
            // already configured.
            ChartView.Chart = _radialGaugeChart;

            // Runs once so caption visibility matches the default GaugeType, FullCircle, which
            // hides it before any property changes.
            UpdateCaptionLayout();
        }

        public double CaptionFontSize
        {
            get => (double) GetValue(CaptionFontSizeProperty);
            set => SetValue(CaptionFontSizeProperty, value);
        }

        public Color CaptionTextColor
        {
            get => (Color) GetValue(CaptionTextColorProperty);
            set => SetValue(CaptionTextColorProperty, value);
        }

        public IEnumerable<ChartEntry> Entries
        {
            get => (IEnumerable<ChartEntry>) GetValue(EntriesProperty);
            set => SetValue(EntriesProperty, value);
        }

        public GaugeChartType GaugeType
        {
            get => (GaugeChartType) GetValue(GaugeTypeProperty);
            set => SetValue(GaugeTypeProperty, value);
        }

        public Color LineAreaColor
        {
            get => (Color) GetValue(LineAreaColorProperty);
            set => SetValue(LineAreaColorProperty, value);
        }

        public float LineSize
        {
            get => (float) GetValue(LineSizeProperty);
            set => SetValue(LineSizeProperty, value);
        }

        public float LineSpaceSize
        {
            get => (float) GetValue(LineSpaceSizeProperty);
            set => SetValue(LineSpaceSizeProperty, value);
        }

        public float MaxValue
        {
            get => (float) GetValue(MaxValueProperty);
            set => SetValue(MaxValueProperty, value);
        }

        public float MinValue
        {
            get => (float) GetValue(MinValueProperty);
            set => SetValue(MinValueProperty, value);
        }

        public IEnumerable<ChartThreshold> Thresholds
        {
            get => (IEnumerable<ChartThreshold>) GetValue(ThresholdsProperty);
            set => SetValue(ThresholdsProperty, value);
        }

        /// <summary>
        /// Converts physical pixels to device-independent units by dividing by the main display's
        /// density. For example, 30 pixels at density 3 gives 10 units.
        /// </summary>
        private double GetUnitFromPixel(double pixel)
        {
            var displayInfo = DeviceDisplay.MainDisplayInfo;
            var density = displayInfo.Density;
            return pixel / density;
        }

        /// <summary>
        /// Only ThreeQuarter shows the caption. The font size follows the ring line thickness, and
        /// the top and bottom margins follow the gap between rings, both converted from pixels. Any
        /// other gauge type simply hides the caption.
        /// </summary>
        private void UpdateCaptionLayout()
        {
            if (GaugeType == GaugeChartType.ThreeQuarter)
            {
                CaptionLayout.IsVisible = true;
                var itemHeight = GetUnitFromPixel(LineSize);
                // Overwrites any CaptionFontSize the consumer set. It is recomputed whenever
                // GaugeType, LineSize or LineSpaceSize changes.
                CaptionFontSize = itemHeight;
                var itemVerticalMargin = GetUnitFromPixel(LineSpaceSize);
                CaptionLayout.Spacing = 0;
                CaptionLayout.Margin = new Thickness(0, itemVerticalMargin, 0, itemVerticalMargin);
            }
            else
            {
                CaptionLayout.IsVisible = false;
            }
        }

        /// <summary>
        /// Each callback casts the bindable back to GaugeChart and reads the property getter rather
        /// than newValue. The getter already returns the new value when the callback runs.
        /// </summary>
        private static void OnEntriesChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var gaugeChart = (GaugeChart) bindable;
            gaugeChart._radialGaugeChart.Entries = gaugeChart.Entries;
        }

        private static void OnGaugeTypeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var gaugeChart = (GaugeChart) bindable;
            // Updates both the drawn sweep and the caption, because the caption is only shown for
            // ThreeQuarter.
            gaugeChart._radialGaugeChart.MaxAngle = (int) gaugeChart.GaugeType;
            gaugeChart.UpdateCaptionLayout();
        }

        private static void OnLineAreaColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var gaugeChart = (GaugeChart) bindable;
            gaugeChart._radialGaugeChart.LineAreaColor = gaugeChart.LineAreaColor;
        }

        private static void OnLineSizeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var gaugeChart = (GaugeChart) bindable;
            gaugeChart._radialGaugeChart.LineSize = gaugeChart.LineSize;
            // The caption font size is derived from LineSize, so it must be recomputed here.
            gaugeChart.UpdateCaptionLayout();
        }

        private static void OnLineSpaceSizeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var gaugeChart = (GaugeChart) bindable;
            gaugeChart._radialGaugeChart.LineSpaceSize = gaugeChart.LineSpaceSize;
            // The caption margins are derived from LineSpaceSize, so they must be recomputed here.
            gaugeChart.UpdateCaptionLayout();
        }

        private static void OnMaxValueChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var gaugeChart = (GaugeChart) bindable;
            // Only forwarded to the chart. Nothing else in this control depends on the range.
            gaugeChart._radialGaugeChart.MaxValue = gaugeChart.MaxValue;
        }

        private static void OnMinValueChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var gaugeChart = (GaugeChart) bindable;
            // Not checked against MaxValue here. The value is passed on exactly as given.
            gaugeChart._radialGaugeChart.MinValue = gaugeChart.MinValue;
        }

        private static void OnThresholdsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var gaugeChart = (GaugeChart) bindable;
            // Forwarded as the same enumerable reference. Changes made inside the collection do
            // not fire this callback.
            gaugeChart._radialGaugeChart.Thresholds = gaugeChart.Thresholds;
        }
    }
}
