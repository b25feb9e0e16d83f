namespace ENvoice.BusinessObject
{
    /// <summary>
    /// Represents an accounting export containing file information and content.
    /// </summary>
    public class AccountingExport
    {
        /// <summary>
        /// Gets or sets the name of the exported file.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the content of the exported file.
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// Gets or sets the number of lines in the exported file.
        /// </summary>
        public int LineCount { get; set; }
    }
}
