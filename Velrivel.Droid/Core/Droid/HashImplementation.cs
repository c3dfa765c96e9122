/*
 * Computes the SHA-512 digest of a string's UTF-8 bytes and returns it as lowercase hexadecimal;
 * the class is registered as the MAUI dependency for IHash.
 */
using System;
using Velrivel.Core.PCL;
using System.Text;
using System.Security.Cryptography;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.Core.Droid.HashImplementation))]
namespace Velrivel.Core.Droid
{
	public class HashImplementation : IHash
	{
		#region IHash implementation

        public string HashSHA512(string toHash)
        {
            var encoder = Encoding.UTF8.GetEncoder();
            char[] chars = toHash.ToCharArray();
            // Passing true flushes the encoder, so the count and the encoded bytes match for the
            // whole input.
            byte[] bytes = new byte[encoder.GetByteCount(chars, 0, chars.Length, true)];
            encoder.GetBytes(chars, 0, chars.Length, bytes, 0, true);
            var hashValue = new SHA512Managed().ComputeHash(bytes);
            // BitConverter produces "AB-01-…"; removing the dashes and lowercasing gives 128 hex
            // characters.
            return BitConverter.ToString(hashValue).Replace("-", "").ToLower();
        }

        #endregion

	}
}
