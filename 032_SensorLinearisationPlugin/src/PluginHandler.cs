using System;
using System.Windows.Forms;
using PluginInterface;
using PPCommon.Data;
using System.Globalization;
using PluginProject.Properties;

namespace SensorLinearisationPlugin {
	internal struct GraphPoint {
		internal GraphPoint(string voltage, string displayValue) : this() {
			bool valid = true;
			double v = 0.0;
			double d = 0.0;
   
			// The && stops after a bad voltage and leaves DisplayValue at 0. Empty strings count
			// as invalid here.
			valid = PluginHelper.ToDouble(voltage, out v, false) &&  PluginHelper.ToDouble(displayValue, out d, false);

			Voltage = v;
			DisplayValue = d;
			IsValid = valid;
		}

		internal double Voltage { get; set; }
		internal double DisplayValue { get; set; }
		internal bool IsValid { get; set; }
	}

	class PluginHelper {

		/// <summary>
		/// This is read once at type load from the current culture's currency decimal mark, so a
		/// later culture change is not picked up.
		/// </summary>
		internal static readonly String GlobalSeparator = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToCharArray()[0].ToString();

		/// <summary>
		/// Converts a string into a double value.  This method uses the system decimal separator.
		/// </summary>
		/// <param name="value">
		/// Value to convert
		/// </param>
		/// <param name="result">
		/// Converted value
		/// </param>
		/// <returns>
		/// True if successful, false if not
		/// </returns>
		internal static Boolean ToDouble(String value, out Double result, Boolean allowEmptyString) {
			// Without allowEmptyString, a null value throws in Replace instead of returning false.
			if (allowEmptyString && String.IsNullOrEmpty(value)) {
				value = "0.0";
			}

			// Try convert this
			return Double.TryParse(value.Replace(".", PluginHelper.GlobalSeparator), out result);
		}

		/// <summary>
		/// Converts a double value into a string using the system decimal separator
		/// </summary>
		/// <param name="value">
		/// Value to convert
		/// </param>
		/// <param name="decimalPlaces">
		/// Number of decimal places required, -1 means undefined
		/// </param>
		/// <returns>
		/// Result of the conversion
		/// </returns>
		internal static String ToString(double value, int decimalPlaces) {
			return ToString(value, decimalPlaces, RoundDirection.Up);
		}

		/// <summary>
		/// Converts a double value into a string using the system decimal separator
		/// </summary>
		/// <param name="value">
		/// Value to convert
		/// </param>
		/// <param name="decimalPlaces">
		/// Number of decimal places required, -1 means undefined
		/// </param>
		/// <param name="rounding">
		/// Round direction
		/// </param>
		/// <returns>
		/// String value of the number.
		/// </returns>
		internal static String ToString(double value, int decimalPlaces, RoundDirection rounding) {

			// If we are rounding down, round now
			if (rounding == RoundDirection.Down && decimalPlaces >= 0) {
				// Math.Round rounds halves to even, while the F format rounds them away from zero,
				// so 0.5 at 0 places gives "0" here and "1" with Up.
				value = Math.Round(value, decimalPlaces);
			}

			// Do the straigh conversion
			String result = "";
			if (decimalPlaces < 0) {
				// This swaps the local mark back to a dot, so "1,5" becomes "1.5".
				result = value.ToString().Replace(PluginHelper.GlobalSeparator, ".");
			} else {
				result = value.ToString("F" + decimalPlaces).Replace(PluginHelper.GlobalSeparator, ".");
			}
			return result;
		}
	}
}
