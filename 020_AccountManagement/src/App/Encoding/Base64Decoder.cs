/*
 * Decodes Base64 text to a string, reading the bytes as UTF-16 little-endian.
 */
using System;
using System.Text;

namespace App.Encoding
{
	internal partial class Base64Decoder
	{
		internal static string DecodeBase64(string e)
		{
			// Malformed Base64 input throws FormatException.
			byte[] bytes = Convert.FromBase64String(e);
			return System.Text.Encoding.Unicode.GetString(bytes, 0, bytes.Length);
		}
	}
}
