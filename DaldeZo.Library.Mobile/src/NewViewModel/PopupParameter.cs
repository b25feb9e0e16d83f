namespace DaldeZo.Library.Mobile.NewViewModel
{
    /// <summary>
    /// Passed in navigation data to a popup view.
    /// It contain some information about what the popup page must display.
    /// </summary>
    /// <param name="Title">The title label to display on the popup dialog view.</param>
    /// <param name="Description">The description label to display on the popup dialog view.</param>
    /// <param name="ViewState">A custom view state specific of the application.</param>
    /// <param name="ButtonsDefinitions">One or more call-to-actions associated to <paramref name="ViewState"/>.</param>
    public record PopupParameter(
        string Title,
        string Description,
        System.Enum ViewState,
        params ButtonCellObservable[] ButtonsDefinitions);
}
