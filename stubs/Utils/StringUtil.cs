// Stand-in for the GeneXus runtime's string, number and date utilities: the members the
// generated objects call, written from their callers; not the vendor's code.
using System;
using System.Globalization;
using System.Text;

namespace GeneXus.Utils
{
	public static partial class StringUtil
	{
		public static string Trim( string s )
		{
			return s == null ? "" : s.Trim(' ');
		}

		public static string RTrim( string s )
		{
			return s == null ? "" : s.TrimEnd(' ');
		}

		public static string LTrim( string s )
		{
			return s == null ? "" : s.TrimStart(' ');
		}

		/// <summary>The number right-aligned in a field of len characters with dec decimals.</summary>
		public static string Str( decimal value, int len, int dec )
		{
			return Math.Round(value, dec, MidpointRounding.AwayFromZero).ToString("F" + dec, CultureInfo.InvariantCulture).PadLeft(len);
		}

		/// <summary>Like Str, with decSep as the decimal separator and thSep between thousands.</summary>
		public static string NToC( decimal value, int len, int dec, string decSep, string thSep )
		{
			NumberFormatInfo nfi = new NumberFormatInfo();
			nfi.NumberDecimalSeparator = String.IsNullOrEmpty(decSep) ? "." : decSep;
			nfi.NumberGroupSeparator = thSep ?? "";
			string format = (String.IsNullOrEmpty(thSep) ? "F" : "N") + dec;
			return Math.Round(value, dec, MidpointRounding.AwayFromZero).ToString(format, nfi).PadLeft(len);
		}

		public static string LTrimStr( decimal value, int len, int dec )
		{
			return LTrim(Str(value, len, dec));
		}

		/// <summary>Pads s on the right with fill up to len characters; a longer s is cut.</summary>
		public static string PadR( string s, int len, string fill )
		{
			s = s ?? "";
			if ( s.Length >= len )
				return s.Substring(0, len);
			StringBuilder sb = new StringBuilder(s);
			char c = String.IsNullOrEmpty(fill) ? ' ' : fill[0];
			sb.Append(c, len - s.Length);
			return sb.ToString();
		}

		public static string Concat( string a, string b, string separator )
		{
			return (a ?? "") + (separator ?? "") + (b ?? "");
		}

		/// <summary>Ordinal comparison with trailing blanks ignored: 0 when equal.</summary>
		public static int StrCmp( string a, string b )
		{
			return String.CompareOrdinal(RTrim(a), RTrim(b));
		}
	}

	public static partial class NumberUtil
	{
		static readonly Random random = new Random();

		/// <summary>A number from 0 up to, not including, 1.</summary>
		public static double Random( )
		{
			lock ( random )
			{
				return random.NextDouble();
			}
		}

		/// <summary>Reads a number written with decSep as decimal separator; text that is not a number gives 0.</summary>
		public static decimal Val( string s, string decSep )
		{
			if ( String.IsNullOrWhiteSpace(s) )
				return 0;
			NumberFormatInfo nfi = new NumberFormatInfo();
			nfi.NumberDecimalSeparator = String.IsNullOrEmpty(decSep) ? "." : decSep;
			decimal value;
			return Decimal.TryParse(s.Trim(), NumberStyles.Number & ~NumberStyles.AllowThousands, nfi, out value) ? value : 0;
		}
	}

	public static partial class DateTimeUtil
	{
		public static DateTime ResetTime( DateTime value )
		{
			return value.Date;
		}
	}

	public static partial class GXUtil
	{
		public static void SaveToEventLog( string source, Exception e )
		{
			Console.Error.WriteLine(source + ": " + e);
		}
	}
}
