namespace TalraLor.BusinessObject
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using TalraLor.BusinessObject.Resources.Dialer;
    using TalraLor.BusinessObject.Validation;
    using TalraLor.Entities;
    using DaldeZo.Library.Notify;

    /// <summary>
    /// Dialer business object correponding to DialerEntity entity.
    /// </summary>
    public class Dialer : BaseBusinessObject<DialerEntity>
    {
        private string name;
        private string number;
        private short modemWaitTime;
        private short hangUpWaitTime;
        private bool isEnabledTextMessages;
        private bool isEnabledVoiceCalls;
        private string phone;
        private bool enabled;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Dialer()
        {
            // Every constructor chains here, so a Dialer always starts with a DialerValidation.
            this.ValidationService = new DialerValidation();
        }

        /// <summary>
        /// Main constructor with entity.
        /// </summary>
        /// <param name="dialerEntity">The entity from which the object is created.</param>
        public Dialer(DialerEntity dialerEntity)
            : this()
        {
            this.Id = dialerEntity.Id;
            this.Name = dialerEntity.Name;
            this.Number = dialerEntity.Number;
            this.ModemWaitTime = dialerEntity.ModemWaitTime;
            this.HangUpWaitTime = dialerEntity.HangUpWaitTime;
            this.IsEnabledTextMessages = dialerEntity.IsEnabledTextMessages;
            this.IsEnabledVoiceCalls = dialerEntity.IsEnabledVoiceCalls;
            // LastConnectionDate is an auto-property, so unlike the other fields it raises no
            // change notification.
            this.LastConnectionDate = dialerEntity.LastConnectionDate;
            this.Phone = dialerEntity.Phone;
            this.Enabled = dialerEntity.Enabled;
        }

        /// <summary>
        /// Gets or sets the dialer ID.
        /// A positive number indicates an existing row in the database, </br>
        /// zero means the individual has not been put into the database yet.
        /// </summary>
        public short Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [Display(Name = "Name_Display", ResourceType = typeof(DialerResource))]
        [Required(ErrorMessageResourceName = "Name_Required", ErrorMessageResourceType = typeof(DialerResource))]
        [StringLength(50, ErrorMessageResourceName = "Name_Length", ErrorMessageResourceType = typeof(DialerResource))]
        public string Name
        {
            get { return name; }
            set { this.Set(ref name, value); }
        }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        [Display(Name = "Number_Display", ResourceType = typeof(DialerResource))]
        [Required(ErrorMessageResourceName = "Number_Required", ErrorMessageResourceType = typeof(DialerResource))]
        [StringLength(100, ErrorMessageResourceName = "Number_Length", ErrorMessageResourceType = typeof(DialerResource))]
        public string Number
        {
            get { return number; }
            set { this.Set(ref number, value); }
        }

        /// <summary>
        /// Gets or sets the modem waiting time.
        /// </summary>
        [Display(Name = "ModemWaitTime_Display", ResourceType = typeof(DialerResource))]
        public short ModemWaitTime
        {
            get { return modemWaitTime; }
            set { this.Set(ref modemWaitTime, value); }
        }

        /// <summary>
        /// Gets or sets the hang out waiting time.
        /// </summary>
        [Display(Name = "HangUpWaitTime_Display", ResourceType = typeof(DialerResource))]
        public short HangUpWaitTime
        {
            get { return hangUpWaitTime; }
            set { this.Set(ref hangUpWaitTime, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the textual messages.
        /// are enabled for this dialer.
        /// </summary>
        [Display(Name = "IsEnabledTextMessages_Display", ResourceType = typeof(DialerResource))]
        public bool IsEnabledTextMessages
        {
            get { return isEnabledTextMessages; }
            set { this.Set(ref isEnabledTextMessages, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the voice calls.
        /// are enabled for this dialer.
        /// </summary>
        [Display(Name = "IsEnabledVoiceCalls_Display", ResourceType = typeof(DialerResource))]
        public bool IsEnabledVoiceCalls
        {
            get { return isEnabledVoiceCalls; }
            set { this.Set(ref isEnabledVoiceCalls, value); }
        }

        /// <summary>
        /// Gets or sets the last connection date.
        /// </summary>
        [Display(Name = "LastConnectionDate_Display", ResourceType = typeof(DialerResource))]
        public DateTime LastConnectionDate { get; set; }

        /// <summary>
        /// Gets or sets the phone.
        /// </summary>
        [Display(Name = "Phone_Display", ResourceType = typeof(DialerResource))]
        public string Phone
        {
            get { return phone; }
            set { this.Set(ref phone, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Dialer" /> is enabled.
        /// </summary>
        [Display(Name = "Enabled_Display", ResourceType = typeof(DialerResource))]
        public bool Enabled
        {
            get { return enabled; }
            set { this.Set(ref enabled, value); }
        }

        /// <inheritdoc />
        public override DialerEntity CreateEntity()
        {
            return new DialerEntity
            {
                Id = this.Id,
                Name = Name,
                Number = Number,
                ModemWaitTime = ModemWaitTime,
                HangUpWaitTime = HangUpWaitTime,
                IsEnabledTextMessages = IsEnabledTextMessages,
                IsEnabledVoiceCalls = IsEnabledVoiceCalls,
                LastConnectionDate = LastConnectionDate,
                Phone = Phone,
                Enabled = Enabled
            };
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // LastConnectionDate is formatted with the current culture here, unlike the sortable
            // format used by Booking.
            return $"{nameof(Name)}={Name}|{nameof(Number)}={Number}|{nameof(LastConnectionDate)}={this.LastConnectionDate}";
        }

        /// <summary>
        /// Get text definition.
        /// </summary>
        /// <returns>Message templa and params.</returns>
        public (string, object[]) GetMessageTemplate()
        {
            // Doubled braces produce literal placeholders, giving
            // "Name={Dialer.Name}|Number={Dialer.Number}|LastConnectionDate={Dialer.LastConnectionDate}".
            var message = $"Name={{{nameof(Dialer)}.{nameof(Name)}}}|Number={{{nameof(Dialer)}.{nameof(Number)}}}|{nameof(LastConnectionDate)}={{{nameof(Dialer)}.{nameof(this.LastConnectionDate)}}}";
            // The values must keep the same order as the placeholders in the template, because
            // structured logging binds them by position.
            object[] parameters = new object[]
            {
                Name,
                Number,
                LastConnectionDate
            };
            return (message, parameters);
        }
    }
}
