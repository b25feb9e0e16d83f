/*
 * Hosts a Chart in a SkiaSharp canvas. Setting Chart moves the Invalidated handler from the old
 * chart to the new one and requests a repaint. Each paint hands the canvas and its pixel width and
 * height to Chart.Draw.
 */
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls.Charts.Forms
{
    /// <summary>
    /// Canvas view that draws its <see cref="Chart"/>, and draws again whenever the chart changes.
    /// </summary>
    public class ChartView : SKCanvasView
    {
        public static readonly BindableProperty ChartProperty =
            BindableProperty.Create(nameof(Chart), typeof(Chart), typeof(ChartView), null, propertyChanged: OnChartChanged);

        public ChartView()
        {
            // This handler is attached once and never removed, so every paint of this view goes
            // through OnPaintCanvas.
            PaintSurface += OnPaintCanvas;
        }

        public Chart Chart
        {
            get => (Chart)GetValue(ChartProperty);
            set => SetValue(ChartProperty, value);
        }

        static void OnChartChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (ChartView)bindable;
            // Detaching from the old chart stops it from repainting this view after it has been
            // replaced.
            if (oldValue is Chart oldChart)
                oldChart.Invalidated -= view.OnChartInvalidated;
            if (newValue is Chart newChart)
                newChart.Invalidated += view.OnChartInvalidated;
            view.InvalidateSurface();
        }

        void OnChartInvalidated(object sender, System.EventArgs e) => InvalidateSurface();

        void OnPaintCanvas(object sender, SKPaintSurfaceEventArgs e)
        {
            Chart?.Draw(e.Surface.Canvas, e.Info.Width, e.Info.Height);
        }
    }
}
