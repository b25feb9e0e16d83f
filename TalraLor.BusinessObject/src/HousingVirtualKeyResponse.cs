using System.Net;

namespace TalraLor.BusinessObject
{
    /// <summary>
    /// Virtual key response business entity.
    /// </summary>
    public class HousingVirtualKeyResponse
    {
        /// <summary>
        /// Initializes an instance of the <see cref="HousingVirtualKeyResponse"/> class.
        /// </summary>
        /// <param name="statusCode">The status code.</param>
        /// <param name="content">The content.</param>
        public HousingVirtualKeyResponse(HttpStatusCode statusCode, byte[] content)
        {
            // Content is stored as given, so a null or empty body stays null or empty.
            this.StatusCode = statusCode;
            this.Content = content;
        }

        /// <summary>
        /// The status code.
        /// </summary>
        public HttpStatusCode StatusCode { get; set; }

        /// <summary>
        /// The content.
        /// </summary>
        public byte[] Content { get; set; }
    }
}
