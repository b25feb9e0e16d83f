using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Prè-registration
    /// </summary>
    public class PreRegistrationEntity : BaseEntity
    {
        #region Proprietés


        /// <summary>
        /// Unique identifier
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// First Name of the pantheon agent
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Last Name of the pantheon agent
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Mail of the pantheon agent
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Activity center
        /// </summary>
        public string ActivityCenter { get; set; }

        /// <summary>
        /// Mail of the pantheon manager
        /// </summary>
        public string ManagerMail { get; set; }

        /// <summary>
        /// Customer Id of pantheon customer
        /// </summary>
        public short PantheonCustomerId { get; set; }

        /// <summary>
        /// code barres 
        /// </summary>
        public string Badge { get; set; }


        /// <summary>
        /// Organisation
        /// </summary>
        public string Organization { get; set; }

        /// <summary>
        /// Commercial Contract Number
        /// </summary>
        public string Contract { get; set; }

        /// <summary>
        /// Agent generated upon account creation
        /// </summary>
        public Guid? PersonId { get; set; }

        /// <summary>
        /// Extra detail added to the activity center, copied like the other pre-registration
        /// fields.
        /// </summary>
        public string ActivityCenterComplement { get; set; }

        /// <summary>
        /// Phone number
        /// </summary>
        public string PhoneNumber { get; set; }


        #endregion
    }
}
