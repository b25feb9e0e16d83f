/*
 * Holds one request and the material for its handshake: the initial key from the communication
 * key, a random 4-byte Nonce1 and a 16-byte ComputeId that contains the booking code. The protocol
 * classes fill SessionKey and HalfNonce during the handshake and read Type, Parameter and
 * ResponseType to build frames. The public constructors differ only in how the parameter is given
 * (ASCII text or bytes) and whether a response type is set.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using FenteVel.Mobile.Services.Device.Ble.Peripheral;

namespace FenteVel.Mobile.Services.Device.Ble.Ode;

public class OdeRequest : IRequest
{
    public OdeRequest(
        string bleCommunicationKey,
        BleRequestType requestType,
        string parameter,
        string bookingCode) : this(bleCommunicationKey, requestType, bookingCode)
    {
        Parameter = parameter != null ? Encoding.ASCII.GetBytes(parameter) : null;
    }

    public OdeRequest(
        string bleCommunicationKey,
        BleRequestType requestType,
        byte[] parameter,
        string bookingCode) : this(bleCommunicationKey, requestType, bookingCode)
    {
        Parameter = parameter;
    }

    public OdeRequest(
        string bleCommunicationKey,
        BleRequestType requestType,
        BleRequestType? responseType,
        byte[] parameter,
        string bookingCode) : this(bleCommunicationKey, requestType, bookingCode)
    {
        Parameter = parameter;
        if (responseType.HasValue)
        {
            ResponseType = (byte)responseType.Value;
        }
    }

    private OdeRequest(
        string bleCommunicationKey,
        BleRequestType requestType,
        string bookingCode)
    {
        InitialKey = Encoding.ASCII.GetBytes(bleCommunicationKey);
        Type = (byte)requestType;
        Nonce1 = new byte[4];
        GetValidRandomBytes(Nonce1);
        // Get booking code in byte array
        byte[] bookingCodeBytes = bookingCode != null ? Encoding.ASCII.GetBytes(bookingCode) : null;
        BookingCode = bookingCode;
        ComputeId = GetComputeId(bookingCodeBytes);
    }

    public string BookingCode { get; }
    public byte[] ComputeId { get; }
    public byte[] HalfNonce { get; set; }
    public byte[] InitialKey { get; }

    /// <summary>
    /// With no parameter or fewer than 8 bytes, V1 uses its short layout and a 6-byte half nonce.
    /// </summary>
    public bool IsParameterShort => Parameter == null || Parameter.Length < 8;
    public bool IsResponse => ResponseType.HasValue;
    public byte[] Nonce1 { get; }
    public byte[] Parameter { get; }
    public byte? ResponseType { get; }
    public byte[] SessionKey { get; set; }
    public byte Type { get; }

    private const byte RequestInfoSeparator = 0x0A;

    /// <summary>
    /// The layout is the booking code, then the 0x0A separator, then random filler up to 16 bytes.
    /// For example, a 6-character code leaves 9 random bytes. With no code, the separator is at
    /// byte 0 and 15 random bytes follow.
    /// </summary>
    private static byte[] GetComputeId(byte[] bookingCode)
    {
        var messageSet = new byte[16];
        bookingCode?.CopyTo(messageSet, 0);
        var actualContentLength = bookingCode?.Length ?? 0;
        messageSet[actualContentLength] = RequestInfoSeparator;

        var randomBytes = new byte[16 - (actualContentLength + 1)];
        GetValidRandomBytes(randomBytes);

        randomBytes.CopyTo(messageSet, actualContentLength + 1);
        return messageSet;
    }

    private static void GetValidRandomBytes(IList<byte> buffer)
    {
        for (var i = 0; i < buffer.Count; i++)
        {
            // Values range from 1 to 255, so no random byte is ever zero.
            buffer[i] = (byte)RandomNumberGenerator.GetInt32(1, 256);
        }
    }
}
