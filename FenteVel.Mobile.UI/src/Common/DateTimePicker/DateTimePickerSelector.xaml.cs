/*
 * Xamarin.Forms view that exposes a command and a start and end date-time as two-way bindable
 * properties. When its binding context becomes a CalendarDateTimeRangePickerPageViewModel, it
 * hands each of its two picker buttons its own sub-view-model from that context.
 */
namespace FenteVel.Mobile.UI.Common.DateTimePicker;

using System;
using System.Windows.Input;
using FenteVel.Mobile.Common.DateTimePicker;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[XamlCompilation( XamlCompilationOptions.Compile )]
public partial class DateTimePickerSelector
{
    /// <summary>
    /// All three properties bind two-way by default, so values set on the control flow back to the
    /// source; both date-times read DateTime.MinValue until bound.
    /// </summary>
    public static readonly BindableProperty CommandProperty      = BindableProperty.Create( "Command"     , typeof( ICommand  ), typeof( DateTimePickerSelector ), null             , BindingMode.TwoWay );
    public static readonly BindableProperty EndDateTimeProperty  = BindableProperty.Create( "EndDateTime" , typeof( DateTime ), typeof( DateTimePickerSelector ), DateTime.MinValue, BindingMode.TwoWay );
    public static readonly BindableProperty StartDateTimeProperty= BindableProperty.Create( "StartDateTime", typeof( DateTime ), typeof( DateTimePickerSelector ), DateTime.MinValue, BindingMode.TwoWay );

    public ICommand Command
    {
        get => (ICommand) GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    public DateTime EndDateTime
    {
        get => (DateTime) GetValue(EndDateTimeProperty);
        set => SetValue(EndDateTimeProperty, value);
    }

    public DateTime StartDateTime
    {
        get => (DateTime) GetValue(StartDateTimeProperty);
        set => SetValue(StartDateTimeProperty, value);
    }

    public DateTimePickerSelector()
    {
        // Builds the XAML-named buttons that OnBindingContextChanged later rebinds.
        InitializeComponent();
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        // Any other context, including null, leaves the buttons' contexts unchanged.
        if( BindingContext is not CalendarDateTimeRangePickerPageViewModel ) return;

        // The string paths resolve at runtime against the page view-model, narrowing each button
        // to its own part.
        StartDateTimePickerButton.SetBinding( BindingContextProperty, "StartTimePickerButtonViewModel", BindingMode.Default );
        EndDateTimePickerButton  .SetBinding( BindingContextProperty, "EndTimePickerButtonViewModel"  , BindingMode.Default );
    }
}
