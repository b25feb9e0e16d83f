/*
 * Client contract for virtual-key messages. It reads them by booking code or by vehicle id, posts
 * raw message payloads in bulk and confirms a single message.
 */
using TalraLor.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1.Services
{
    public interface IODEClient : IBaseClient
    {
        Task<HousingVirtualKeyMessage> GetODEMessagesForBooking(string bookingCode, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Each message travels as a raw byte array, and the whole batch goes in one call.
        /// </summary>
        Task<IList<HousingVirtualKeyResponse>> PostODEMessages(IList<byte[]> messagesData, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Messages are identified here by an int id, not by a booking code or Guid.
        /// </summary>
        Task ConfirmODEMessage(int messageId, CancellationToken? cancellationToken = default);

        Task<List<HousingVirtualKeyMessage>> GetODEMessagesFromVehicleId(Guid vehicleId, CancellationToken? cancellationToken = default);
    }
}
