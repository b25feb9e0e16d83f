/*
 * Maps SelectionType to a bool for two-way bindings. None gives false and ThisUnit gives true, and
 * ConvertBack turns true into ThisUnit and false into None.
 */
using System;
using System.Globalization;
using DaldeZo.Library.Mobile.NewViewModel;
using Xamarin.Forms;
// ReSharper disable ConvertIfStatementToSwitchStatement

namespace DaldeZo.Library.Mobile.UI.Converters
{
    public class SelectionTypeToIsSelectedConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is SelectionType st)
            {
                if (st == SelectionType.None)
                {
                    return false;
                }
                else if (st == SelectionType.ThisUnit)
                {
                    return true;
                }
            }
            // Any other SelectionType member, or a value that is not a SelectionType at all (null
            // included), ends up here.
            throw new ArgumentOutOfRangeException(nameof(value), value, null);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (bool)value ? SelectionType.ThisUnit : SelectionType.None;
        }
    }
}
