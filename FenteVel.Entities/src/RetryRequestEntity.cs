/*
 * Stores an HTTP request for a later retry: the method, target URI, body content, type and status,
 * the success and retry dates, an optional parent request id and the application name.
 */
using System;

namespace FenteVel.Entities
{
    public class RetryRequestEntity : BaseEntity
    {
        public Guid Id { get; set; }
        public string HttpMethod { get; set; }
        public Uri Uri { get; set; }
        public string Content { get; set; }
        public RequestType Type { get; set; }
        public RequestStatus Status { get; set; }
        public DateTime? SuccessDate { get; set; }
        public DateTime? RetryDate { get; set; }
        public Guid? ParentId { get; set; }
        public string ApplicationName { get; set; }
    }
}
