namespace FenteVel.Mobile.UI.Control
{
    /// <summary>
    /// Search bar that hands its text to SearchCommand.
    /// </summary>
    public class SearchBar : Xamarin.Forms.SearchBar
    {
        /// <summary>
        /// The keyboard's word suggestions (on by default, as on an Entry).
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty IsTextPredictionEnabledProperty =
            Xamarin.Forms.BindableProperty.Create(nameof(IsTextPredictionEnabled), typeof(bool), typeof(SearchBar), true);

        public bool IsTextPredictionEnabled
        {
            get => (bool)GetValue(IsTextPredictionEnabledProperty);
            set => SetValue(IsTextPredictionEnabledProperty, value);
        }

        public SearchBar()
        {
            SetBinding(SearchCommandParameterProperty, new Xamarin.Forms.Binding(nameof(Text), source: this));
        }
    }
}
