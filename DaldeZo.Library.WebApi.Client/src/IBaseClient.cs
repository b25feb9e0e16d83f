/*
 * Contract for a client exposing a nullable token with its expiration and change event, a nullable
 * login, a date format and a WebApiClient.
 */
using System;

namespace DaldeZo.Library.WebApi.Client
{
    public interface IBaseClient
    {
        string? Token { get; }
        DateTime TokenExpiration { get; }
        event EventHandler TokenChanged;
        string? Login { get; }
        string DateFormat { get; }
        WebApiClient WebApiClient { get; }
    }
}
