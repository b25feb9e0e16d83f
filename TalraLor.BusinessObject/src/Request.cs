using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TalraLor.Entities;
using TalraLor.BusinessObject.Validation;
using DaldeZo.Library.Notify;
using TalraLor.BusinessObject.Resources;

namespace TalraLor.BusinessObject
{
    /// <summary>
    /// Business object Request
    /// </summary>
    public class Request : BaseBusinessObject<RequestEntity>
    {
        #region Attributes

        private string uri;
        private RequestEntityMethodEnum method;
        private string content;
        private string formattedContent;
        private RequestEntityStatusEnum status;
        private RequestEntityTypeEnum type;
        private DateTime date;
        private DateTime? successDate;
        private DateTime? retryDate;
        private Request parent;
        private int? parentId;
        private int? housingId;
        private Housing housing;

        #endregion

        #region Constructor

        /// <inheritdoc/>
        public Request() : base()
        {
            // New requests default to Main; the entity constructor then overwrites Type with the
            // stored value.
            ValidationService = new RequestValidation();
            Type = RequestEntityTypeEnum.Main;
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="entity">RequestEntity to set the data</param>
        /// <param name="housing">Housing concerned</param>
        public Request(RequestEntity entity, Housing housing)
            : this()
        {
            Id = entity.Id;
            Uri = entity.Uri;
            Method = entity.Method;
            Content = entity.Content;
            Status = entity.Status;
            Type = entity.Type;
            Date = entity.Date;
            SuccessDate = entity.SuccessDate;
            RetryDate = entity.RetryDate;
            // Only the id is restored here; Parent stays null, so RetryCount stays 0 until Parent
            // is assigned.
            parentId = entity.ParentId;
            // Assigning through the property also sets housingId, which the entity's own HousingId
            // is not used for.
            Housing = housing;
            ApplicationName = entity.ApplicationName;
        }

        /// <summary>
        /// Constructor, to create only one request
        /// </summary>
        /// <param name="uri">Uri of the request</param>
        /// <param name="method">Http method</param>
        /// <param name="content">Content of the request</param>
        /// <param name="status">Status of the request</param>
        /// <param name="parentId">Identifier of the parent request</param>
        public Request(string uri, RequestEntityMethodEnum method, string content, RequestEntityStatusEnum status, int? parentId) : this()
        {
            Uri = uri;
            Method = method;
            Content = content;
            Status = status;
            // Assigning the field directly skips the Parent setter, so RetryCount is not computed
            // here.
            this.parentId = parentId;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Unique identifier of Request
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Uri of the request
        /// </summary>
        [Display(Name = "Uri_Display", ResourceType = typeof(RequestResource))]
        public string Uri
        {
            get { return uri; }
            set { this.Set(ref uri, value, nameof(Uri)); }
        }

        /// <summary>
        /// Http request method
        /// </summary>
        [Display(Name = "Method_Display", ResourceType = typeof(RequestResource))]
        public RequestEntityMethodEnum Method
        {
            get { return method; }
            set { this.Set(ref method, value, nameof(Method)); }
        }

        /// <summary>
        /// Display name of the method
        /// </summary>
        public string MethodDisplay
        {
            get { return Method.ToString(); }
        }

        /// <summary>
        /// Content of the request
        /// </summary>
        [Display(Name = "Content_Display", ResourceType = typeof(RequestResource))]
        public string Content
        {
            get { return content; }
            set { this.Set(ref content, value, nameof(Content)); }
        }

        /// <summary>
        /// Content of the request, formatted
        /// </summary>
        [Display(Name = "FormattedContent_Display", ResourceType = typeof(RequestResource))]
        public string FormattedContent
        {
            get { return formattedContent; }
            set { this.Set(ref formattedContent, value, nameof(FormattedContent)); }
        }

        /// <summary>
        /// Status of the request
        /// </summary>
        [Display(Name = "Status_Display", ResourceType = typeof(RequestResource))]
        public RequestEntityStatusEnum Status
        {
            get { return status; }
            set { this.Set(ref status, value, nameof(Status)); }
        }

        /// <summary>
        /// Type of the request
        /// </summary>
        [Display(Name = "Type_Display", ResourceType = typeof(RequestResource))]
        public RequestEntityTypeEnum Type
        {
            get { return type; }
            set { this.Set(ref type, value, nameof(Type)); }
        }

        /// <summary>
        /// Display name of the status
        /// </summary>
        public string StatusDisplay
        {
            get { return Status.ToString(); }
        }

        /// <summary>
        /// Date time of the request
        /// </summary>
        [Display(Name = "Date_Display", ResourceType = typeof(RequestResource))]
        public DateTime Date
        {
            get { return date; }
            set { this.Set(ref date, value, nameof(Date)); }
        }

        /// <summary>
        /// Date time when the request is done
        /// </summary>
        [Display(Name = "SuccessDateDisplay", ResourceType = typeof(RequestResource))]
        public DateTime? SuccessDate
        {
            get { return successDate; }
            set { this.Set(ref successDate, value, nameof(SuccessDate)); }
        }

        /// <summary>
        /// Date time when the request should be relaunch
        /// </summary>
        [Display(Name = "RetryDate_Display", ResourceType = typeof(RequestResource))]
        public DateTime? RetryDate
        {
            get { return retryDate; }
            set { this.Set(ref retryDate, value, nameof(RetryDate)); }
        }

        /// <summary>
        /// Housing concerned by the request
        /// </summary>
        [Display(Name = "Housing_Display", ResourceType = typeof(RequestResource))]
        public Housing Housing
        {
            get { return housing; }
            set 
            {
                if (this.Set(ref housing, value, nameof(Housing)))
                {
                    // A null housing clears housingId rather than setting it to 0, since the key
                    // is nullable.
                    housingId = value?.Id;
                }
            }
        }

        /// <summary>
        /// The parent matching of a request split
        /// </summary>
        public Request Parent
        {
            get { return parent; }
            set 
            {
                if (this.Set(ref parent, value, nameof(Parent)))
                {
                    // Assigning the field avoids reentering this setter; the id is captured at
                    // assignment time.
                    parentId = value?.Id;
                    // Reset first because RefreshRetryCount only increments. Example: parent has
                    // its own parent, which has none, giving RetryCount 2.
                    RetryCount = 0;
                    // The count is computed only when Parent is set; changing an ancestor
                    // afterwards does not update it.
                    RefreshRetryCount(this);
                }
            }
        }

        /// <summary>
        /// Enumerate the number of retry
        /// </summary>
        [Display(Name = "RetryCount_Display", ResourceType = typeof(RequestResource))]
        public short RetryCount { get; set; }

        /// <summary>
        /// The application that has generate this request
        /// </summary>
        public string ApplicationName { get; set; }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public override RequestEntity CreateEntity()
        {
            return new RequestEntity()
            {
                Id = Id,
                Uri = Uri,
                Method = Method,
                Content = Content,
                Status = Status,
                Type = Type,
                Date = Date,
                SuccessDate = SuccessDate,
                RetryDate = RetryDate,
                ParentId = parentId,
                HousingId = housingId,
                ApplicationName = ApplicationName,
            };
        }

        /// <summary>
        /// Creates a dictionary of properties of this instance that can be used
        /// </summary>
        public IDictionary<string, object> ToScopeDictionary()
        {
            // Keys are prefixed with the type name, for example "Request.Uri"; Content is included
            // as is.
            return new Dictionary<string, object>()
            {
                { $"{nameof(Request)}.{nameof(Method)}",    Method },
                { $"{nameof(Request)}.{nameof(Uri)}",       Uri },
                { $"{nameof(Request)}.{nameof(Status)}",    Status },
                { $"{nameof(Request)}.{nameof(Content)}",   Content },
                { $"{nameof(Request)}.{nameof(Parent)}.Id", Parent?.Id },
                { $"{nameof(Request)}.{nameof(RetryCount)}", RetryCount }
            };
        }

        /// <summary>
        /// Refresh the enumeration RetryCount
        /// </summary>
        /// <param name="request">the request to read</param>
        private void RefreshRetryCount(Request request)
        {
            // Walks up the parent chain recursively, one increment per ancestor; a cyclic chain
            // would never end.
            if (request.Parent != null)
            {
                RetryCount++;
                RefreshRetryCount(request.Parent);
            }
        }
        #endregion 
    }
}
