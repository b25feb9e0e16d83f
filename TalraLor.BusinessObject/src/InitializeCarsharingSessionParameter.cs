namespace TalraLor.BusinessObject
{
    /// <summary>
    /// Class InitializeCarsharingSessionParameter.
    /// </summary> 
    public class InitializeCarsharingSessionParameter
    {
        /// <summary>
        /// The request token
        /// </summary>
        public string SessionRequestToken { get; set; }

        /// <summary>
        /// The person
        /// </summary>
        public BookingPerson Person { get; set; }

        /// <summary>
        /// The pantheon customer identifier
        /// </summary>
        public int PantheonCustomerId { get; set; }

        /// <summary>
        /// The housing identifier
        /// </summary>
        public int HousingId { get; set; }
    }

}
