using System.IO;
using System.Security.Cryptography;

namespace FenteVel.Mobile.Helpers;

public static class CryptoHelper
{
    #region Public Methods

    /// <summary>
    /// Decrypts a message using a key and an IV.
    /// </summary>
    /// <param name="value">The encrypted value.</param>
    /// <param name="key">The cryptographic key.</param>
    /// <param name="initialzationVector">The IV.</param>
    /// <returns>The decrypted buffer.</returns>
    public static byte[] Aes128CBCDecrypt(byte[] value, byte[] key, byte[] initialzationVector)
    {
        byte[] buffer = new byte[value.Length];

        using Aes crypto = Aes.Create();
        crypto.Mode = CipherMode.CBC;
        // Zero padding adds no length marker, so trailing zero bytes of the message cannot be told
        // from padding and stay in the decrypted result.
        crypto.Padding = PaddingMode.Zeros;
        crypto.Key = key;
        crypto.IV = initialzationVector;

        // Key and IV must match the ones used to encrypt, and the IV must be one block, 16 bytes.
        ICryptoTransform decryptor = crypto.CreateDecryptor(crypto.Key, crypto.IV);
        using MemoryStream inStream = new MemoryStream(value);
        using CryptoStream inCryptoStream = new CryptoStream(inStream, decryptor, CryptoStreamMode.Read);
        using MemoryStream outStream = new MemoryStream();
        inCryptoStream.CopyTo(outStream);
        buffer = outStream.ToArray();

        return buffer;
    }

	/// <summary>
	/// Encrypts a message using a key and an IV.
	/// </summary>
	/// <param name="value">The message.</param>
	/// <param name="key">The cryptographic key.</param>
	/// <param name="initialzationVector">The IV.</param>
	/// <returns>The encrypted buffer.</returns>
	public static byte[] Aes128CBCEncrypt(byte[] value, byte[] key, byte[] initialzationVector)
	{
		using Aes crypto = Aes.Create();
		crypto.Mode = CipherMode.CBC;
		// Encryptor and decryptor must both use CBC with zero padding for the bytes to round-trip.
		crypto.Padding = PaddingMode.Zeros;
		crypto.Key = key;
		crypto.IV = initialzationVector;

		ICryptoTransform encryptor = crypto.CreateEncryptor(crypto.Key, crypto.IV);
		using MemoryStream outStream = new MemoryStream();
		using CryptoStream outCryptoStream = new CryptoStream(outStream, encryptor, CryptoStreamMode.Write);
		outCryptoStream.Write(value, 0, value.Length);
		// Without this the last partial block is never written and the output would be too short.
		outCryptoStream.FlushFinalBlock();
		byte[] buffer = outStream.ToArray();

		return buffer;
	}

    #endregion
}
