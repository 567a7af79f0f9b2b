using System;

namespace ChartCommands
{
	/// <summary>
	/// Stands where the strings' decoder stood: each string is handed back as it is, with no decoding.
	/// </summary>
	internal static class StringDecoder
	{
		public static string Decode(string text)
		{
			return text;
		}

		public static string a(string text)
		{
			return text;
		}
	}
}
