using DaldeZo.Library.Notify;
using System;

namespace Apollon.BusinessObject
{
  /// <summary>
  /// Objet contenant toutes les informations des passagers sur une période pour les contrats de transports.
  /// </summary>
	public class PassengerData : BaseBusinessObject<Entities.PassengerDataEntity>
	{
    /// <summary>
    /// Constructeur pour la création d'une instance de <see cref="PassengerData" />.
    /// </summary>
    public PassengerData()
    {
            // Only validation is set up; all values keep their type defaults until they are
            // assigned.
            ValidationService = new Validation.PassengerDataValidation();            
    }

    /// <summary>
    /// Constructeur pour la création d'une instance de <see cref="PassengerData" />.
    /// </summary>
    /// <param name="entity">Entité utilisée pour charger le BO.</param>
    public PassengerData(Entities.PassengerDataEntity entity):base(entity)
    {
            // In this constructor validation is attached after the values are copied, unlike in
            // the other business objects.
            this.Id = entity.Id;
            this.BookingCode = entity.BookingCode;
            this.BookingId = entity.BookingId;
            this.PersonID = entity.PersonID;
            this.PersonEmail = entity.PersonEmail;
            this.TripType = entity.TripType;
            this.NumberPlaces = entity.NumberPlaces;
            this.Status = entity.Status;
            this.StartLocationId = entity.StartLocationId;
            this.DestinationLocationId = entity.DestinationLocationId;
            this.IsAbsent = entity.IsAbsent;
            ValidationService = new Validation.PassengerDataValidation();            
    }

    private int id;
    /// <summary>
    /// Identifiant unique de la ligne.
    /// </summary>
    public int Id
    {
            get
            {
            return this.id;
            }
            set
            {
            this.Set(ref this.id, value);
            }
        }

    private string bookingCode;
    /// <summary>
    /// Référence de la course.
    /// </summary>
    public string BookingCode
    {
            get
            {
            return this.bookingCode;
            }
            set
            {
            this.Set(ref this.bookingCode, value);
            }
        }

    /// <summary>
    /// BookingId is a Guid and BookingCode is the readable reference for the same booking.
    /// </summary>
    private System.Guid bookingId;
    /// <summary>
    /// Identifiant unique de la course.
    /// </summary>
    public System.Guid BookingId
    {
            get
            {
            return this.bookingId;
            }
            set
            {
            this.Set(ref this.bookingId, value);
            }
        }

    /// <summary>
    /// PersonID is nullable, so a passenger may be identified by PersonEmail alone.
    /// </summary>
    private Nullable<System.Guid> personID;
    /// <summary>
    /// Identifiant de la personne ayant réservée.
    /// </summary>
    public Nullable<System.Guid> PersonID
    {
            get
            {
            return this.personID;
            }
            set
            {
            this.Set(ref this.personID, value);
            }
        }

    private string personEmail;
    /// <summary>
    /// Adresse email de la personne ayant réservée.
    /// </summary>
    public string PersonEmail
    {
            get
            {
            return this.personEmail;
            }
            set
            {
            this.Set(ref this.personEmail, value);
            }
        }

    private Entities.TripType tripType;
    /// <summary>
    /// Type de trajet parmis Aller, Retour et Aller/Retour.
    /// </summary>
    public Entities.TripType TripType
    {
            get
            {
            return this.tripType;
            }
            set
            {
            this.Set(ref this.tripType, value);
            }
        }

    private int numberPlaces;
    /// <summary>
    /// Nombre de places véhicule selectionnée.
    /// </summary>
    public int NumberPlaces
    {
            get
            {
            return this.numberPlaces;
            }
            set
            {
            this.Set(ref this.numberPlaces, value);
            }
        }

    private Entities.PassengerStatus status;
    /// <summary>
    /// Statut du passager parmis En attente, annulé, confirmé.
    /// </summary>
    public Entities.PassengerStatus Status
    {
            get
            {
            return this.status;
            }
            set
            {
            this.Set(ref this.status, value);
            }
        }

    /// <summary>
    /// The start and destination stations are nullable; null means no station is recorded for that
    /// end of the trip.
    /// </summary>
    private Nullable<int> startLocationId;
    /// <summary>
    /// Identifiant de la station de départ.
    /// </summary>
    public Nullable<int> StartLocationId
    {
            get
            {
            return this.startLocationId;
            }
            set
            {
            this.Set(ref this.startLocationId, value);
            }
        }

    private Nullable<int> destinationLocationId;
    /// <summary>
    /// Identifiant de la station d'arrivée.
    /// </summary>
    public Nullable<int> DestinationLocationId
    {
            get
            {
            return this.destinationLocationId;
            }
            set
            {
            this.Set(ref this.destinationLocationId, value);
            }
        }

    /// <summary>
    /// IsAbsent is kept separately from Status, so a passenger can be confirmed and still be marked
    /// absent.
    /// </summary>
    private bool isAbsent;
    /// <summary>
    /// Indique si le passager a été absent ou non.
    /// </summary>
    public bool IsAbsent
    {
            get
            {
            return this.isAbsent;
            }
            set
            {
            this.Set(ref this.isAbsent, value);
            }
        }

    /// <summary>
    /// Crée une entité de type <see cref="Entities.PassengerDataEntity" />.
    /// </summary>
    /// <returns>L'entité <see cref="Entities.PassengerDataEntity" />.</returns>
    public override Entities.PassengerDataEntity CreateEntity()
    {
      // Every property, including IsAbsent and the two station ids, must be listed here to be
      // stored.
      var entity = new Entities.PassengerDataEntity()
      {
        Id = Id,
        BookingCode = BookingCode,
        BookingId = BookingId,
        PersonID = PersonID,
        PersonEmail = PersonEmail,
                TripType = TripType,
				NumberPlaces = NumberPlaces,
				Status = Status,
                StartLocationId = StartLocationId,
                DestinationLocationId = DestinationLocationId,
                IsAbsent = IsAbsent

			};
      // The audit dates are copied from the base object.
      entity.CreatedDate = CreatedDate;
      entity.UpdatedDate = UpdatedDate;
      return entity;
    }
	}
}
