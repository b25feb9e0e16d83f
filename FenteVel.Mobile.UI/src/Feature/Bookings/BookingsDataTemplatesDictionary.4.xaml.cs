/*
 * Binds the named controls of the booking cell template to properties of the cell's binding
 * context, whose property names come from BookingCellViewModel. The bindings decide what each
 * booking row shows and what its buttons pass to their commands.
 */
namespace FenteVel.Mobile.UI.Feature.Bookings;


using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;

using FenteVel.Entities;
using FenteVel.Mobile.Contribution;
using FenteVel.Mobile.Contribution.Data;
using FenteVel.Mobile.Contribution.Helper;
using FenteVel.Mobile.Features.Bookings;
using FenteVel.Mobile.Inject;
using FenteVel.Mobile.Navigation;
using FenteVel.Mobile.Navigation.Helper;
using FenteVel.Mobile.UI.Feature.Common;
using FenteVel.Mobile.UI.Feature.Common.Builder;

using DaldeZo.Library.Mobile.Translate;
using DaldeZo.Library.Mobile.UI.View;
using DaldeZo.Library.Mobile.UI.View.Cell;

using Xamarin.Essentials;
using Xamarin.Forms;

public partial class BookingsDataTemplatesDictionary : ResourceDictionary
  {

    #region Implementation

    #region ItemBookingCell

    private void InitializeItemBookingCellTemplate(BookingsViewModel root, DataTemplate dataTemplate)
    {
      InfoFrame.SetBinding(VisualElement.IsVisibleProperty, nameof(BookingCellViewModel.IsPastBooking));
      // The "." path binds the whole binding context, so the edit command receives the booking
      // cell itself rather than one of its properties.
      EditButton.SetBinding(ImageButton.CommandParameterProperty, ".");
      // Each layout reads its own property, so the two layouts' visibility is set independently
      // and no converter is needed.
      UpdateOrCancelLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(BookingCellViewModel.CanBeUpdatedOrCancelled));
      NoUpdateOrCancelLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(BookingCellViewModel.CannotBeUpdatedOrCancelled));
      // Same as the edit button: the cancel command gets the whole cell context.
      CancelButton.SetBinding(ImageButton.CommandParameterProperty, ".");
    }

    #endregion

    #endregion

  }
