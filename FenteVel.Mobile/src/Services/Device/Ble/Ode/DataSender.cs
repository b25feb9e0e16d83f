/*
 * Cuts one request buffer into frames of at most the given length. Pop hands them out in order
 * until HasData is false, after which Pop returns null.
 */
using FenteVel.Mobile.Services.Device.Ble.Peripheral;

namespace FenteVel.Mobile.Services.Device.Ble.Ode;

public class DataSender
{
    public DataSender(byte[] data, int maxFrameLength, IRequest originalRequest)
    {
        FullData = data;
        OriginalRequest = originalRequest;
        _maxFrameLength = maxFrameLength;
    }

    public byte[] FullData { get; }
    public bool HasData => FullData != null && _sentDataCount < FullData.Length;
    public IRequest OriginalRequest { get; }

    public byte[] Pop()
    {
        if (!HasData)
        {
            return null;
        }

        // For example, 20 bytes with a 16-byte limit give bytes 0–15 and then the last 4.
        // _sentDataCount advances by each frame's length.
        byte[] response = FullData.Length - _sentDataCount <= _maxFrameLength
            ? FullData[_sentDataCount..]
            : FullData[_sentDataCount..(_sentDataCount + _maxFrameLength)];
        _sentDataCount += response.Length;

        return response;
    }

    private readonly int _maxFrameLength;
    private int _sentDataCount;
}
