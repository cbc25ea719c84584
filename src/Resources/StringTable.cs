/*
 * Serves 62 text strings out of one masked byte array. The static constructor unmasks EncodedData
 * in place before any accessor can run. Each GetStringNN accessor then returns its slot in
 * StringCache, or on first use has GetString decode a fixed UTF-8 byte slice, store it in that
 * slot and return it. The slices lie end to end: each offset equals the previous offset plus its
 * count, running from 0 up to 1757 + 20 = 1777, the array length, so every byte belongs to exactly
 * one string.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace Resources
{
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal class StringTable
	{
		/// <summary>
		/// Holds masked bytes only until the static constructor finishes; after that it holds the
		/// plain UTF-8 bytes that GetString reads. It is internal and writable, so any later change
		/// alters every string not yet cached.
		/// </summary>
		internal static byte[] EncodedData;
		/// <summary>
		/// One slot per accessor, indices 0 to 61. A null slot means that string has not been
		/// decoded yet, and a cached string no longer depends on EncodedData.
		/// </summary>
		internal static string[] StringCache = new string[62];
		static StringTable()
		{
			// The length of 1777 must match the end of the last slice, which GetString61 reads
			// from byte 1757 for 20 bytes.
			EncodedData = new byte[1777]
			{
				211, 209, 247, 200, 199, 240, 223, 221, 205, 209, 212, 143, 202, 206, 199, 67,
				5, 59, 94, 13, 5, 90, 24, 12, 90, 7, 21, 82, 54, 53, 82, 10,
				10, 109, 60, 50, 104, 44, 12, 107, 29, 38, 101, 61, 4, 98, 60, 61,
				121, 27, 26, 216, 242, 246, 254, 252, 240, 242, 192, 228, 222, 226, 253, 193,
				131, 198, 219, 196, 162, 134, 139, 133, 150, 159, 190, 157, 181, 175, 165, 215,
				207, 205, 213, 212, 211, 210, 209, 208, 223, 222, 221, 220, 219, 218, 217, 216,
				231, 230, 229, 181, 238, 152, 164, 162, 174, 166, 224, 135, 163, 166, 176, 176,
				168, 190, 226, 249, 162, 164, 236, 241, 255, 226, 229, 172, 57, 107, 78, 174,
				27, 86, 101, 72, 77, 71, 69, 67, 71, 3, 100, 72, 65, 66, 87, 81,
				73, 93, 87, 75, 83, 94, 72, 94, 66, 70, 94, 84, 66, 64, 91, 71,
				97, 120, 108, 96, 125, 100, 127, 105, 107, 100, 101, 114, 114, 116, 101, 118,
				105, 126, 117, 123, 114, 102, 106, 120, 96, 96, 121, 126, 120, 99, 125, 120,
				15, 24, 28, 8, 3, 31, 42, 8, 3, 23, 21, 19, 3, 44, 1, 28,
				9, 159, 192, 244, 150, 252, 193, 153, 202, 201, 151, 216, 204, 148, 244, 247,
				172, 215, 226, 175, 193, 223, 169, 194, 212, 166, 200, 241, 160, 234, 224, 172,
				217, 243, 188, 226, 232, 184, 198, 217, 181, 218, 233, 180, 232, 214, 176, 234,
				11, 77, 41, 6, 77, 47, 46, 233, 203, 196, 197, 210, 210, 212, 207, 192,
				195, 205, 217, 213, 203, 218, 218, 216, 211, 199, 197, 195, 211, 196, 148, 92,
				30, 18, 96, 38, 33, 107, 55, 46, 101, 35, 1, 103, 26, 45, 98, 58,
				26, 125, 44, 34, 113, 35, 16, 123, 5, 51, 118, 31, 30, 113, 9, 22,
				12, 125, 111, 13, 85, 89, 10, 99, 106, 5, 125, 98, 2, 95, 106, 3,
				102, 87, 30, 101, 68, 27, 68, 112, 21, 104, 72, 22, 90, 81, 27, 73,
				70, 35, 103, 126, 40, 108, 76, 43, 93, 102, 38, 79, 78, 33, 89, 70,
				61, 123, 89, 54, 98, 83, 58, 85, 68, 52, 113, 125, 50, 108, 98, 48,
				165, 186, 207, 189, 177, 202, 163, 181, 199, 175, 182, 201, 137, 178, 195, 177,
				146, 221, 182, 177, 216, 162, 191, 216, 133, 129, 217, 177, 136, 209, 168, 170,
				229, 183, 132, 225, 161, 184, 228, 140, 150, 228, 179, 186, 224, 143, 149, 225,
				161, 183, 240, 173, 179, 251, 165, 173, 244, 157, 152, 247, 139, 148, 242, 157,
				252, 141, 230, 225, 136, 242, 239, 138, 217, 206, 134, 253, 249, 129, 234, 237,
				156, 230, 251, 158, 222, 254, 148, 218, 209, 149, 238, 225, 147, 211, 197, 157,
				254, 238, 172, 241, 195, 169, 216, 226, 164, 207, 193, 166, 220, 195, 11, 4,
				31, 11, 189, 248, 245, 186, 217, 216, 183, 192, 216, 180, 238, 219, 179, 251,
				61, 77, 27, 60, 74, 23, 33, 75, 54, 12, 70, 45, 39, 64, 62, 33,
				95, 26, 19, 92, 59, 58, 90, 21, 19, 86, 12, 62, 212, 194, 210, 211,
				239, 249, 248, 229, 239, 230, 226, 238, 235, 243, 232, 228, 244, 243, 225, 253,
				238, 182, 181, 180, 179, 178, 222, 216, 213, 218, 222, 177, 198, 194, 214, 217,
				163, 168, 200, 162, 171, 182, 193, 192, 207, 206, 205, 236, 236, 170, 173, 172,
				185, 178, 146, 184, 176, 189, 155, 150, 131, 155, 155, 152, 177, 206, 131, 197,
				136, 138, 153, 140, 136, 142, 141, 130, 129, 130, 167, 249, 135, 138, 141, 140,
				153, 152, 191, 146, 157, 158, 187, 152, 147, 169, 186, 147, 231, 191, 224, 250,
				28, 93, 109, 95, 104, 90, 124, 30, 86, 16, 73, 100, 75, 42, 46, 71,
				85, 14, 79, 10, 11, 125, 112, 12, 119, 101, 81, 68, 121, 115, 5, 120,
				56, 76, 120, 90, 107, 77, 35, 103, 105, 121, 119, 66, 50, 110, 101, 117,
				80, 73, 78, 88, 39, 72, 100, 110, 96, 126, 127, 71, 116, 91, 101, 36,
				60, 9, 42, 30, 7, 60, 2, 58, 20, 37, 51, 54, 13, 41, 52, 104,
				112, 15, 60, 62, 21, 48, 78, 5, 62, 4, 18, 29, 46, 4, 14, 33,
				122, 47, 17, 98, 97, 1, 125, 34, 17, 104, 118, 2, 28, 30, 54, 7,
				63, 104, 11, 40, 4, 48, 12, 24, 5, 98, 49, 40, 96, 59, 98, 52,
				198, 155, 153, 200, 229, 157, 244, 248, 201, 207, 202, 145, 241, 254, 139, 206,
				245, 182, 178, 193, 200, 239, 141, 238, 225, 133, 209, 196, 239, 207, 155, 140,
				216, 198, 217, 234, 165, 199, 214, 236, 233, 192, 244, 197, 179, 237, 192, 224,
				246, 227, 251, 241, 221, 220, 235, 204, 167, 214, 192, 232, 248, 184, 246, 195,
				153, 178, 138, 171, 183, 155, 221, 168, 145, 181, 142, 202, 215, 172, 147, 214,
				131, 140, 202, 244, 244, 173, 158, 173, 149, 192, 181, 180, 135, 154, 151, 154,
				229, 166, 189, 255, 171, 224, 136, 189, 173, 176, 242, 130, 169, 169, 147, 189,
				152, 173, 141, 170, 186, 149, 139, 147, 161, 135, 155, 149, 142, 162, 231, 184,
				24, 69, 98, 80, 86, 98, 95, 121, 23, 74, 20, 91, 76, 23, 82, 18,
				83, 112, 94, 84, 7, 50, 54, 5, 120, 94, 71, 119, 122, 83, 12, 122,
				110, 36, 102, 48, 61, 74, 94, 105, 45, 106, 109, 117, 48, 82, 61, 48,
				79, 93, 87, 104, 113, 41, 83, 47, 74, 103, 84, 94, 69, 98, 101, 115,
				2, 40, 32, 47, 86, 54, 39, 32, 84, 55, 58, 74, 19, 84, 85, 44,
				66, 74, 53, 76, 77, 26, 43, 112, 120, 4, 56, 11, 37, 88, 16, 45,
				11, 12, 123, 98, 52, 36, 20, 56, 116, 14, 38, 7, 53, 41, 2, 12,
				13, 21, 16, 11, 103, 57, 119, 51, 23, 26, 96, 96, 1, 100, 2, 16,
				156, 195, 240, 156, 212, 218, 237, 254, 242, 145, 225, 239, 232, 246, 149, 233,
				239, 240, 238, 244, 250, 202, 219, 143, 246, 190, 186, 220, 204, 218, 155, 221,
				251, 241, 228, 240, 236, 201, 222, 218, 218, 210, 240, 181, 177, 178, 242, 182,
				248, 203, 169, 246, 251, 203, 234, 207, 241, 166, 164, 168, 196, 248, 229, 215,
				179, 146, 173, 161, 157, 134, 190, 185, 134, 128, 177, 176, 174, 145, 210, 173,
				169, 129, 160, 177, 178, 208, 168, 180, 129, 139, 191, 252, 252, 178, 223, 182,
				140, 129, 133, 152, 163, 172, 134, 134, 237, 139, 151, 246, 161, 247, 142, 162,
				156, 168, 171, 140, 159, 139, 155, 229, 135, 234, 226, 184, 179, 163, 129, 152,
				99, 123, 102, 69, 68, 97, 125, 78, 9, 122, 78, 118, 100, 100, 17, 14,
				94, 88, 124, 91, 86, 124, 77, 95, 88, 11, 119, 70, 121, 58, 62, 70,
				70, 96, 39, 126, 125, 92, 71, 126, 83, 58, 77, 83, 118, 74, 61, 124,
				79, 118, 80, 124, 41, 70, 36, 83, 106, 105, 85, 105, 37, 46, 118, 81,
				88, 94, 94, 94, 23, 40, 26, 89, 11, 13, 44, 24, 33, 44, 21, 1,
				30, 33, 78, 50, 9, 20, 16, 5, 0, 60, 6, 36, 61, 68, 27, 120,
				64, 42, 127, 11, 8, 100, 52, 53, 22, 54, 13, 13, 63, 10, 15, 29,
				61, 25, 9, 59, 60, 21, 52, 31, 4, 54, 37, 31, 57, 32, 18, 59,
				204, 206, 228, 200, 226, 154, 217, 204, 197, 140, 139, 214, 236, 207, 157, 255,
				241, 200, 225, 241, 211, 197, 245, 197, 219, 133, 234, 215, 251, 129, 254, 242,
				206, 134, 130, 207, 217, 220, 237, 192, 207, 197, 240, 243, 209, 195, 210, 192,
				226, 241, 249, 200, 250, 251, 253, 214, 227, 214, 211, 208, 225, 210, 213, 212,
				187, 214, 213, 228, 228, 194, 193, 192, 207, 206, 165, 175, 162, 199, 180, 176,
				184, 183, 177, 186, 222, 180, 185, 164, 223, 222, 221, 220, 219, 17, 99, 85,
				44, 94, 64, 46, 84, 75, 41, 108, 105, 38, 69, 68, 35, 121, 65, 45,
				125, 120, 61, 118, 88, 57, 73, 109, 52, 94, 126, 53, 110, 90, 49, 69,
				162, 195, 143, 173, 198, 163, 175, 206, 162, 161, 197, 171, 134, 194, 139, 163,
				220, 174, 136, 223, 179, 145, 218, 170, 146, 213, 165, 185, 83, 69, 70, 90,
				120, 69, 105, 100, 107, 95, 126, 98, 97, 102, 115, 114, 105, 117, 77, 97,
				104, 116, 119, 109, 66, 124, 117, 112, 100, 33, 71, 64, 90, 68, 81, 89,
				47, 40, 60, 73, 68, 79, 42, 63, 45, 46, 64, 54, 15, 9, 87, 87,
				37, 43, 10, 22, 29, 26, 15, 14, 29, 1, 62, 62, 56, 50, 94, 95,
				96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 101,
				25, 11, 13, 121, 24, 58, 61, 41, 39, 33, 53, 107, 118, 125, 25, 58,
				206, 206, 196, 250, 203, 221, 197, 204, 206, 237, 213, 204, 196, 194, 214, 246,
				255, 247, 253, 250, 234, 159, 150, 157, 244, 225, 255, 252, 150, 224, 221, 219,
				185, 185, 215, 205, 231, 252, 231, 201, 240, 234, 246, 228, 214, 201, 212, 193,
				255, 237, 241, 250, 251, 214, 216, 206, 209, 192, 217, 205, 213, 246, 228, 225,
				131, 132, 134, 195, 196, 197, 198, 199, 200, 201, 202, 203, 204, 205, 206, 207,
				208, 209, 210, 211, 212, 223, 184, 148, 129, 152, 208, 183, 147, 150, 128, 128,
				184, 174, 242, 233, 228, 130, 141, 142, 131, 167, 164, 179, 163, 180, 183, 150,
				159, 151, 157, 154, 138, 255, 246, 253, 148, 129, 159, 156, 246, 128, 189, 187,
				25, 25, 119, 103, 75, 91, 91, 66, 80, 72, 97, 69, 71, 87, 80, 64,
				72, 27, 111, 113, 123, 109, 121, 29, 98, 91, 73, 66, 95, 84, 85, 89,
				75, 111, 105, 121, 122, 106, 126, 48, 86, 81, 85, 68, 86, 68, 77, 89,
				91, 127, 121, 105, 106, 122, 110, 73, 107, 99, 117, 88, 82, 90, 117, 123,
				31, 13, 9, 10, 26, 26, 30, 8, 16, 73, 74, 75, 76, 77, 78, 79,
				80, 81, 82, 83, 84, 85, 86, 87, 88, 89, 90, 91, 92, 93, 84, 59,
				47, 63, 63, 38, 60, 36, 108, 12, 38, 34, 48, 53, 35, 53, 126, 101,
				112
			};
			// Each byte is XORed with its own index and with 0xAA. Because XOR undoes itself, the
			// same mask turns plain bytes into this table and back. The cast keeps only the low
			// eight bits: at index 300 (0x12C) the mask is 0x12C ^ 0xAA = 0x186, which truncates
			// to 0x86. The pass runs once, as any static constructor does, so no byte is unmasked
			// twice.
			for (int i = 0; i < EncodedData.Length; i++)
			{
				EncodedData[i] = (byte)(EncodedData[i] ^ i ^ 0xAA);
			}
		}
		/// <summary>
		/// Decodes count bytes starting at offset as UTF-8, so count is a byte length, not a
		/// character count, and multi-byte characters give a string shorter than count. It stores
		/// the result in StringCache[index] before returning, so each caller must pass the slot
		/// that belongs to its slice. Two threads making the first call together may both decode,
		/// but they store equal strings.
		/// </summary>
		private static string GetString(int index, int offset, int count)
		{
			string text = Encoding.UTF8.GetString(EncodedData, offset, count);
			StringCache[index] = text;
			return text;
		}
		/// <summary>
		/// Every accessor follows this pattern: ?? returns the cached string when its slot is
		/// filled, and otherwise GetString decodes and caches it. This first slice covers bytes 0
		/// to 14.
		/// </summary>
		public static string GetString00()
		{
			return StringCache[0] ?? GetString(0, 0, 15);
		}
		public static string GetString01()
		{
			// Starts at byte 15, exactly where the slice of GetString00 ends, and runs through
			// byte 29.
			return StringCache[1] ?? GetString(1, 15, 15);
		}
		public static string GetString02()
		{
			// Covers bytes 30 to 50, directly after GetString01.
			return StringCache[2] ?? GetString(2, 30, 21);
		}
		public static string GetString03()
		{
			// Covers bytes 51 to 72.
			return StringCache[3] ?? GetString(3, 51, 22);
		}
		public static string GetString04()
		{
			// Covers bytes 73 to 75, one of the three-byte slices.
			return StringCache[4] ?? GetString(4, 73, 3);
		}
		public static string GetString05()
		{
			return StringCache[5] ?? GetString(5, 76, 6);
		}
		public static string GetString06()
		{
			// Covers bytes 82 to 98; the next slice starts at 99.
			return StringCache[6] ?? GetString(6, 82, 17);
		}
		public static string GetString07()
		{
			return StringCache[7] ?? GetString(7, 99, 18);
		}
		public static string GetString08()
		{
			return StringCache[8] ?? GetString(8, 117, 13);
		}
		public static string GetString09()
		{
			// Covers bytes 130 to 144.
			return StringCache[9] ?? GetString(9, 130, 15);
		}
		public static string GetString10()
		{
			return StringCache[10] ?? GetString(10, 145, 6);
		}
		public static string GetString11()
		{
			// Another three-byte slice, bytes 151 to 153.
			return StringCache[11] ?? GetString(11, 151, 3);
		}
		public static string GetString12()
		{
			return StringCache[12] ?? GetString(12, 154, 8);
		}
		public static string GetString13()
		{
			return StringCache[13] ?? GetString(13, 162, 5);
		}
		public static string GetString14()
		{
			return StringCache[14] ?? GetString(14, 167, 7);
		}

		public static string GetString15()
		{
			return StringCache[15] ?? GetString(15, 174, 8);
		}
		public static string GetString16()
		{
			return StringCache[16] ?? GetString(16, 182, 7);
		}
		public static string GetString17()
		{
			return StringCache[17] ?? GetString(17, 189, 9);
		}
		public static string GetString18()
		{
			// Covers bytes 198 to 223.
			return StringCache[18] ?? GetString(18, 198, 26);
		}
		public static string GetString19()
		{
			// Covers bytes 224 to 262, 39 bytes, the longest slice before GetString26.
			return StringCache[19] ?? GetString(19, 224, 39);
		}
		public static string GetString20()
		{
			return StringCache[20] ?? GetString(20, 263, 7);
		}
		public static string GetString21()
		{
			// Covers bytes 270 to 272.
			return StringCache[21] ?? GetString(21, 270, 3);
		}
		public static string GetString22()
		{
			return StringCache[22] ?? GetString(22, 273, 5);
		}
		public static string GetString23()
		{
			return StringCache[23] ?? GetString(23, 278, 8);
		}
		public static string GetString24()
		{
			return StringCache[24] ?? GetString(24, 286, 13);
		}
		public static string GetString25()
		{
			return StringCache[25] ?? GetString(25, 299, 27);
		}
		public static string GetString26()
		{
			// Covers bytes 326 to 394, 69 bytes.
			return StringCache[26] ?? GetString(26, 326, 69);
		}
		public static string GetString27()
		{
			// Covers bytes 395 to 460, 66 bytes, ending just before GetString28 at 461.
			return StringCache[27] ?? GetString(27, 395, 66);
		}
		public static string GetString28()
		{
			return StringCache[28] ?? GetString(28, 461, 21);
		}
		public static string GetString29()
		{
			return StringCache[29] ?? GetString(29, 482, 34);
		}
		public static string GetString30()
		{
			return StringCache[30] ?? GetString(30, 516, 24);
		}
		public static string GetString31()
		{
			// Covers bytes 540 to 545.
			return StringCache[31] ?? GetString(31, 540, 6);
		}
		public static string GetString32()
		{
			return StringCache[32] ?? GetString(32, 546, 5);
		}
		public static string GetString33()
		{
			return StringCache[33] ?? GetString(33, 551, 10);
		}
		public static string GetString34()
		{
			// Covers bytes 561 to 1372. At 812 bytes it is by far the largest slice, close to half
			// of the 1777-byte table, so the first call to this accessor does the most decoding
			// work.
			return StringCache[34] ?? GetString(34, 561, 812);
		}
		public static string GetString35()
		{
			// Covers bytes 1373 to 1387, starting right after the 812-byte slice.
			// RsaPublicKeyCipher uses this string as the message for both of its padding checks.
			return StringCache[35] ?? GetString(35, 1373, 15);
		}
		public static string GetString36()
		{
			// Covers bytes 1388 to 1417. RsaPublicKeyCipher.Encrypt uses it when the input length
			// is not a multiple of the block size.
			return StringCache[36] ?? GetString(36, 1388, 30);
		}
		public static string GetString37()
		{
			// Covers bytes 1418 to 1435. RsaPublicKeyCipher.Encrypt uses it when a block's integer
			// is not below the modulus.
			return StringCache[37] ?? GetString(37, 1418, 18);
		}
		public static string GetString38()
		{
			return StringCache[38] ?? GetString(38, 1436, 5);
		}
		public static string GetString39()
		{
			// Covers bytes 1441 to 1444.
			return StringCache[39] ?? GetString(39, 1441, 4);
		}
		public static string GetString40()
		{
			return StringCache[40] ?? GetString(40, 1445, 11);
		}
		public static string GetString41()
		{
			return StringCache[41] ?? GetString(41, 1456, 10);
		}
		public static string GetString42()
		{
			// Covers bytes 1466 to 1468, the last of the three-byte slices.
			return StringCache[42] ?? GetString(42, 1466, 3);
		}
		public static string GetString43()
		{
			// Covers bytes 1469 to 1497.
			return StringCache[43] ?? GetString(43, 1469, 29);
		}
		public static string GetString44()
		{
			return StringCache[44] ?? GetString(44, 1498, 4);
		}
		public static string GetString45()
		{
			return StringCache[45] ?? GetString(45, 1502, 16);
		}
		public static string GetString46()
		{
			return StringCache[46] ?? GetString(46, 1518, 16);
		}
		public static string GetString47()
		{
			return StringCache[47] ?? GetString(47, 1534, 5);
		}
		public static string GetString48()
		{
			return StringCache[48] ?? GetString(48, 1539, 12);
		}
		public static string GetString49()
		{
			// Covers bytes 1551 to 1579.
			return StringCache[49] ?? GetString(49, 1551, 29);
		}
		public static string GetString50()
		{
			return StringCache[50] ?? GetString(50, 1580, 11);
		}
		public static string GetString51()
		{
			return StringCache[51] ?? GetString(51, 1591, 5);
		}
		public static string GetString52()
		{
			return StringCache[52] ?? GetString(52, 1596, 7);
		}
		public static string GetString53()
		{
			return StringCache[53] ?? GetString(53, 1603, 17);
		}
		public static string GetString54()
		{
			return StringCache[54] ?? GetString(54, 1620, 17);
		}
		public static string GetString55()
		{
			return StringCache[55] ?? GetString(55, 1637, 10);
		}
		public static string GetString56()
		{
			// Covers bytes 1647 to 1707, 61 bytes, the second-longest slice after GetString34.
			return StringCache[56] ?? GetString(56, 1647, 61);
		}
		public static string GetString57()
		{
			return StringCache[57] ?? GetString(57, 1708, 4);
		}
		public static string GetString58()
		{
			return StringCache[58] ?? GetString(58, 1712, 13);
		}
		public static string GetString59()
		{
			return StringCache[59] ?? GetString(59, 1725, 12);
		}
		public static string GetString60()
		{
			// Covers bytes 1737 to 1756.
			return StringCache[60] ?? GetString(60, 1737, 20);
		}
		public static string GetString61()
		{
			// The final slice, bytes 1757 to 1776, ends on the last byte of EncodedData.
			return StringCache[61] ?? GetString(61, 1757, 20);
		}
	}
}
