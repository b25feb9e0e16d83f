/*
 * Turns a menu cell type into the resource URI of the SVG icon shown for that cell. The mapping is
 * a fixed switch with one case per listed enum value, and every URI points into the
 * FenteVel.Mobile assembly.
 */
using FenteVel.Mobile.UI.Converter;
using System;
using System.Globalization;

namespace FenteVel.Mobile.UI.Feature.Menu
{
    /// <summary>
    /// Typed over the menu cell enum as input and a string as output, so the override receives the
    /// enum value directly.
    /// </summary>
    public class MenuCellTypeConverter : ConverterBase<FenteVel.Mobile.Features.Menu.MenuCellType, string>
    {
        /// <summary>
        /// The parameter and culture arguments are not read; the result depends on the enum value
        /// alone.
        /// </summary>
        protected override string Convert(FenteVel.Mobile.Features.Menu.MenuCellType value, object parameter, CultureInfo culture)
        {
            // Each case returns a literal URI whose path names an embedded SVG file and whose
            // query names the assembly that holds it.
            switch (value)
            {
                case Mobile.Features.Menu.MenuCellType.Home:
                    return $"resource://FenteVel.Mobile.Image.Agenda.svg?assembly=FenteVel.Mobile";
                case Mobile.Features.Menu.MenuCellType.ToAcceptTransfer:
                    return $"resource://FenteVel.Mobile.Image.CrossCircle.svg?assembly=FenteVel.Mobile";
                case Mobile.Features.Menu.MenuCellType.Client:
                    return $"resource://FenteVel.Mobile.Image.Human.svg?assembly=FenteVel.Mobile";
                case Mobile.Features.Menu.MenuCellType.Maintenance:
                    return $"resource://FenteVel.Mobile.Image.MaintenanceIcon.svg?assembly=FenteVel.Mobile";
                case Mobile.Features.Menu.MenuCellType.Chat:
                    return $"resource://FenteVel.Mobile.Image.Messages.svg?assembly=FenteVel.Mobile";
                case Mobile.Features.Menu.MenuCellType.News:
                    return $"resource://FenteVel.Mobile.Image.News.svg?assembly=FenteVel.Mobile";
                case Mobile.Features.Menu.MenuCellType.Profile:
                    return $"resource://FenteVel.Mobile.Image.NotificationBell.svg?assembly=FenteVel.Mobile";
                case Mobile.Features.Menu.MenuCellType.Logout:
                    return $"resource://FenteVel.Mobile.Image.Off.svg?assembly=FenteVel.Mobile";
                case Mobile.Features.Menu.MenuCellType.Access:
                    return $"resource://FenteVel.Mobile.Image.Phone.svg?assembly=FenteVel.Mobile";
                case Mobile.Features.Menu.MenuCellType.LAccess:
                    return $"resource://FenteVel.Mobile.Image.Warning.svg?assembly=FenteVel.Mobile";
                // Any enum value without a case, such as one added to the enum later, gets null
                // rather than an icon URI.
                default:
                    return null;
            }
        }
    }
}
