/*
 * Holds a single process-wide HttpClient, built on the first read of Instance, whose default
 * headers ask for JSON responses.
 */
using System;
using System.Net.Http.Headers;

namespace DaldeZo.Library.WebApi.Client
{
    internal class HttpClientHelper
    {
        internal const string MediaType = "application/json";

        /// <summary>
        /// Private, so Instance is the only way to get the object.
        /// </summary>
        private HttpClientHelper()
        {
            HttpClient = new System.Net.Http.HttpClient();
            HttpClient.DefaultRequestHeaders.Accept.Add(
                new MediaTypeWithQualityHeaderValue(MediaType));
        }

        internal static HttpClientHelper Instance
        {
            get { return LazySingleton.Value; }
        }

        internal System.Net.Http.HttpClient HttpClient { get; private set; }

        /// <summary>
        /// Lazy&lt;T&gt; defaults to thread-safe creation, so concurrent first reads still build
        /// exactly one client.
        /// </summary>
        private static readonly Lazy<HttpClientHelper> LazySingleton = new Lazy<HttpClientHelper>(() =>
        {
            return new HttpClientHelper();
        });
    }
}
