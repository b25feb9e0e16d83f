/*
 * Holds one recorded HTTP request that can be replayed: its method, optional body, target URI,
 * type, status, dates and the application that sent it. Retries form a chain through Parent, and
 * the retry depth is derived by walking that chain. When the object is converted to and from
 * RetryRequestEntity, only the parent's Id is kept.
 */
using System;
using FenteVel.Entities;

namespace FenteVel.BusinessObject
{
    public class RetryRequest
    {
        public RetryRequest() { }

        public RetryRequest(RetryRequestEntity entity)
        {
            ApplicationName = entity.ApplicationName;
            Content = entity.Content;
            CreatedDate = entity.CreatedDate;
            HttpMethod = entity.HttpMethod;
            Id = entity.Id;
            // The parent is a stub that carries only its Id. It therefore has no Parent of its
            // own, and a request built from an entity reports a RetryCount of at most 1.
            Parent = entity.ParentId is null ? null : new RetryRequest {Id = entity.ParentId.Value};
            RetryDate = entity.RetryDate;
            Status = entity.Status;
            Type = entity.Type;
            Uri = entity.Uri;
        }

        public Guid Id { get; set; }

        public string HttpMethod { get; set; }

        public string? Content { get; set; }

        public Uri Uri { get; set; }

        public RequestType Type { get; set; }

        public RequestStatus Status { get; set; }

        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// SuccessDate is copied neither from nor to the entity.
        /// </summary>
        public DateTime? SuccessDate { get; set; }

        public DateTime? RetryDate { get; set; }

        public string ApplicationName { get; set; }

        public RetryRequest? Parent { get; set; }

        /// <summary>
        /// The depth is found by recursion up the chain. With no parent it is -1 + 1 = 0. With a
        /// parent that has no parent of its own it is 0 + 1 = 1.
        /// </summary>
        public int RetryCount => (Parent?.RetryCount ?? -1) + 1;

        public RetryRequestEntity CreateEntity()
        {
            return new RetryRequestEntity
            {
                ApplicationName = ApplicationName,
                Content = Content,
                CreatedDate = CreatedDate,
                HttpMethod = HttpMethod,
                Id = Id,
                ParentId = Parent?.Id,
                RetryDate = RetryDate,
                Status = Status,
                Type = Type,
                Uri = Uri
            };
        }
    }
}
