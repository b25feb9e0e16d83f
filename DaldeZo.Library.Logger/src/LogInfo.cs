/*
 * Holds one log entry (message, level, extra data, UTC timestamp and caller location) and formats
 * it as a single text line. The three-argument constructor leaves member name and file path empty
 * and the line number at zero, so its entries print blank caller fields and a 0.
 */
using System;

namespace DaldeZo.Library.Logger
{
    public class LogInfo
    {
        /// <summary>
        /// Leaves every property at its default, including Date as DateTime.MinValue, until the
        /// caller sets them.
        /// </summary>
        public LogInfo()
        {
        }

        public LogInfo(string info, LevelInfo levelInfo, string additionalData)
            : this(info, levelInfo, additionalData, string.Empty, string.Empty, 0)
        {
        }

        public LogInfo(string info, LevelInfo levelInfo, string additionalData, string memberName, string sourceFilePath, int sourceLineNumber)
        {
            this.Info = info;
            this.LevelInfo = levelInfo;
            this.AdditionalData = additionalData;

            // The timestamp is taken when the entry is built, in UTC, not when an observer handles
            // it.
            this.Date = DateTime.UtcNow;
            this.MemberName = memberName;
            this.SourceFilePath = sourceFilePath;
            this.SourceLineNumber = sourceLineNumber;
        }

        public string Info { get; set; }
        public string AdditionalData { get; set; }
        public LevelInfo LevelInfo { get; set; }
        public DateTime Date { get; set; }
        public string MemberName { get; set; }
        public string SourceFilePath { get; set; }
        public int SourceLineNumber { get; set; }

        public override string ToString()
        {
            // {0:s} prints Date in the sortable yyyy-MM-ddTHH:mm:ss pattern with no zone marker,
            // and null strings print as empty fields.
            return string.Format("{0:s} - {1} - {2} - {3} : {4} - {5} - {6}",
                                    this.Date,
                                    this.LevelInfo,
                                    this.SourceFilePath,
                                    this.MemberName,
                                    this.SourceLineNumber,
                                    this.Info,
                                    this.AdditionalData);
        }
    }
}
