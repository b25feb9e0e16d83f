using System;

namespace ENvoice.BusinessObject
{
    /// <summary>
    /// Data for computing a price
    /// </summary>
    public class PriceComputingData
    {
        #region Private Attributes

        /// <summary>
        /// Plain data holder: no validation and no notification, so the start and end times are
        /// never checked for order here.
        /// </summary>
        private short pantheonCustomerId;
        private int modelId;
        private int rateId;
        /// <summary>
        /// The theoretical times and the actual start and end times are kept apart, so a price can
        /// use either the booked period or the period actually driven.
        /// </summary>
        private DateTime theoreticalStartTime;
        private DateTime theoreticalEndTime;
        private DateTime startTime;
        private DateTime endTime;
        /// <summary>
        /// Km and KmLimit are raw integers with no range check; a negative value or a Km above
        /// KmLimit is passed through unchanged.
        /// </summary>
        private int km;
        private int kmLimit;

        private int groupId;

        private int categoryId;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PriceComputingData"/> class.
        /// </summary>
        public PriceComputingData()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PriceComputingData"/> class.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <param name="modelId">The model identifier.</param>
        /// <param name="rateId">The rate identifier.</param>
        /// <param name="theoreticalStartTime">The theoretical start time.</param>
        /// <param name="theoreticalEndTime">The theoretical end time.</param>
        /// <param name="startTime">The start time.</param>
        /// <param name="endTime">The end time.</param>
        /// <param name="km">The km.</param>
        /// <param name="kmLimit">The km limit.</param>
        /// <param name="groupId">The group identifier.</param>
        /// <param name="categoryId">The category identifier.</param>
        public PriceComputingData(short pantheonCustomerId, int modelId, int rateId, DateTime theoreticalStartTime, DateTime theoreticalEndTime
            , DateTime startTime, DateTime endTime, int km, int kmLimit, int groupId, int categoryId)
        {
            // Each argument is copied straight to its field in the order of the signature;
            // reordering parameters of the same type would silently swap values.
            this.pantheonCustomerId = pantheonCustomerId;
            this.modelId = modelId;
            this.rateId = rateId;
            this.theoreticalStartTime = theoreticalStartTime;
            this.theoreticalEndTime = theoreticalEndTime;
            this.startTime = startTime;
            this.endTime = endTime;
            this.km = km;
            this.kmLimit = kmLimit;
            this.groupId = groupId;
            this.categoryId = categoryId;
        }

        #endregion

        #region Public Attributes

        /// <summary>
        /// Gets or sets the pantheon customer identifier.
        /// </summary>
        /// <value>
        /// The pantheon customer identifier.
        /// </value>
        public short PantheonCustomerId
        {
            get { return pantheonCustomerId; }
            set { pantheonCustomerId = value; }
        }

        /// <summary>
        /// Gets or sets the model identifier.
        /// </summary>
        /// <value>
        /// The model identifier.
        /// </value>
        public int ModelId
        {
            get { return modelId; }
            set { modelId = value; }
        }

        /// <summary>
        /// Gets or sets the rate identifier.
        /// </summary>
        /// <value>
        /// The rate identifier.
        /// </value>
        public int RateId
        {
            get { return rateId; }
            set { rateId = value; }
        }

        /// <summary>
        /// Gets or sets the theoretical start time.
        /// </summary>
        /// <value>
        /// The theoretical start time.
        /// </value>
        public DateTime TheoreticalStartTime
        {
            get { return theoreticalStartTime; }
            set { theoreticalStartTime = value; }
        }

        /// <summary>
        /// Gets or sets the theoretical end time.
        /// </summary>
        /// <value>
        /// The theoretical end time.
        /// </value>
        public DateTime TheoreticalEndTime
        {
            get { return theoreticalEndTime; }
            set { theoreticalEndTime = value; }
        }

        /// <summary>
        /// Gets or sets the start time.
        /// </summary>
        /// <value>
        /// The start time.
        /// </value>
        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        /// <summary>
        /// Gets or sets the end time.
        /// </summary>
        /// <value>
        /// The end time.
        /// </value>
        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        /// <summary>
        /// Gets or sets the km.
        /// </summary>
        /// <value>
        /// The km.
        /// </value>
        public int Km
        {
            get { return km; }
            set { km = value; }
        }

        /// <summary>
        /// Gets or sets the km limit.
        /// </summary>
        /// <value>
        /// The km limit.
        /// </value>
        public int KmLimit
        {
            get { return kmLimit; }
            set { kmLimit = value; }
        }

        /// <summary>
        /// Gets or sets the group identifier.
        /// </summary>
        /// <value>
        /// The group identifier.
        /// </value>
        public int GroupId
        {
            get { return groupId; }
            set { groupId = value; }
        }

        /// <summary>
        /// Gets or sets the category identifier.
        /// </summary>
        /// <value>
        /// The category identifier.
        /// </value>
        public int CategoryId
        {
            get { return categoryId; }
            set { categoryId = value; }
        }

        #endregion
    }
}
