/*
 * Holds one editable model record and maps it to and from ModelEntity. The record covers
 * description, type, validity dates, duration limits, start and end times with tolerances, weekday
 * flags and rank. Times, durations and tolerances are whole minutes, where 1440 is one day.
 * StartTime, EndTime and both durations are mirrored into cached "hh:mm" strings, and the time
 * strings can also be written back through StringToTime. Changing a time or duration recomputes
 * the IsBounded, IsFree and IsFlatRate flags, while the weekday setters keep validDays in step for
 * IsValidStartDay. CreateEntity copies the stored values back into a new entity.
 */
#region Includes
using ENvoice.BusinessObject.Resources;
using ENvoice.BusinessObject.Validation;
using ENvoice.Entities;
using DaldeZo.Library.EnumTranslation;
using DaldeZo.Library.Notify;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
#endregion
namespace ENvoice.BusinessObject
{
    public class Model : BaseBusinessObject<ModelEntity>
    {
        #region Member

        /// <summary>
        /// Passed in by the constructor, not read from the entity, and not written back by
        /// CreateEntity.
        /// </summary>
        private List<ModelTranslation> modelTranslations;
        private string description;
        private ModelTypeEnum modelType;
        private DateTime? validityStartDate;
        private DateTime? validityEndDate;
        private int? minDuration;
        private int? maxDuration;
        private int? startTime;
        private int? endTime;
        private int? startTimeTolerance;
        private int? endTimeTolerance;
        private bool monday;
        private bool tuesday;
        private bool wednesday;
        private bool thursday;
        private bool friday;
        private bool saturday;
        private bool sunday;
        /// <summary>
        /// The four string fields are written only by the matching int setters, so they stay null
        /// until a value actually changes.
        /// </summary>
        private string startTimeString;
        private string endTimeString;
        private string minDurationString;
        private string maxDurationString;
        /// <summary>
        /// Kept nullable so an unset rank can be told apart from a stored one; the Rank getter
        /// turns null into 100.
        /// </summary>
        private int? rank;

        //Member for start day selection
        private bool isBounded;

        // Member for start day selection
        private bool isFree;

        // Member for start day selection
        private bool isFlatRate;

        // Member for fasters start day selection
        private List<DayOfWeek> validDays = new List<DayOfWeek>();

        #endregion
        #region constructors
		
        /// <summary>
        /// Only the validation service is set here, so every flag starts false and validDays starts
        /// empty until properties are assigned.
        /// </summary>
        public Model()
        {
            ValidationService = new ModelValidation();
        }

        public Model(ModelEntity entity, List<ModelTranslation> modelTranslations)
        {
            ValidationService = new ModelValidation();
            // Values go through the property setters rather than the fields, so the cached
            // strings, the three derived flags and validDays are filled in as a side effect.
            Id = entity.Id;
            ModelType = entity.ModelType;
            ModelTranslations = modelTranslations;
            Description = entity.Description;
            ValidityStartDate = entity.ValidityStartDate;
            ValidityEndDate = entity.ValidityEndDate;
            MinDuration = entity.MinDuration;
            MaxDuration = entity.MaxDuration;
            // IsBounded and IsFree are recomputed after StartTime and again after EndTime, so the
            // flags are only final once both are assigned.
            StartTime = entity.StartTime;
            StartTimeTolerance = entity.StartTimeTolerance;
            EndTime = entity.EndTime;
            EndTimeTolerance = entity.EndTimeTolerance;
            // On a fresh object each weekday field is already false, so assigning false changes
            // nothing and removes nothing from validDays.
            Monday = entity.Monday;
            Tuesday = entity.Tuesday;
            Wednesday = entity.Wednesday;
            Thursday = entity.Thursday;
            Friday = entity.Friday;
            Saturday = entity.Saturday;
            Sunday = entity.Sunday;
            Rank = entity.Rank;
        }

        #endregion

        #region Properties

        public int Id { get; set; }

        public List<ModelTranslation> ModelTranslations
        {
            get { return modelTranslations; }
            // As the other setters show, Set returns whether the stored value changed, and
            // dependent updates are skipped when it did not.
            set { this.Set(ref modelTranslations, value); }
        }

        [Required(ErrorMessageResourceName = "Description_Required", ErrorMessageResourceType = typeof(ModelResource))]
        [MaxLength(4000, ErrorMessageResourceName = "Description_Length", ErrorMessageResourceType = typeof(ModelResource))]
        [Display(Name = "Description_Display", ResourceType = typeof(ModelResource))]
        public string Description
        {
            get { return description; }
            set { this.Set(ref description, value); }
        }

        [Required(ErrorMessageResourceName = "Type_Required", ErrorMessageResourceType = typeof(ModelResource))]
        [Display(Name = "Type_Display", ResourceType = typeof(ModelResource))]
        public ModelTypeEnum ModelType
        {
            get { return modelType; }
            set { this.Set(ref modelType, value); }
        }

        /// <summary>
        /// Resolved from ModelResource on every read, so it always follows the current ModelType.
        /// </summary>
        public string ModelTypeDisplay => ModelType.GetDisplayName(typeof(ModelResource));

        [Display(Name = "ValidityStartDate_Display", ResourceType = typeof(ModelResource))]
        public DateTime? ValidityStartDate
        {
            get { return validityStartDate; }
            set { this.Set(ref validityStartDate, value); }
        }

        [Display(Name = "ValidityEndDate_Display", ResourceType = typeof(ModelResource))]
        public DateTime? ValidityEndDate
        {
            get { return validityEndDate; }
            set { this.Set(ref validityEndDate, value); }
        }

        [Display(Name = "MinDuration_Display", ResourceType = typeof(ModelResource))]
        [Range(0, int.MaxValue, ErrorMessageResourceName = "MinDurationPositive", ErrorMessageResourceType = typeof(ModelResource))]
        public int? MinDuration
        {
            get { return minDuration; }
            set 
            { 
                // The string and the flat-rate flag are refreshed only on a real change. The
                // second Set passes "MinDuration" as its name argument.
                if (this.Set(ref minDuration, value))
                {
                    this.Set(ref minDurationString, TimeToString(value), "MinDuration");
                    SetIsFlatRate();
                }
            }
        }

        /// <summary>
        /// Read-only: a duration can only be changed through the int property.
        /// </summary>
        [Display(Name = "MinDuration_Display", ResourceType = typeof(ModelResource))]
        public string MinDurationString
        {
            get { return minDurationString; }
        }

        [Display(Name = "MaxDuration_Display", ResourceType = typeof(ModelResource))]
        [Range(0, int.MaxValue, ErrorMessageResourceName = "MaxDurationPositive", ErrorMessageResourceType = typeof(ModelResource))]
        public int? MaxDuration
        {
            get { return maxDuration; }
            set 
            { 
                if (this.Set(ref maxDuration, value))
                {
                    // Same pattern as MinDuration, so IsFlatRate always sees both durations as
                    // they stand after this change.
                    this.Set(ref maxDurationString, TimeToString(value), "MaxDuration");
                    SetIsFlatRate();
                }
            }
        }

        [Display(Name = "MaxDuration_Display", ResourceType = typeof(ModelResource))]
        public string MaxDurationString
        {
            get { return maxDurationString; }
        }

        [Range(0, int.MaxValue, ErrorMessageResourceName = "Time_Positive", ErrorMessageResourceType = typeof(ModelResource))]
        [Display(Name = "StartTime_Display", ResourceType = typeof(ModelResource))]
        public int? StartTime
        {
            get { return startTime; }
            set
            { 
                // Both time flags depend on StartTime and EndTime together, so both are recomputed
                // here and in the EndTime setter.
                if (this.Set(ref startTime, value))
                {
                    this.Set(ref startTimeString, TimeToString(value), "StartTime");
                    SetIsBounded();
                    SetIsFree();
                }
            }
        }

        [Display(Name = "StartTime_Display", ResourceType = typeof(ModelResource))]
        public string StartTimeString
        {
            get { return startTimeString; }
            set
            {
                // A null or empty string is ignored, so clearing the text leaves StartTime and its
                // string unchanged.
                if (!string.IsNullOrEmpty(value))
                {
                    // Parsing goes through the int setter, so the cached string is rebuilt in
                    // canonical form. Input StringToTime cannot parse makes int.Parse or Substring
                    // throw.
                    StartTime = StringToTime(value);
                }
            }
        }

        [Range(0, int.MaxValue, ErrorMessageResourceName = "Time_Positive", ErrorMessageResourceType = typeof(ModelResource))]
        [Display(Name = "EndTime_Display", ResourceType = typeof(ModelResource))]
        public int? EndTime
        {
            get { return endTime; }
            set
            {
                if (this.Set(ref endTime, value))
                {
                    this.Set(ref endTimeString, TimeToString(value), "EndTime");
                    SetIsBounded();
                    SetIsFree();
                }
            }
        }

        [Display(Name = "EndTime_Display", ResourceType = typeof(ModelResource))]
        public string EndTimeString
        {
            get { return endTimeString; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Same rules as StartTimeString: empty input is ignored and the value is
                    // stored through the EndTime setter.
                    EndTime = StringToTime(value);
                }
            }
        }

        [Range(0, int.MaxValue, ErrorMessageResourceName = "Tolerance_Positive", ErrorMessageResourceType = typeof(ModelResource))]
        [Display(Name = "StartTimeTolerance_Display", ResourceType = typeof(ModelResource))]
        public int? StartTimeTolerance
        {
            get { return startTimeTolerance; }
            set { this.Set(ref startTimeTolerance, value); }
        }

        [Display(Name = "StartTimeTolerance_Display", ResourceType = typeof(ModelResource))]
        public string StartTimeToleranceString
        {
            // Unlike the start and end strings, tolerance strings are not cached but formatted on
            // every read.
            get { return TimeToString(StartTimeTolerance); }
        }

        [Range(0, int.MaxValue, ErrorMessageResourceName = "Tolerance_Positive", ErrorMessageResourceType = typeof(ModelResource))]
        [Display(Name = "EndTimeTolerance_Display", ResourceType = typeof(ModelResource))]
        public int? EndTimeTolerance
        {
            get { return endTimeTolerance; }
            set { this.Set(ref endTimeTolerance, value); }
        }

        [Display(Name = "EndTimeTolerance_Display", ResourceType = typeof(ModelResource))]
        public string EndTimeToleranceString
        {
            get { return TimeToString(EndTimeTolerance); }
        }

        [Display(Name = "Monday_Display", ResourceType = typeof(ModelResource))]
        public bool Monday 
        {
            get { return monday; }
            set 
            {
                if (this.Set(ref monday, value))
                {
                    // The list changes only when the flag changes, so each day appears at most
                    // once.
                    if (value) validDays.Add(DayOfWeek.Monday);
                    else validDays.Remove(DayOfWeek.Monday);
                }
            }
        }

        [Display(Name = "Tuesday_Display", ResourceType = typeof(ModelResource))]
        public bool Tuesday
        {
            get { return tuesday; }
            set 
            {
                if (this.Set(ref tuesday, value))
                {
                    if (value) validDays.Add(DayOfWeek.Tuesday);
                    else validDays.Remove(DayOfWeek.Tuesday);
                }
            }
        }

        [Display(Name = "Wednesday_Display", ResourceType = typeof(ModelResource))]
        public bool Wednesday
        {
            get { return wednesday; }
            set 
            {
                if (this.Set(ref wednesday, value))
                {
                    if (value) validDays.Add(DayOfWeek.Wednesday);
                    else validDays.Remove(DayOfWeek.Wednesday);
                }
            }
        }

        [Display(Name = "Thursday_Display", ResourceType = typeof(ModelResource))]
        public bool Thursday
        {
            get { return thursday; }
            set 
            {
                if (this.Set(ref thursday, value))
                {
                    if (value) validDays.Add(DayOfWeek.Thursday);
                    else validDays.Remove(DayOfWeek.Thursday);
                }
            }
        }

        [Display(Name = "Friday_Display", ResourceType = typeof(ModelResource))]
        public bool Friday
        {
            get { return friday; }
            set 
            {
                if (this.Set(ref friday, value))
                {
                    if (value) validDays.Add(DayOfWeek.Friday);
                    else validDays.Remove(DayOfWeek.Friday);
                }
            }
        }

        [Display(Name = "Saturday_Display", ResourceType = typeof(ModelResource))]
        public bool Saturday
        {
            get { return saturday; }
            set 
            {
                if (this.Set(ref saturday, value))
                {
                    if (value) validDays.Add(DayOfWeek.Saturday);
                    else validDays.Remove(DayOfWeek.Saturday);
                }
            }
        }

        [Display(Name = "Sunday_Display", ResourceType = typeof(ModelResource))]
        public bool Sunday
        {
            get { return sunday; }
            set 
            {
                if (this.Set(ref sunday, value))
                {
                    if (value) validDays.Add(DayOfWeek.Sunday);
                    else validDays.Remove(DayOfWeek.Sunday);
                }
            }
        }

        [Range(0, int.MaxValue, ErrorMessageResourceName = "Rank_Positive", ErrorMessageResourceType = typeof(ModelResource))]
        [Display(Name = "Rank_Display", ResourceType = typeof(ModelResource))]
        public int? Rank
        { 
            // A null rank reads as 100, so validation sees 100 and CreateEntity writes 100 instead
            // of null.
            get { return rank.HasValue ? rank.Value : 100; }
            set { this.Set(ref rank, value); }
        }

        /// <summary>
        /// Only the stored values are copied. Translations, the text forms and the derived flags
        /// are not part of the entity.
        /// </summary>
        public override ModelEntity CreateEntity()
        {
            return new ModelEntity 
            {
                Id = Id,
                Description = Description,
                ModelType = ModelType,
                ValidityStartDate = ValidityStartDate,
                ValidityEndDate = ValidityEndDate,
                MinDuration = MinDuration,
                MaxDuration = MaxDuration,
                StartTime = StartTime,
                StartTimeTolerance = StartTimeTolerance,
                EndTime = EndTime,
                EndTimeTolerance = EndTimeTolerance,
                Monday = Monday,
                Tuesday = Tuesday,
                Wednesday = Wednesday,
                Thursday = Thursday,
                Friday = Friday,
                Saturday = Saturday,
                Sunday = Sunday,
                Rank = Rank
            };
        }

        /// <summary>
        /// The setter is public, but any later change to StartTime or EndTime overwrites the value
        /// through SetIsBounded.
        /// </summary>
        public bool IsBounded
        {
            get => isBounded;
            set => this.Set(ref isBounded, value);
        }

        public bool IsFree
        {
            get => isFree;
            set => this.Set(ref isFree, value);
        }

        public bool IsFlatRate
        {
            get => isFlatRate;
            set => this.Set(ref isFlatRate, value);
        }

        /// <summary>
        /// Answers from validDays, which only the seven weekday setters maintain.
        /// </summary>
        public bool IsValidStartDay(DayOfWeek dayOfWeek) => validDays.Contains(dayOfWeek);

        /// <summary>
        /// Lifted comparisons with null are false, so the null checks only make the rule explicit.
        /// For example, 480 and 1020 give true, while 0 and 600 give false.
        /// </summary>
        public void SetIsBounded() => IsBounded = StartTime != null && EndTime != null && StartTime > 0 && EndTime > 0;

        /// <summary>
        /// Not simply the opposite of IsBounded: a negative time makes both flags false. For
        /// example, StartTime 0 with EndTime 600 is free.
        /// </summary>
        public void SetIsFree() => IsFree = StartTime == 0 || EndTime == 0 || StartTime == null || EndTime == null;

        /// <summary>
        /// Two null durations compare equal, but null &gt; 0 is false, so they are not flat rate.
        /// For example, 60 and 60 give true, while 0 and 0 give false.
        /// </summary>
        public void SetIsFlatRate() => IsFlatRate = MinDuration == MaxDuration && MinDuration > 0;
        #endregion

        #region Helper

        private string TimeToString(int? time)
        {
            // A null time becomes an empty string.
            string result = string.Empty;
            if (time.HasValue)
            {
                int dayOverflow = 0;
                // Only values strictly above one day carry a day prefix, so 1440 itself prints as
                // "24:00".
                if (time.Value > 1440)
                {
                    // For positive values this equals time / 1440, for example 1500 gives 1 and
                    // leaves 60 minutes.
                    dayOverflow = (time.Value - (time.Value % 1440)) / 1440;
                    time = time.Value - 1440 * dayOverflow;
                }
                int minutes = time.Value % 60;
                int hours = ((time.Value - minutes) / 60);
                if (dayOverflow > 0)
                {
                    // Formats as days, a dot and a space, then hours and minutes, so 1500 becomes
                    // "1. 01:00". StringToTime reads this format back.
                    result = dayOverflow.ToString() + ". " + hours.ToString("00") + ":" + minutes.ToString("00");
                }
                else
                {
                    result = hours.ToString("00") + ":" + minutes.ToString("00");
                }
            }

            return result;
        }

        /// <summary>
        /// Inverse of TimeToString. "08:30" gives 8 * 60 + 30 = 510, and "1. 01:00" gives 1440 + 60
        /// = 1500.
        /// </summary>
        private int StringToTime(string value)
        {
            int dayOverflow = 0;

            if (value.Contains("."))
            {
                // Only the first two parts are read; anything after a second dot is dropped.
                string[] splittedValue = value.Split('.');

                dayOverflow = int.Parse(splittedValue[0]);
                // Keeping the last five characters drops the space after the dot, leaving "01:00".
                value = splittedValue[1].Substring(splittedValue[1].Length - 5, 5);
            }

            // Hours are the first two characters and minutes the last two, so a one-digit hour
            // such as "8:30" fails to parse.
            int hours = int.Parse(value.Substring(0, 2));
            int minutes = int.Parse(value.Substring(value.Length - 2, 2));

            return dayOverflow * 1440 + hours * 60 + minutes;
        }

        #endregion
    }
}
