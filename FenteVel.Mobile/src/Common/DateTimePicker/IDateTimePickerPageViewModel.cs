/*
 * Contract the date and time picker page binds to. It exposes separate date and time picker view
 * models, instruction texts, a progression value, and a validate command with a flag for
 * validation in progress.
 */
using System.Windows.Input;
using FenteVel.Mobile.Common.DateTimePicker.DatePicker;
using FenteVel.Mobile.Common.DateTimePicker.TimePicker;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Common.DateTimePicker
{
    /// <summary>
    /// What the date and time picker page binds to.
    /// </summary>
    public interface IDateTimePickerPageViewModel : IPageViewModel
    {
        DatePickerViewModel DatePickerViewModel { get; }

        string Instruction { get; }

        string InstructionDescription { get; }

        bool IsValidatingDate { get; }

        double Progression { get; }

        TimePickerViewModel TimePickerViewModel { get; }

        ICommand ValidateCommand { get; }
    }
}
