/*
 * Adds string extensions that repeat a string with a separator between copies and count the
 * non-empty pieces it splits into; both throw on null or empty input.
 */
using System;
using System.Linq;

namespace ScaleExpertCommon.Extension_methods
{
	public static class CExtensionString
	{
		public static string Multiplication(this string data, int value, string separator)
		{
			if (data == null)
				throw new NullReferenceException();
			if (data == "" || data == string.Empty)
				throw new Exception("Empty data string!");

			try
			{
				bool null_data = true;
				string buf     = data;

				// The first pass appends only the separator and later passes append the original
				// text plus the separator; Substring then drops one trailing character, so "ab",
				// 3, "," gives "ab,ab,ab".
				for (int i = 0; i < value; i++)
				{
					data     += string.Format(null_data ? "{0}" : "{0}{1}", (null_data ? separator : buf), separator);
					null_data = false;
				}

				data = data.Substring(0, (data.Length - 1));
			}
			catch (Exception exception)
			{ throw exception; }

			return data;
		}

		public static int WordCount(this string data, string separator)
		{
			int number = 0;

			if (data == null)
				throw new NullReferenceException();
			if (data == "" || data == string.Empty)
				throw new Exception("Empty data string!");

			try
			{
				// Empty entries are dropped, so "a,,b" split on "," counts 2.
				number = data.Split(new string[] { separator }, StringSplitOptions.RemoveEmptyEntries).Count();
			}
			catch (Exception exception)
			{ throw exception; }

			return number;
		}
	}
}
