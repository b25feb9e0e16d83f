/*
 * Wraps a failed web API call into one exception that carries an HTTP status code and a key/value
 * error map. The failure can be an HTTP response, a request exception, any other exception or a
 * bare status code. Each public constructor builds the base message with the matching static
 * ToErrorMessage overload, then fills StatusCode and Errors with the matching private
 * CreateApiException overload. A response body is read as a flat JSON object of strings. ToString
 * renders the status, the errors and the base exception text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Text;
using System.Text.Json;

namespace DaldeZo.Library.WebApi.Client
{
    /// <summary>
    /// Web Api Exception
    /// </summary>
    [Serializable]
    public class WebApiException : Exception
    {
        /// <summary>
        /// Status code
        /// </summary>
        public HttpStatusCode StatusCode { get; private set; }
        /// <summary>
        /// Errors
        /// </summary>
        public Dictionary<string, string> Errors { get; private set; }

        /// <summary>
        /// Web Api Exception
        /// </summary>
        public WebApiException(HttpResponseMessage response) : base(ToErrorMessage(response))
        {
            CreateApiException(response);
        }
        
        /// <summary>
        /// Web Api Exception
        /// </summary>
        public WebApiException(HttpRequestException exception) : base(ToErrorMessage(exception))
        {
            // CreateApiException has no HttpRequestException overload, so this resolves to the
            // Exception overload and the status becomes InternalServerError.
            CreateApiException(exception);
        }

        /// <summary>
        /// Web Api Exception
        /// </summary>
        public WebApiException(Exception exception) : base(ToErrorMessage(exception))
        {
            CreateApiException(exception);
        }

        /// <summary>
        /// Web Api Exception
        /// </summary>
        public WebApiException(HttpStatusCode httpStatusCode) : base(ToErrorMessage(httpStatusCode))
        {
            // Only the status is set, so Errors stays null, which ToString checks for.
            CreateApiException(httpStatusCode);
        }

        /// <summary>
        /// Get object data
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null) {
                throw new ArgumentNullException(nameof(info));
            }

            base.GetObjectData(info, context);
        }

        /// <summary>
        /// To string
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();

            builder.AppendLine($"WebApiException occured with status code {StatusCode}");
            // Errors is null when the exception was built from a status code alone.
            if (Errors != null && Errors.Any())
            {
                builder.AppendLine("List of error : ");
                foreach (var error in Errors)
                {
                    builder.AppendLine($"{error.Key} : {error.Value}");
                }
            }
            builder.AppendLine(base.ToString());

            return builder.ToString();
        }

        private void CreateApiException(HttpResponseMessage httpResponseMessage)
        {
            Errors = new Dictionary<string, string>();
            StatusCode = httpResponseMessage.StatusCode;
            // Constructors cannot await, so the body is read by blocking on the task.
            string content = httpResponseMessage.Content.ReadAsStringAsync().GetAwaiter().GetResult();

            try
            {
                // Only a JSON object whose values are all strings deserializes, e.g.
                // {"Name":"required"} gives one entry. Other values, non-object JSON or an empty
                // body throw and fall to the catch, and a body of null makes the loop throw there
                // too.
                Dictionary<string, string> results = JsonSerializer.Deserialize<Dictionary<string, string>>(content);
                foreach (KeyValuePair<string, string> dictionaryResult in results)
                {
                    // Each entry is copied into both Exception.Data and Errors. If a later step
                    // throws, the entries already added are kept.
                    Data.Add(dictionaryResult.Key, dictionaryResult.Value);
                    Errors.Add(dictionaryResult.Key, dictionaryResult.Value);
                }
            }
            catch
            {
                // A body that could not be parsed becomes both key and value, e.g. "Bad input"
                // gives Errors["Bad input"] = "Bad input".
                if (!string.IsNullOrEmpty(content))
                    Errors.Add(content, content);
            }
        }

        private void CreateApiException(Exception exception)
        {
            StatusCode = HttpStatusCode.InternalServerError;
            // Gives a single entry under the empty key, preferring the inner exception's message.
            Errors = new Dictionary<string, string>() {
                { string.Empty, exception.InnerException?.Message ?? exception.Message }
            };
        }

        private void CreateApiException(HttpStatusCode httpStatusCode)
        {
            StatusCode = httpStatusCode;
        }

        private static string ToErrorMessage(HttpResponseMessage httpResponseMessage)
        {
            // For example, a 404 response with reason "Not Found" gives "404 - Not Found".
            return $"{ (int)httpResponseMessage.StatusCode } - { httpResponseMessage.ReasonPhrase}";
        }

        private static string ToErrorMessage(HttpRequestException httpRequestException)
        {
            // With no inner exception, the message ends in a trailing space.
            return $"{httpRequestException.Message} {httpRequestException.InnerException?.Message}";
        }

        private static string ToErrorMessage(Exception exception)
        {
            return $"{exception.Message} {exception.InnerException?.Message}";
        }

        private static string ToErrorMessage(HttpStatusCode httpStatusCode)
        {
            // The enum name is used, e.g. "Http code : NotFound".
            return $"Http code : {httpStatusCode}";
        }
    }
}
