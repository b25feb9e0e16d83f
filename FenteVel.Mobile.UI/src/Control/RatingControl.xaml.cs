/*
 * Shows a five-star rating. Tapping a star sets Rate to that star's 1-based position. Every change
 * to Rate, whether from a tap or from a binding, recolors the stars so that only the first Rate of
 * them show the rating color.
 */
using FenteVel.Mobile.UI.Helper;
using DaldeZo.Library.Mobile.UI.Controls;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Control
{
    public partial class RatingControl : StackLayout
    {
        public static readonly BindableProperty RateProperty =
            BindableProperty.Create(nameof(Rate), typeof(int), typeof(RatingControl), default(int), propertyChanged: UpdateRate, defaultBindingMode: BindingMode.TwoWay);

        readonly VectorImage[] stars;

        public RatingControl()
        {
            InitializeComponent();

            // The order of this array fixes the rating each star stands for, because the tap
            // handler and the repaint both work from these positions.
            stars = new VectorImage[] { FirstStar, SecondStar, ThirdStar, FourthStar, FifthStar };
        }

        public int Rate
        {
            get => (int)GetValue(RateProperty);
            set => SetValue(RateProperty, value);
        }

        void UpdateStars(int rate)
        {
            // Stars whose index is below rate get the rating color and the rest get the disabled
            // color. For example, rate 3 lights indexes 0 to 2, and rate 0 lights none.
            for (var i = 0; i < stars.Length; i++)
                stars[i].ImageColor = (i < rate ? ColorsDictionaryHelper.StarRatingColor : ColorsDictionaryHelper.DisabledColor);
        }

        void OnTapped(object sender, EventArgs e)
        {
            // IndexOf counts from zero, so tapping the third star (index 2) gives a rate of 3.
            var index = stars.IndexOf(sender) + 1;

            UpdateStars(index);

            Rate = index;
        }

        static void UpdateRate(BindableObject instance, object oldValue, object newValue) => ((RatingControl)instance).UpdateStars((int)newValue);
    }
}
