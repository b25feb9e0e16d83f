/*
 * Code-behind for a page that draws a gradient header on a Skia canvas and shows page content,
 * card content and optional overhead content beneath it. Bindable properties feed static change
 * callbacks, which push each new value onto named child controls: gesture recognizer commands,
 * icon visibility, the notification button's binding context and the page content's top margin.
 * The header is repainted whenever the header brush changes. Any height change on the page, the
 * card view, the header grid or the page content re-runs the margin calculation, because that
 * margin depends on the card's current position and size.
 */
using System.Linq;
using System.Windows.Input;
using FenteVel.Mobile.Features.Notifications;
using DaldeZo.Library.Mobile.UI.Controls;
using DaldeZo.Library.Mobile.UI.Views;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Extensions = SkiaSharp.Views.Forms.Extensions;

namespace FenteVel.Mobile.UI.Control.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ContentProperty(nameof(PageContent))]
    public partial class CardPage : ContentPageBase
    {
        #region Constructors

        public CardPage()
        {
            InitializeComponent();
        }

        #endregion

        #region Fields

        /// <summary>
        /// Assigns the new command straight to the action tap recognizer; a null value clears it.
        /// </summary>
        public static readonly BindableProperty ActionCommandProperty = BindableProperty.Create(nameof(ActionCommand),
            typeof(ICommand), typeof(CardPage), propertyChanged: UpdateActionCommand);

        public static readonly BindableProperty ActionSvgSourceProperty = BindableProperty.Create(
            nameof(ActionSvgSource), typeof(string), typeof(CardPage), propertyChanged: UpdateActionSvgSource);

        /// <summary>
        /// Changing the brush only invalidates the header canvas; the gradient colors are read
        /// again in the next paint pass.
        /// </summary>
        public static readonly BindableProperty HeaderBackgroundProperty = BindableProperty.Create(
            nameof(HeaderBackground), typeof(LinearGradientBrush), typeof(NavigationBarPage),
            propertyChanged: RedrawHeaderBackgroundCanvas);

        /// <summary>
        /// Defaults to false, so the action icon stays hidden until this is set.
        /// </summary>
        public static readonly BindableProperty IsActionButtonVisibleProperty = BindableProperty.Create(
            nameof(IsActionButtonVisible), typeof(bool), typeof(CardPage), false,
            propertyChanged: UpdateIsActionButtonVisible);

        public static readonly BindableProperty
            NotificationsViewModelProperty = BindableProperty.Create(nameof(NotificationsViewModel),
                typeof(NotificationsViewModel), typeof(CardPage), propertyChanged: UpdateNotificationsViewModel);

        /// <summary>
        /// When false, the page content is pulled upward under the card through a negative top
        /// margin.
        /// </summary>
        public static readonly BindableProperty UseSafeAreaProperty = BindableProperty.Create(nameof(UseSafeArea),
            typeof(bool), typeof(CardPage), propertyChanged: UpdateUseSafeArea);

        #endregion

        #region Properties

        public ICommand ActionCommand
        {
            get => (ICommand)GetValue(ActionCommandProperty);
            set => SetValue(ActionCommandProperty, value);
        }

        public string ActionSvgSource
        {
            get => (string)GetValue(ActionSvgSourceProperty);
            set => SetValue(ActionSvgSourceProperty, value);
        }

        /// <summary>
        /// Holds no bindable state of its own: it reads and writes the content of the templated
        /// card container directly.
        /// </summary>
        public View CardContent
        {
            get => TemplateCardContent.Content;
            set => TemplateCardContent.Content = value;
        }

        public LinearGradientBrush HeaderBackground
        {
            get => (LinearGradientBrush)GetValue(HeaderBackgroundProperty);
            set => SetValue(HeaderBackgroundProperty, value);
        }

        public bool IsActionButtonVisible
        {
            get => (bool)GetValue(IsActionButtonVisibleProperty);
            set => SetValue(IsActionButtonVisibleProperty, value);
        }

        public NotificationsViewModel NotificationsViewModel
        {
            get => (NotificationsViewModel)GetValue(NotificationsViewModelProperty);
            set => SetValue(NotificationsViewModelProperty, value);
        }

        /// <summary>
        /// Write-only; a null view both clears the overhead control and hides it, so it takes no
        /// space.
        /// </summary>
        public View OverheadContentView
        {
            set
            {
                OverheadContentViewControl.Content = value;
                OverheadContentViewControl.IsVisible = value != null;
            }
        }

        public View PageContent
        {
            get => TemplatePageContent.Content;
            set => TemplatePageContent.Content = value;
        }

        public bool UseSafeArea
        {
            get => (bool)GetValue(UseSafeAreaProperty);
            set => SetValue(UseSafeAreaProperty, value);
        }

        /// <summary>
        /// Vertical middle of the card in its parent's coordinates, e.g. Y = 40 and Height = 100
        /// give 90, used as the upward margin offset.
        /// </summary>
        protected double SafeAreaDelta => CardView.Y + (CardView.Height / 2);

        #endregion

        #region Overrides

        /// <summary>
        /// Page height changes can move the card, so the margin is recomputed with the current
        /// UseSafeArea value; the oldValue argument is never read.
        /// </summary>
        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(Height))
                UpdateUseSafeArea(this, false, UseSafeArea);
        }

        #endregion

        #region Overridable Methods

        protected override void UpdateBackCommand()
        {
            BackTapGestureRecognizer.Command = BackCommand;
            BackImage.IsVisible = BackCommand != null;
        }

        /// <summary>
        /// A null command always hides the close icon; otherwise an unset IsCloseButtonVisible
        /// counts as visible.
        /// </summary>
        protected override void UpdateCloseCommand()
        {
            CloseTapGestureRecognizer.Command = CloseCommand;
            CloseImage.IsVisible = CloseCommand switch
            {
                null => false,
                _ => IsCloseButtonVisible.GetValueOrDefault(true)
            };
        }

        /// <summary>
        /// Here an unset IsCloseButtonVisible yields false, so the icon is hidden.
        /// </summary>
        protected override void UpdateIsCloseButtonVisible() =>
            CloseImage.IsVisible = IsCloseButtonVisible.GetValueOrDefault();

        /// <summary>
        /// A null or whitespace title leaves the previous header text in place.
        /// </summary>
        protected override void UpdateTitle()
        {
            if (!string.IsNullOrWhiteSpace(Title))
                TopHeaderText.Text = Title;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds an anti-aliased fill whose linear gradient runs between the two points, with one
        /// color per gradient stop in stop order; stop offsets are not passed, so Skia spaces the
        /// colors evenly and clamps beyond the ends.
        /// </summary>
        private SKPaint CreateBackgroundPaint(SKPoint start, SKPoint end)
        {
            var paint = new SKPaint()
                {
                    Style = SKPaintStyle.Fill,
                    IsAntialias = true
                };

            // Requires HeaderBackground to be set; its stops are read at paint time.
            var gradientColor = HeaderBackground.GradientStops.Select(gs => gs.Color.ToSKColor()).ToArray();
            paint.Shader = SKShader.CreateLinearGradient(start, end, gradientColor, SKShaderTileMode.Clamp);

            return paint;
        }

        /// <summary>
        /// The card's height feeds SafeAreaDelta, so a resize must refresh the content margin.
        /// </summary>
        private void OnCardViewPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Height))
                UpdateUseSafeArea(this, false, UseSafeArea);
        }

        private void OnHeaderTopGridPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Height))
                UpdateUseSafeArea(this, false, UseSafeArea);
        }

        private void OnTemplatePageContentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Height))
                UpdateUseSafeArea(this, false, UseSafeArea);
        }

        /// <summary>
        /// Every coordinate is a fraction of the canvas size, so the wave shape scales with the
        /// surface in device pixels.
        /// </summary>
        private void PaintHeaderSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            var info = e.Info;
            var canvas = e.Surface.Canvas;

            canvas.Clear();

            var center = new SKPoint(info.Width / 2f, info.Height / 2f);
            // Half the shorter side, computed in integers; for a 400×200 surface the center is
            // (200, 100), the radius is 100 and the gradient runs from (100, 0) to (300, 200).
            var radius = (info.Height > info.Width ? info.Width : info.Height) / 2;

            var paint = CreateBackgroundPaint(new SKPoint(center.X - radius, center.Y - radius),
                new SKPoint(center.X + radius, center.Y + radius));

            // Vertical step between stacked wave edges; for a height of 200 it is 14.8 pixels.
            var delta = 0.074f * info.Height;

            // First contour: starts at the top left, descends to 63.7% of the height, follows two
            // cubic curves across the width and closes along the top edge.
            var path = new SKPath();
            path.MoveTo(0, 0);
            path.LineTo(0, 0.637f * info.Height);
            path.CubicTo(0, 0.637f * info.Height, 0.2f * info.Width, 0.728f * info.Height, 0.426f * info.Width, 0.529f * info.Height);
            path.LineTo(0.734f * info.Width, 0.529f * info.Height);
            path.CubicTo(0.734f * info.Width, 0.529f * info.Height, 0.846f * info.Width, 0.65f * info.Height, info.Width, 0.635f * info.Height);
            path.LineTo(info.Width, 0);
            path.LineTo(0, 0);
            canvas.DrawPath(path, paint);

            // A second contour is added to the same path, repeating the lower wave edge shifted
            // down by delta.
            path.MoveTo(0, 0.637f * info.Height);
            path.LineTo(0, 0.637f * info.Height + delta);
            path.CubicTo(0, 0.637f * info.Height + delta, 0.2f * info.Width, 0.728f * info.Height + delta, 0.426f * info.Width, 0.529f * info.Height + delta);
            path.LineTo(0.734f * info.Width, 0.529f * info.Height + delta);
            path.CubicTo(0.734f * info.Width, 0.529f * info.Height + delta, 0.846f * info.Width, 0.65f * info.Height + delta, info.Width, 0.635f * info.Height + delta);
            path.LineTo(info.Width, 0.637f * info.Height);
            // Alpha 125 out of 255 also scales the gradient shader, so this pass draws more
            // transparently.
            paint.Color = paint.Color.WithAlpha(125);
            canvas.DrawPath(path, paint);

            // A third contour repeats the edge shifted by two deltas and is drawn at alpha 51,
            // giving a fainter layer below.
            path.MoveTo(0, 0.637f * info.Height + delta);
            path.LineTo(0, 0.637f * info.Height + 2 * delta);
            path.CubicTo(0, 0.637f * info.Height + 2 * delta, 0.2f * info.Width, 0.728f * info.Height + 2 * delta, 0.426f * info.Width, 0.529f * info.Height + 2 * delta);
            path.LineTo(0.734f * info.Width, 0.529f * info.Height + 2 * delta);
            path.CubicTo(0.734f * info.Width, 0.529f * info.Height + 2 * delta, 0.846f * info.Width, 0.65f * info.Height + 2 * delta, info.Width, 0.635f * info.Height + 2 * delta);
            path.LineTo(info.Width, 0.637f * info.Height + delta);
            paint.Color = paint.Color.WithAlpha(51);
            canvas.DrawPath(path, paint);
        }

        #endregion

        #region Event Handlers

        private static void RedrawHeaderBackgroundCanvas(BindableObject bindable, object oldValue, object newValue) =>
            ((CardPage)bindable).HeaderCanvas.InvalidateSurface();

        private static void UpdateActionCommand(BindableObject bindable, object oldValue, object newValue)
        {
            var me = (CardPage)bindable;
            var newCommand = (ICommand)newValue;
            me.ActionTapGestureRecognizer.Command = newCommand;
        }

        /// <summary>
        /// A null or empty source is ignored, so the icon keeps whatever image it showed before.
        /// </summary>
        private static void UpdateActionSvgSource(BindableObject bindable, object oldValue, object newValue)
        {
            var me = (CardPage)bindable;
            var newSvgSource = (string)newValue;
            if (!string.IsNullOrEmpty(newSvgSource))
                me.ActionImage.SvgSource = newSvgSource;
        }

        private static void UpdateIsActionButtonVisible(BindableObject bindable, object oldValue, object newValue)
        {
            var me = (CardPage)bindable;
            var newIsActionButtonVisible = (bool)newValue;
            me.ActionImage.IsVisible = newIsActionButtonVisible;
        }

        /// <summary>
        /// The button binds to the view model itself and is hidden when there is none.
        /// </summary>
        private static void UpdateNotificationsViewModel(BindableObject bindable, object oldValue, object newValue)
        {
            var me = (CardPage)bindable;
            var newViewModel = (NotificationsViewModel)newValue;

            me.NotificationButton.BindingContext = newViewModel;
            me.NotificationButton.IsVisible = newViewModel != null;
        }

        /// <summary>
        /// Called both as a property callback and from height handlers; only newValue is read. True
        /// removes the margin, while false applies a negative top margin equal to SafeAreaDelta,
        /// e.g. -90 for the card example above.
        /// </summary>
        private static void UpdateUseSafeArea(BindableObject bindable, object oldValue, object newValue)
        {
            var me = (CardPage)bindable;
            if ((bool)newValue)
                me.TemplatePageContent.Margin = new Thickness(0d);
            else
                me.TemplatePageContent.Margin = new Thickness(0d, -me.SafeAreaDelta, 0d, 0d);
        }

        #endregion
    }
}
