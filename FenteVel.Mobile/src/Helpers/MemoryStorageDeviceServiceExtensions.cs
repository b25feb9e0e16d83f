using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;
using System.Collections.Generic;

namespace FenteVel.Mobile.Helpers
{
	using Model = DaldeZo.Library.Mobile.Model;

	/// <summary>
	/// Extension methods that give each cached object in the device memory storage its own typed
	/// getter and setter, so screens share loaded data without repeating key strings or type
	/// arguments. Each getter reads with exactly the type its setter writes, so a key is always
	/// read back as the type it was stored as. Most values are wrapped in State; NextBookings and
	/// PreviousBookings are stored as bare PartialList, so code reading those keys directly must
	/// not expect a State wrapper.
	/// </summary>
	public static class MemoryStorageDeviceServiceExtensions
	{
		/// <summary>
		/// The string values, not the constant names, are the storage keys. Every value must stay
		/// distinct: two constants with the same string would make their getters and setters share
		/// one slot, overwriting each other's data or reading it back as another type. Changing a
		/// value means existing entries under the old string are no longer found.
		/// </summary>
		private const string NewsKey = "News";
		private const string PersonKey = "Person";
		private const string CustomerKey = "Customer";
		private const string PaidInvoicesKey = "PaidInvoices";
		private const string UnpaidInvoicesKey = "UnpaidInvoices";
		private const string AssistedBookingsKey = "AssistedBookings";
        /// <summary>
        /// Parkings and ParkingsForBooking both hold a PartialList of Parking but in separate
        /// slots, so loading one list never replaces the other.
        /// </summary>
        private const string ParkingsKey = "Parkings";
		private const string ParkingsForBookingKey = "ParkingsForBooking";
		/// <summary>
		/// NewBooking and NewOnDemandBooking both hold a State of Booking. Their distinct keys keep
		/// a regular booking being created apart from an on-demand one.
		/// </summary>
		private const string NewBookingKey = "NewBooking";
		/// <summary>
		/// The booking parameter dictionaries map string to object, so a reader has to know the
		/// runtime type of each entry it takes out.
		/// </summary>
		private const string NewBookingParametersKey = "NewBookingParameters";
		/// <summary>
		/// BookingPropertiesEditions and PersonPropertiesEditions share the PropertiesEditions type
		/// but are kept in separate slots. The setter for the person entry is the method named
		/// PersonPropertiesEditions, without the Set prefix the other setters use.
		/// </summary>
		private const string BookingPropertiesEditionsKey = "BookingPropertiesEditions";
		/// <summary>
		/// CarpoolingBooking holds one CarpoolingBooking. The CarpoolRequests,
		/// AssistedCarpoolRequests, NextCarpoolRequests and PreviousCarpoolRequests keys each hold
		/// their own PartialList of the same type.
		/// </summary>
		private const string CarpoolingBookingKey = "CarpoolingBooking";
		private const string CarpoolingBookingParametersKey = "CarpoolingBookingParameters"; 
		private const string NewOnDemandBookingKey = "NewOnDemandBooking";
		private const string NewOnDemandBookingParametersKey = "NewOnDemandBookingParameters";
		private const string CarpoolRequestsKey = "CarpoolRequests";
		private const string AssistedCarpoolRequestsKey = "AssistedCarpoolRequests";
		private const string NextCarpoolRequestsKey = "NextCarpoolRequests";
		private const string PreviousCarpoolRequestsKey = "PreviousCarpoolRequests"; 
		private const string OrganizationDocumentsKey = "OrganizationDocuments";
		/// <summary>
		/// Stored as State of int?, so a score can be absent. The notification and
		/// carpooling-request counts use State of int, which has no empty value.
		/// </summary>
		private const string EcoDrivingScoreKey = "EcoDrivingScore";
		/// <summary>
		/// NewNotificationsCount is kept separately from the NewNotifications list, so writing one
		/// does not update the other.
		/// </summary>
		private const string NewNotificationsCountKey = "NewNotificationsCount";
		private const string NewCarpoolingRequestsCountKey = "NewCarpoolingRequestsCount";
		private const string PersonPropertiesEditionsKey = "PersonPropertiesEditions";
		/// <summary>
		/// Notifications holds a plain List, while NotificationsHistory and NewNotifications hold
		/// PartialList. Each getter expects the type its own setter writes.
		/// </summary>
		private const string NotificationsKey = "Notifications";
		/// <summary>
		/// The constant name has no Key suffix, but the string is still the storage key. Its
		/// accessors are GetReadNotifications and SetReadNotifications.
		/// </summary>
		private const string NotificationsHistory = "NotificationsHistory";
		/// <summary>
		/// This constant shares its name with the NewNotifications region, and its string is the
		/// storage key read by GetNewNotifications.
		/// </summary>
		private const string NewNotifications = "NewNotifications";
		/// <summary>
		/// NextBookings and PreviousBookings are the only keys whose values are not wrapped in
		/// State.
		/// </summary>
		private const string NextBookingsKey = "NextBookings";
		private const string PreviousBookingsKey = "PreviousBookings";
		/// <summary>
		/// CurrentNextBooking holds a single State of Booking, apart from the NextBookings list.
		/// </summary>
		private const string CurrentNextBookingKey = "CurrentNextBooking";

		#region News

		/// <summary> Versão do objeto 'News' guardado em memória </summary>
		public static State<BusinessObject.News> GetNews(this IMemoryStorageDeviceService memoryStorageDeviceService) 
			=> memoryStorageDeviceService.Get<State<BusinessObject.News>>(NewsKey);

		/// <summary> Versão do objeto 'News' guardado em memória </summary>
		public static void SetNews(this IMemoryStorageDeviceService memoryStorageDeviceService, State<BusinessObject.News> value)
			=> memoryStorageDeviceService.Set<State<BusinessObject.News>>(NewsKey, value);

		#endregion

		#region Person

		/// <summary> Versão do objeto 'Person' guardado em memória </summary>
		public static State<BusinessObject.Person> GetPerson(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<State<BusinessObject.Person>>(PersonKey);

		/// <summary> Versão do objeto 'Person' guardado em memória </summary>
		public static void SetPerson(this IMemoryStorageDeviceService memoryStorageDeviceService, State<BusinessObject.Person> value)
			=> memoryStorageDeviceService.Set<State<BusinessObject.Person>>(PersonKey, value);

		#endregion

		#region Customer

		/// <summary> Versão do objeto 'Customer' guardado em memória </summary>
		public static State<Pantheon.BusinessObject.Customer> GetCustomer(this IMemoryStorageDeviceService memoryStorageDeviceService) 
			=> memoryStorageDeviceService.Get<State<Pantheon.BusinessObject.Customer>>(CustomerKey);

		/// <summary> Versão do objeto 'Customer' guardado em memória </summary>
		public static void SetCustomer(this IMemoryStorageDeviceService memoryStorageDeviceService, State<Pantheon.BusinessObject.Customer> value) 
			=> memoryStorageDeviceService.Set<State<Pantheon.BusinessObject.Customer>>(CustomerKey, value);

		#endregion

		#region PaidInvoices

		/// <summary> Versão do objeto 'PaidInvoices' guardado em memória </summary>
		public static State<Model.Collections.PartialList<BusinessObject.Invoice>> GetPaidInvoices(this IMemoryStorageDeviceService memoryStorageDeviceService) 
			=> memoryStorageDeviceService.Get<State<Model.Collections.PartialList<BusinessObject.Invoice>>>(PaidInvoicesKey);

		/// <summary> Versão do objeto 'PaidInvoices' guardado em memória </summary>
		public static void SetPaidInvoices(this IMemoryStorageDeviceService memoryStorageDeviceService, State<Model.Collections.PartialList<BusinessObject.Invoice>> value) 
			=> memoryStorageDeviceService.Set<State<Model.Collections.PartialList<BusinessObject.Invoice>>>(PaidInvoicesKey, value);

		#endregion

		#region UnpaidInvoices

		/// <summary> Versão do objeto 'UnpaidInvoices' guardado em memória </summary>
		public static State<Model.Collections.PartialList<BusinessObject.Invoice>> GetUnpaidInvoices(this IMemoryStorageDeviceService memoryStorageDeviceService) 
			=> memoryStorageDeviceService.Get<State<Model.Collections.PartialList<BusinessObject.Invoice>>>(UnpaidInvoicesKey);

		/// <summary> Versão do objeto 'UnpaidInvoices' guardado em memória </summary>
		public static void SetUnpaidInvoices(this IMemoryStorageDeviceService memoryStorageDeviceService, State<Model.Collections.PartialList<BusinessObject.Invoice>> value) 
			=> memoryStorageDeviceService.Set<State<Model.Collections.PartialList<BusinessObject.Invoice>>>(UnpaidInvoicesKey, value);

		#endregion

		#region AssistedBookings

		/// <summary> Versão do objeto 'AssistedBookings' guardado em memória </summary>
		public static State<Model.Collections.PartialList<BusinessObject.Booking>> GetAssistedBookings(this IMemoryStorageDeviceService memoryStorageDeviceService) 
			=> memoryStorageDeviceService.Get<State<Model.Collections.PartialList<BusinessObject.Booking>>>(AssistedBookingsKey);

		/// <summary> Versão do objeto 'AssistedBookings' guardado em memória </summary>
		public static void SetAssistedBookings(this IMemoryStorageDeviceService memoryStorageDeviceService, State<Model.Collections.PartialList<BusinessObject.Booking>> value) 
			=> memoryStorageDeviceService.Set<State<Model.Collections.PartialList<BusinessObject.Booking>>>(AssistedBookingsKey, value);

		#endregion

		#region Parkings

		/// <summary> Versão do objeto 'Parkings' guardado em memória </summary>
		public static State<Model.Collections.PartialList<BusinessObject.Parking>> GetParkings(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<State<Model.Collections.PartialList<BusinessObject.Parking>>>(ParkingsKey);

		/// <summary> Versão do objeto 'Parkings' guardado em memória </summary>
		public static void SetParkings(this IMemoryStorageDeviceService memoryStorageDeviceService, State<Model.Collections.PartialList<BusinessObject.Parking>> value)
			=> memoryStorageDeviceService.Set<State<Model.Collections.PartialList<BusinessObject.Parking>>>(ParkingsKey, value);

        #endregion

        #region ParkingsForBooking

        /// <summary> Versão do objeto 'ParkingsForBooking' guardado em memória </summary>
        public static State<Model.Collections.PartialList<BusinessObject.Parking>> GetParkingsForBooking(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<State<Model.Collections.PartialList<BusinessObject.Parking>>>(ParkingsForBookingKey);

		/// <summary> Versão do objeto 'ParkingsForBooking' guardado em memória </summary>
		public static void SetParkingsForBooking(this IMemoryStorageDeviceService memoryStorageDeviceService, State<Model.Collections.PartialList<BusinessObject.Parking>> value)
			=> memoryStorageDeviceService.Set<State<Model.Collections.PartialList<BusinessObject.Parking>>>(ParkingsForBookingKey, value);

        #endregion

        #region NewBooking

        /// <summary> Versão do objeto 'NewBooking' guardado em memória </summary>
        public static State<BusinessObject.Booking> GetNewBooking(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<State<BusinessObject.Booking>>(NewBookingKey);

		/// <summary> Versão do objeto 'NewBooking' guardado em memória </summary>
		public static void SetNewBooking(this IMemoryStorageDeviceService memoryStorageDeviceService, State<BusinessObject.Booking> value)
			=> memoryStorageDeviceService.Set<State<BusinessObject.Booking>>(NewBookingKey, value);

		#endregion

		#region NewBookingParameters

		/// <summary> Versão do objeto 'NewBookingParameters' guardado em memória </summary>
		public static State<System.Collections.Generic.Dictionary<string, object>> GetNewBookingParameters(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<State<System.Collections.Generic.Dictionary<string, object>>>(NewBookingParametersKey);

		/// <summary> Versão do objeto 'NewBookingParameters' guardado em memória </summary>
		public static void SetNewBookingParameters(this IMemoryStorageDeviceService memoryStorageDeviceService, State<System.Collections.Generic.Dictionary<string, object>> value)
			=> memoryStorageDeviceService.Set<State<System.Collections.Generic.Dictionary<string, object>>>(NewBookingParametersKey, value);

		#endregion

		#region BookingPropertiesEditions

		/// <summary> Versão do objeto 'BookingPropertiesEditions' guardado em memória </summary>
		public static State<Model.Edition.PropertiesEditions> GetBookingPropertiesEditions(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<State<Model.Edition.PropertiesEditions>>(BookingPropertiesEditionsKey);

		/// <summary> Versão do objeto 'BookingPropertiesEditions' guardado em memória </summary>
		public static void SetBookingPropertiesEditions(this IMemoryStorageDeviceService memoryStorageDeviceService, State<Model.Edition.PropertiesEditions> value)
			=> memoryStorageDeviceService.Set<State<Model.Edition.PropertiesEditions>>(BookingPropertiesEditionsKey, value);

		#endregion

		#region CarpoolingBooking

		/// <summary> Versão do objeto 'CarpoolingBooking' guardado em memória </summary>
		public static State<BusinessObject.BookingManagement.CarpoolingBooking> GetCarpoolingBooking(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<State<BusinessObject.BookingManagement.CarpoolingBooking>>(CarpoolingBookingKey);

		/// <summary> Versão do objeto 'CarpoolingBooking' guardado em memória </summary>
		public static void SetCarpoolingBooking(this IMemoryStorageDeviceService memoryStorageDeviceService, State<BusinessObject.BookingManagement.CarpoolingBooking> value)
			=> memoryStorageDeviceService.Set<State<BusinessObject.BookingManagement.CarpoolingBooking>>(CarpoolingBookingKey, value);

		#endregion

		#region CarpoolingBookingParameters

		/// <summary> Versão do objeto 'CarpoolingBookingParameters' guardado em memória </summary>
		public static State<System.Collections.Generic.Dictionary<string, object>> GetCarpoolingBookingParameters(this IMemoryStorageDeviceService memoryStorageDeviceService) 
			=> memoryStorageDeviceService.Get<State<System.Collections.Generic.Dictionary<string, object>>>(CarpoolingBookingParametersKey);

		/// <summary> Versão do objeto 'CarpoolingBookingParameters' guardado em memória </summary>
		public static void SetCarpoolingBookingParameters(this IMemoryStorageDeviceService memoryStorageDeviceService, State<System.Collections.Generic.Dictionary<string, object>> value)
			=> memoryStorageDeviceService.Set<State<System.Collections.Generic.Dictionary<string, object>>>(CarpoolingBookingParametersKey, value);

		#endregion

		#region NewOnDemandBooking

		/// <summary> Versão do objeto 'NewOnDemandBooking' guardado em memória </summary>
		public static State<BusinessObject.Booking> GetNewOnDemandBooking(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<State<BusinessObject.Booking>>(NewOnDemandBookingKey);

		/// <summary> Versão do objeto 'NewOnDemandBooking' guardado em memória </summary>
		public static void SetNewOnDemandBooking(this IMemoryStorageDeviceService memoryStorageDeviceService, State<BusinessObject.Booking> value)
			=> memoryStorageDeviceService.Set<State<BusinessObject.Booking>>(NewOnDemandBookingKey, value);

		#endregion

		#region NewOnDemandBookingParameters

		/// <summary> Versão do objeto 'NewOnDemandBookingParameters' guardado em memória </summary>
		public static State<System.Collections.Generic.Dictionary<string, object>> GetNewOnDemandBookingParameters(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<State<System.Collections.Generic.Dictionary<string, object>>>(NewOnDemandBookingParametersKey);

		/// <summary> Versão do objeto 'NewOnDemandBookingParameters' guardado em memória </summary>
		public static void SetNewOnDemandBookingParameters(this IMemoryStorageDeviceService memoryStorageDeviceService, State<System.Collections.Generic.Dictionary<string, object>> value)
			=> memoryStorageDeviceService.Set<State<System.Collections.Generic.Dictionary<string, object>>>(NewOnDemandBookingParametersKey, value);

		#endregion

		#region CarpoolRequests

		/// <summary> Versão do objeto 'CarpoolRequests' guardado em memória </summary>
		public static State<Model.Collections.PartialList<BusinessObject.BookingManagement.CarpoolingBooking>> GetCarpoolRequests(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<State<Model.Collections.PartialList<BusinessObject.BookingManagement.CarpoolingBooking>>>(CarpoolRequestsKey);

		/// <summary> Versão do objeto 'CarpoolRequests' guardado em memória </summary>
		public static void SetCarpoolRequests(this IMemoryStorageDeviceService memoryStorageDeviceService, State<Model.Collections.PartialList<BusinessObject.BookingManagement.CarpoolingBooking>> value)
			=> memoryStorageDeviceService.Set<State<Model.Collections.PartialList<BusinessObject.BookingManagement.CarpoolingBooking>>>(CarpoolRequestsKey, value);

		#endregion

		#region AssistedCarpoolRequests

		/// <summary> Versão do objeto 'AssistedCarpoolRequests' guardado em memória </summary>
		public static State<Model.Collections.PartialList<BusinessObject.BookingManagement.CarpoolingBooking>> GetAssistedCarpoolRequests(this IMemoryStorageDeviceService memoryStorageDeviceService) 
			=> memoryStorageDeviceService.Get<State<Model.Collections.PartialList<BusinessObject.BookingManagement.CarpoolingBooking>>>(AssistedCarpoolRequestsKey);

		/// <summary> Versão do objeto 'AssistedCarpoolRequests' guardado em memória </summary>
		public static void SetAssistedCarpoolRequests(this IMemoryStorageDeviceService memoryStorageDeviceService, State<Model.Collections.PartialList<BusinessObject.BookingManagement.CarpoolingBooking>> value) 
			=> memoryStorageDeviceService.Set<State<Model.Collections.PartialList<BusinessObject.BookingManagement.CarpoolingBooking>>>(AssistedCarpoolRequestsKey, value);

		#endregion

		#region NextCarpoolRequests

		/// <summary> Versão do objeto 'NextCarpoolRequests' guardado em memória </summary>
		public static State<Model.Collections.PartialList<BusinessObject.BookingManagement.CarpoolingBooking>> GetNextCarpoolRequests(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<State<Model.Collections.PartialList<BusinessObject.BookingManagement.CarpoolingBooking>>>(NextCarpoolRequestsKey);

		/// <summary> Versão do objeto 'NextCarpoolRequests' guardado em memória </summary>
		public static void SetNextCarpoolRequests(this IMemoryStorageDeviceService memoryStorageDeviceService, State<Model.Collections.PartialList<BusinessObject.BookingManagement.CarpoolingBooking>> value)
			=> memoryStorageDeviceService.Set<State<Model.Collections.PartialList<BusinessObject.BookingManagement.CarpoolingBooking>>>(NextCarpoolRequestsKey, value);

		#endregion

		#region PreviousCarpoolRequests

		/// <summary> Versão do objeto 'PreviousCarpoolRequests' guardado em memória </summary>
		public static State<Model.Collections.PartialList<BusinessObject.BookingManagement.CarpoolingBooking>> GetPreviousCarpoolRequests(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<State<Model.Collections.PartialList<BusinessObject.BookingManagement.CarpoolingBooking>>>(PreviousCarpoolRequestsKey);

		/// <summary> Versão do objeto 'PreviousCarpoolRequests' guardado em memória </summary>
		public static void SetPreviousCarpoolRequests(this IMemoryStorageDeviceService memoryStorageDeviceService, State<Model.Collections.PartialList<BusinessObject.BookingManagement.CarpoolingBooking>> value)
			=> memoryStorageDeviceService.Set<State<Model.Collections.PartialList<BusinessObject.BookingManagement.CarpoolingBooking>>>(PreviousCarpoolRequestsKey, value);

		#endregion

		#region OrganizationDocuments

		/// <summary> Versão do objeto 'OrganizationDocuments' guardado em memória </summary>
		public static State<Model.Collections.PartialList<BusinessObject.OrganizationDocumentation>> GetOrganizationDocuments(this IMemoryStorageDeviceService memoryStorageDeviceService) 
			=> memoryStorageDeviceService.Get<State<Model.Collections.PartialList<BusinessObject.OrganizationDocumentation>>>(OrganizationDocumentsKey);
		
		/// <summary> Versão do objeto 'OrganizationDocuments' guardado em memória </summary>
		public static void SetOrganizationDocuments(this IMemoryStorageDeviceService memoryStorageDeviceService, State<Model.Collections.PartialList<BusinessObject.OrganizationDocumentation>> value) 
			=> memoryStorageDeviceService.Set<State<Model.Collections.PartialList<BusinessObject.OrganizationDocumentation>>>(OrganizationDocumentsKey, value);

		#endregion

		#region EcoDrivingScore

		/// <summary> Versão do objeto 'EcoDrivingScore' guardado em memória </summary>
		public static State<int?> GetEcoDrivingScore(this IMemoryStorageDeviceService memoryStorageDeviceService) 
			=> memoryStorageDeviceService.Get<State<int?>>(EcoDrivingScoreKey);

		/// <summary> Versão do objeto 'EcoDrivingScore' guardado em memória </summary>
		public static void SetEcoDrivingScore(this IMemoryStorageDeviceService memoryStorageDeviceService, State<int?> value)
			=> memoryStorageDeviceService.Set<State<int?>>(EcoDrivingScoreKey, value);

		#endregion

		#region NewNotificationsCount

		/// <summary> Versão do objeto 'NewNotificationsCount' guardado em memória </summary>
		public static State<int> GetNewNotificationsCount(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<State<int>>(NewNotificationsCountKey);

		/// <summary> Versão do objeto 'NewNotificationsCount' guardado em memória </summary>
		public static void SetNewNotificationsCount(this IMemoryStorageDeviceService memoryStorageDeviceService, State<int> value)
			=> memoryStorageDeviceService.Set<State<int>>(NewNotificationsCountKey, value);

		#endregion

		#region NewCarpoolingRequestsCount

		/// <summary> Versão do objeto 'NewCarpoolingRequestsCount' guardado em memória </summary>
		public static State<int> GetNewCarpoolingRequestsCount(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<State<int>>(NewCarpoolingRequestsCountKey);

		/// <summary> Versão do objeto 'NewCarpoolingRequestsCount' guardado em memória </summary>
		public static void SetNewCarpoolingRequestsCount(this IMemoryStorageDeviceService memoryStorageDeviceService, State<int> value)
			=> memoryStorageDeviceService.Set<State<int>>(NewCarpoolingRequestsCountKey, value);

		#endregion

		#region PersonPropertiesEditions

		/// <summary> Versão do objeto 'PersonPropertiesEditions' guardado em memória </summary>
		public static State<Model.Edition.PropertiesEditions> GetPersonPropertiesEditions(this IMemoryStorageDeviceService memoryStorageDeviceService) 
			=> memoryStorageDeviceService.Get<State<Model.Edition.PropertiesEditions>>(PersonPropertiesEditionsKey);

		/// <summary> Versão do objeto 'PersonPropertiesEditions' guardado em memória </summary>
		public static void PersonPropertiesEditions(this IMemoryStorageDeviceService memoryStorageDeviceService, State<Model.Edition.PropertiesEditions> value) 
			=> memoryStorageDeviceService.Set<State<Model.Edition.PropertiesEditions>>(PersonPropertiesEditionsKey, value);

		#endregion

		#region Notifications

		/// <summary> Versão do objeto 'Notifications' guardado em memória </summary>
		public static State<List<BusinessObject.Notification>> GetNotifications(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<State<List<BusinessObject.Notification>>>(NotificationsKey);

		/// <summary> Versão do objeto 'Notifications' guardado em memória </summary>
		public static void SetNotifications(this IMemoryStorageDeviceService memoryStorageDeviceService, State<List<BusinessObject.Notification>> value)
			=> memoryStorageDeviceService.Set<State<List<BusinessObject.Notification>>>(NotificationsKey, value);
		#endregion

		#region NotificationsHistory

		/// <summary> Versão do objeto 'NotificationsHistory' guardado em memória </summary>
		public static State<Model.Collections.PartialList<BusinessObject.Notification>> GetReadNotifications(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<State<Model.Collections.PartialList<BusinessObject.Notification>>>(NotificationsHistory);

		/// <summary> Versão do objeto 'NotificationsHistory' guardado em memória </summary>
		public static void SetReadNotifications(this IMemoryStorageDeviceService memoryStorageDeviceService, State<Model.Collections.PartialList<BusinessObject.Notification>> value)
			=> memoryStorageDeviceService.Set<State<Model.Collections.PartialList<BusinessObject.Notification>>>(NotificationsHistory, value);
		#endregion

		#region NewNotifications

		/// <summary> Versão do objeto 'NewNotifications' guardado em memória </summary>
		public static State<Model.Collections.PartialList<BusinessObject.Notification>> GetNewNotifications(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<State<Model.Collections.PartialList<BusinessObject.Notification>>>(NewNotifications);

		/// <summary> Versão do objeto 'NewNotifications' guardado em memória </summary>
		public static void SetNewNotifications(this IMemoryStorageDeviceService memoryStorageDeviceService, State<Model.Collections.PartialList<BusinessObject.Notification>> value)
			=> memoryStorageDeviceService.Set<State<Model.Collections.PartialList<BusinessObject.Notification>>>(NewNotifications, value);
		#endregion

		#region NextBookings

		/// <summary> Versão do objeto 'NextBookings' guardado em memória </summary>
		public static Model.Collections.PartialList<BusinessObject.Booking> GetNextBookings(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<Model.Collections.PartialList<BusinessObject.Booking>>(NextBookingsKey);

		/// <summary> Versão do objeto 'NextBookings' guardado em memória </summary>
		public static void SetNextBookings(this IMemoryStorageDeviceService memoryStorageDeviceService, Model.Collections.PartialList<BusinessObject.Booking> value)
			=> memoryStorageDeviceService.Set<Model.Collections.PartialList<BusinessObject.Booking>>(NextBookingsKey, value);

        #endregion

        #region PreviousBookings

        /// <summary> Versão do objeto 'PreviousBookings' guardado em memória </summary>
        public static Model.Collections.PartialList<BusinessObject.Booking> GetPreviousBookings(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<Model.Collections.PartialList<BusinessObject.Booking>>(PreviousBookingsKey);

		/// <summary> Versão do objeto 'PreviousBookings' guardado em memória </summary>
		public static void SetPreviousBookings(this IMemoryStorageDeviceService memoryStorageDeviceService, Model.Collections.PartialList<BusinessObject.Booking> value)
			=> memoryStorageDeviceService.Set<Model.Collections.PartialList<BusinessObject.Booking>>(PreviousBookingsKey, value);

		#endregion

		#region CurrentNextBooking

		/// <summary> Versão do objeto 'CurrentNextBooking' guardado em memória </summary>
		public static State<BusinessObject.Booking> GetCurrentNextBooking(this IMemoryStorageDeviceService memoryStorageDeviceService)
			=> memoryStorageDeviceService.Get<State<BusinessObject.Booking>>(CurrentNextBookingKey);

		/// <summary> Versão do objeto 'CurrentNextBooking' guardado em memória </summary>
		public static void SetCurrentNextBooking(this IMemoryStorageDeviceService memoryStorageDeviceService, State<BusinessObject.Booking> value)
			=> memoryStorageDeviceService.Set<State<BusinessObject.Booking>>(CurrentNextBookingKey, value);

		#endregion
	}
}
