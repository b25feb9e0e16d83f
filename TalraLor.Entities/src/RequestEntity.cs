/*
 * A data-only record of an outgoing call with its URI, method, content, status and type. ParentId
 * has the same int type as Id. Date is required, while SuccessDate and RetryDate are nullable.
 */
using System;

namespace TalraLor.Entities
{
    /// <summary>
    /// Request forwarded to a housing provider, retried through a chain of parents.
    /// </summary>
    public class RequestEntity : BaseEntity
    {
        public int Id { get; set; }

        public string Uri { get; set; }

        public RequestEntityMethodEnum Method { get; set; }

        public string Content { get; set; }

        public RequestEntityStatusEnum Status { get; set; }

        public RequestEntityTypeEnum Type { get; set; }

        public DateTime Date { get; set; }

        public DateTime? SuccessDate { get; set; }

        public DateTime? RetryDate { get; set; }

        public int? ParentId { get; set; }

        public int? HousingId { get; set; }

        public string ApplicationName { get; set; }
    }
}
