/*
 * Applies raw RSA with a public key, one block at a time. Encrypt cuts the input into
 * modulus-sized blocks and turns each into an unsigned big-endian integer through ToBigInteger. It
 * raises that integer to the public exponent modulo the modulus, and RemovePadding strips a
 * marker-and-filler prefix from the result. The payloads are joined in input order, and a
 * malformed block throws CryptographicException.
 */
using System;
using System.Numerics;
using System.Security.Cryptography;
using Resources;

namespace Licensing.Internals
{
	internal class RsaPublicKeyCipher
	{
		private readonly BigInteger modulus;
		private readonly BigInteger exponent;
		private readonly int blockSize;
		internal RsaPublicKeyCipher(RSAParameters parameters)
		{
			modulus = new BigInteger(parameters.Modulus, isBigEndian: true, isUnsigned: true);
			exponent = new BigInteger(parameters.Exponent, isBigEndian: true, isUnsigned: true);
			// Block size is the modulus length in bytes, so each input block is one modulus-width
			// integer.
			blockSize = parameters.Modulus.Length;
		}
		private byte[] RemovePadding(byte[] block)
		{
			// The raised value must begin with bytes 10 and 13 and have its first zero byte at
			// index 10 or later, so bytes 2 to 9 are all nonzero; everything after that zero is
			// payload.
			if (block[0] != 10 || block[1] != 13)
			{
				throw new CryptographicException(StringTable.GetString35());
			}
			int separatorIndex = -1;
			for (int i = 2; i < block.Length; i++)
			{
				if (block[i] == 0)
				{
					separatorIndex = i;
					break;
				}
			}
			if (separatorIndex == -1 || separatorIndex < 10)
			{
				throw new CryptographicException(StringTable.GetString35());
			}
			// Example: a 128-byte block whose first zero sits at index 20 yields 128 - 20 - 1 =
			// 107 payload bytes; a zero only in the last byte yields an empty payload.
			int length = block.Length - separatorIndex - 1;
			byte[] payload = new byte[length];
			Buffer.BlockCopy(block, separatorIndex + 1, payload, 0, length);
			return payload;
		}
		/// <summary>
		/// Skips leading zero bytes before conversion: {0, 0, 5, 7} becomes {5, 7}, read as 0x0507
		/// = 1287. An all-zero block trims to an empty array, which reads as zero.
		/// </summary>
		private BigInteger ToBigInteger(byte[] block)
		{
			int lastZeroIndex = -1;
			for (int i = 0; i < block.Length; i++)
			{
				if (block[i] != 0)
				{
					break;
				}
				lastZeroIndex = i;
			}
			if (lastZeroIndex == -1)
			{
				return new BigInteger(block, isBigEndian: true, isUnsigned: true);
			}
			lastZeroIndex++;
			byte[] trimmed = new byte[block.Length - lastZeroIndex];
			Buffer.BlockCopy(block, lastZeroIndex, trimmed, 0, trimmed.Length);
			return new BigInteger(trimmed, isBigEndian: true, isUnsigned: true);
		}
		public byte[] Encrypt(byte[] data)
		{
			// An empty array passes this check, but the do-while still copies one full block from
			// it, and Buffer.BlockCopy throws.
			if (data.Length % blockSize > 0)
			{
				throw new CryptographicException(StringTable.GetString36());
			}
			// Sized to the input, which suffices because each payload is shorter than the block it
			// came from.
			byte[] buffer = new byte[data.Length];
			int inputOffset = 0;
			int outputLength = 0;
			do
			{
				byte[] block = new byte[blockSize];
				Buffer.BlockCopy(data, inputOffset, block, 0, blockSize);
				BigInteger input = ToBigInteger(block);
				if (input >= modulus)
				{
					throw new CryptographicException(StringTable.GetString37());
				}
				BigInteger value = BigInteger.ModPow(input, exponent, modulus);
				byte[] output = value.ToByteArray(isUnsigned: true, isBigEndian: true);
				output = RemovePadding(output);
				Buffer.BlockCopy(output, 0, buffer, outputLength, output.Length);
				inputOffset += blockSize;
				outputLength += output.Length;
			}
			while (inputOffset < data.Length);
			byte[] result = new byte[outputLength];
			Buffer.BlockCopy(buffer, 0, result, 0, outputLength);
			return result;
		}
	}
}
