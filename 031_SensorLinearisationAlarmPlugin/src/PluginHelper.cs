using System;
using System.Globalization;

namespace SensorLinearisationAlarmPlugin
{
	/// <summary>Summary description for PluginHelper.</summary>
	internal class PluginHelper
	{
		/// <summary>
		/// Only the first character of the culture's decimal separator is kept, so it can be used
		/// as a plain string in Replace.
		/// </summary>
		internal static readonly string GlobalSeparator =
			CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToCharArray()[0].ToString();


		#region [Helper Functions]

		/// <summary>
		/// Convert a string to Double using the current culture's decimal separator
		/// </summary>
		/// <param name="value">The string possibly containing a Double</param>
		/// <param name="result">The output Double</param>
		/// <returns>True if the value is converted to a Double otherwise False</returns>
		internal static bool ToDouble(string value, out double result, bool allowEmptyString)
		{
			if (allowEmptyString)
			{
				if (string.IsNullOrEmpty(value))
				{
					value = "0.0";
				}
			}
			// Mapping "." to the culture separator lets "1.5" parse under cultures that use a
			// comma. With allowEmptyString, null or empty input parses as 0.
			return double.TryParse(value.Replace(".", GlobalSeparator), out result);
		}

		internal static string ToString(double value, int decimalPlaces)
		{
			return ToString(value, decimalPlaces, RoundDirection.Up);
		}

		internal static string ToString(double value, int decimalPlaces, RoundDirection rounding)
		{
			if (rounding == RoundDirection.Down && decimalPlaces >= 0)
			{
				// Only Down pre-rounds with Math.Round; both paths are then rounded again by the
				// "F" format.
				value = Math.Round(value, decimalPlaces);
			}

			string postNumber = "";
			if (decimalPlaces < 0)
			{
				postNumber = value.ToString().Replace(GlobalSeparator, ".");
			}
			else
			{
				postNumber = value.ToString("F" + decimalPlaces).Replace(GlobalSeparator, ".");
			}

			return postNumber;
		}
		#endregion
	}
}
