/*
 * Builds a debug page that fills two bindable stack layouts from fixed lists: plain strings for
 * radio buttons, and picker cells that share one command writing a string to a label.
 */
using FenteVel.Mobile.Common.Popup;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.NewViewModel;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.Debug
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RenvatorRadioButtonPage : ContentPage
    {
        public RenvatorRadioButtonPage()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which creates the named layouts used here.
            BindableLayout.SetItemsSource(RadioButtonBindableStackLayout, new List<string>
            {
                "one",
                "two",
                "three"
            });

            // All three cells share this one command, which puts its string argument into
            // TappedLabel.
            var tappedCommand = CommandFactory.CreateCommand<string>(str =>
            {
                TappedLabel.Text = str;
            });

            // Only "two" passes SelectionType.Selected, and the other two omit it.
            BindableLayout.SetItemsSource(PickerBindableStackLayout, new List<ICellObservable>
            {
                new PickerCellObservable("one", tappedCommand),
                new PickerCellObservable("two", tappedCommand, SelectionType.Selected),
                new PickerCellObservable("three", tappedCommand)
            });
        }
    }
}
