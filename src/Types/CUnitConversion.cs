using System;
using System.Collections.Generic;

namespace DeviceDriver.Types
{
    /// <summary>
    /// Converts values between the units of the driver's enumeration lists. Temperatures convert
    /// through kelvin; between units of other quantities a value stays as it is.
    /// </summary>
    public static class CUnitConversion
    {
        /// <summary>Per temperature unit code: offset and factor, kelvin = (value + offset) * factor.</summary>
        static readonly Dictionary<UInt16, double[]> s_Temperatures = new Dictionary<UInt16, double[]>
        {
            { 1000, new[] { 0.0, 1.0 } },          // K
            { 1001, new[] { 273.15, 1.0 } },       // °C
            { 1002, new[] { 459.67, 1 / 1.8 } },   // °F
            { 1003, new[] { 0.0, 1 / 1.8 } },      // °R
        };

        public static double UnitConversion(UInt16 newUnit, double value, UInt16 oldUnit)
        {
            double[] from, to;
            if (!s_Temperatures.TryGetValue(oldUnit, out from) || !s_Temperatures.TryGetValue(newUnit, out to))
                return value;
            return (value + from[0]) * from[1] / to[1] - to[0];
        }
    }

    /// <summary>
    /// The texts of the string ids that enumerators' labels carry. A label is the attribute
    /// attrIdx_label_N, whose value is the string id N; a unit's text has the unit's code as id.
    /// </summary>
    public static class CStringTable
    {
        internal const string LabelPrefix = "attrIdx_label_";

        public static readonly Dictionary<UInt16, string> Texts = new Dictionary<UInt16, string>
        {
            { 1, "Identity check OK" },
            { 2, "Manufacturer ID does not match" },
            { 3, "Device type does not match" },
            { 4, "Device revision does not match" },
            { 5, "Communication error" },
            { 6, "Identity check ignored" },
            { 1000, "K" },
            { 1001, "°C" },
            { 1002, "°F" },
            { 1003, "°R" },
            { 1243, "mV" },
            { 1281, "Ohm" },
            { 1342, "%" },
        };
    }
}
