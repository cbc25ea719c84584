/*
 * Tests RsaPublicKeyCipher.Encrypt, which applies the public key block by block. Blocks of a known
 * layout are raised to the private exponent of a fresh 2048-bit key, and their payloads must come
 * back in order. Malformed input must throw CryptographicException with the expected message.
 */
using System;
using System.Linq;
using System.Numerics;
using System.Security.Cryptography;
using Licensing.Internals;
using Resources;
using Xunit;

namespace Zalvevan.AiSports.Common.Tests
{
	public class RsaPublicKeyCipherTests
	{
		private static readonly RSAParameters Key = RSA.Create(2048).ExportParameters(true);
		/// <summary>
		/// The cipher gets only the modulus and public exponent, while D stays in Key for Sign.
		/// </summary>
		private static readonly RsaPublicKeyCipher Cipher = new RsaPublicKeyCipher(new RSAParameters { Modulus = Key.Modulus, Exponent = Key.Exponent });

		/// <summary>
		/// Raises a plain block to the private exponent, so that the public key turns it back.
		/// </summary>
		private static byte[] Sign(byte[] plain)
		{
			BigInteger modulus = new BigInteger(Key.Modulus, isUnsigned: true, isBigEndian: true);
			BigInteger d = new BigInteger(Key.D, isUnsigned: true, isBigEndian: true);
			byte[] value = BigInteger.ModPow(new BigInteger(plain, isUnsigned: true, isBigEndian: true), d, modulus).ToByteArray(isUnsigned: true, isBigEndian: true);
			byte[] block = new byte[Key.Modulus.Length];
			// ModPow may yield fewer bytes than the modulus, so the value is right-aligned in a
			// zeroed block of full length.
			value.CopyTo(block, block.Length - value.Length);
			return block;
		}

		/// <summary>
		/// A block of the modulus's length: 10, 13, filler bytes of 7, a zero byte at the given index,
		/// then the payload filling the rest.
		/// </summary>
		private static byte[] Plain(byte payload, int zeroIndex = 10, byte first = 10, byte second = 13)
		{
			byte[] block = Enumerable.Repeat(payload, Key.Modulus.Length).ToArray();
			Array.Fill(block, (byte)7, 2, zeroIndex - 2);
			block[0] = first;
			block[1] = second;
			block[zeroIndex] = 0;
			return block;
		}

		[Fact]
		public void EncryptReturnsEachBlocksPayloadInOrder()
		{
			byte[] result = Cipher.Encrypt(Sign(Plain(1, 20)).Concat(Sign(Plain(2))).ToArray());
			// A 2048-bit key has a 256-byte modulus, so a zero at index 20 leaves 256 - 21 = 235
			// payload bytes, and the default zero at 10 leaves 245.
			int first = Key.Modulus.Length - 21;
			int second = Key.Modulus.Length - 11;
			Assert.Equal(Enumerable.Repeat((byte)1, first).Concat(Enumerable.Repeat((byte)2, second)), result);
		}

		/// <summary>
		/// The cases are input one byte too long, the modulus itself, swapped leading bytes, and a
		/// zero at index 9 that leaves seven filler bytes instead of eight.
		/// </summary>
		public static TheoryData<byte[], string> BadInputs => new TheoryData<byte[], string>
		{
			{ new byte[Key.Modulus.Length + 1], StringTable.GetString36() },
			{ Key.Modulus, StringTable.GetString37() },
			{ Sign(Plain(1, first: 13, second: 10)), StringTable.GetString35() },
			{ Sign(Plain(1, zeroIndex: 9)), StringTable.GetString35() }
		};

		[Theory]
		[MemberData(nameof(BadInputs))]
		public void EncryptRejectsMalformedInput(byte[] data, string message)
		{
			Assert.Equal(message, Assert.Throws<CryptographicException>(() => Cipher.Encrypt(data)).Message);
		}
	}
}
