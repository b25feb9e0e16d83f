using System;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.BusinessObject.Resources.Contracts;
using FenteVel.BusinessObject.Resources.Parking;
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.BusinessObject.Resources.Vehicles;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.BookingManagement
{
    /// <inheritdoc/>
    public class BookingEditCorrectParameter : BaseBookingObject<BookingEditCorrectParameter>
    {
        /// <inheritdoc/>
        public BookingEditCorrectParameter()
        {
            
        }

        /// <summary>
        /// Identifiant de la réservation à corriger
        /// </summary>
        public Guid Booking { get; set; }



        #region Dérogation
        /// <summary>
        /// Centre d'activité où est rattaché le conducteur
        /// </summary>
        [Display(Name = nameof(PersonResource.ActivityCenter_Display), ResourceType = typeof(PersonResource))]
        public string ActivityCenter { get; set; }
        /// <summary>
        /// Nom du centre de rattachement du véhicule
        /// </summary>
        [Display(Name = nameof(VehicleResource.AttachmentCenter_Display), ResourceType = typeof(VehicleResource))]
        public string AttachmentCenter { get; set; }

        /// <summary>
        /// Centre d'activité complémentaire où est rattaché le conducteur
        /// </summary>
        [Display(Name = nameof(PersonResource.ActivityCenterComplement_Display), ResourceType = typeof(PersonResource))]
        public string ActivityCenterComplement { get; set; }

        #endregion
    }
}
