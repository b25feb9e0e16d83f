/*
 * A SkiaSharp canvas view loaded from its compiled XAML that adds only a settable date, so code
 * painting or handling it can tell which day it holds.
 */
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Control.Date
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarCanvasItem : SKCanvasView
    {
        public CalendarCanvasItem()
        {
            InitializeComponent();
        }

        public DateTime Date { get; set; }
    }
}
