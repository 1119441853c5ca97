/*
 * Reads typed courier parameter values from a list of attributes keyed by code. Each getter takes
 * the first attribute whose Code equals one of the given codes' string values and whose Value is
 * not blank, then converts it. Booleans are true only for "1", and numbers parse with the
 * invariant culture without thousands separators. A missing or unparsable value gives null.
 * Sub-parcel variants look for codes prefixed with an index and "#", and GetSubParcelIndexes lists
 * the distinct indexes present.
 */
using TorvoVel.Attribute;
using TorvoVel.Enums;
using TorvoVel.Enums.Extensions;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace TorvoVel.Shipment.Mapper
{
    public class CourierParameterValuesSelector
    {
        /// <summary>
        /// Matches codes that start with one or more digits followed by "#", e.g. "2#X" is a
        /// sub-parcel entry for index 2 while "X" is not.
        /// </summary>
        private const string IS_SUB_PARCEL_PARAMETER_REGEX = "^[0-9]+#.*$"; 

        private readonly List<IAttribute> allCourierAttributeValues;

        public CourierParameterValuesSelector(List<IAttribute> courierAttributeValues)
        {
            // The list reference is stored rather than copied, so later changes to the list are
            // seen by the getters.
            allCourierAttributeValues = courierAttributeValues;
        }

        private List<IAttribute> GetSubPracelCourierAttributeValues()
        {
            var subParcelRegex = new Regex(IS_SUB_PARCEL_PARAMETER_REGEX);
            return allCourierAttributeValues.Where(x => subParcelRegex.IsMatch(x.Code)).ToList();
        }

        /// <summary>
        /// Codes are tried against each attribute in list order, so the first qualifying attribute
        /// in the list wins, not the first code given. Blank or whitespace values are skipped, so a
        /// later non-blank duplicate can still match.
        /// </summary>
        private IAttribute GetAttribute(params CourierParameterCode[] codes)
             => allCourierAttributeValues
                .FirstOrDefault(x => codes.Any(y => x.Code == y.GetStringValue() && !string.IsNullOrWhiteSpace(x.Value)));

        /// <summary>
        /// Builds the expected code from the index, "#" and the code string, e.g. index 1 and code
        /// string "A" match only an attribute coded "1#A".
        /// </summary>
        private IAttribute GetAttribute(int subParcelIndex, params CourierParameterCode[] codes)
             => allCourierAttributeValues
                .FirstOrDefault(x => codes.Any
                (y => x.Code == $"{subParcelIndex}#{y.GetStringValue()}" && !string.IsNullOrWhiteSpace(x.Value)));


        public bool? GetBoolean(params CourierParameterCode[] codes)
        {
            var attribute = GetAttribute(codes);

            // Any other non-blank value, including "true", yields false; null means no attribute
            // was found.
            if (attribute != null)
                return attribute.Value == "1";

            return null;
        }

        public bool? SubParcelGetBoolean(int subParcelIndex, params CourierParameterCode[] codes)
        {
            var attribute = GetAttribute(subParcelIndex, codes);

            if (attribute != null)
                return attribute.Value == "1";

            return null;
        }

        public float? GetFloat(params CourierParameterCode[] codes)
        {
            var attribute = GetAttribute(codes);

            // Uses the invariant culture, so "1.5" parses and "1,5" does not act as a decimal
            // comma. Thousands separators are not accepted; currency symbols still are.
            if (attribute != null && float.TryParse(attribute.Value, NumberStyles.Any & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out float result))
                return result;

            return null;
        }

        public float? SubParcelGetFloat(int subParcelIndex, params CourierParameterCode[] codes)
        {
            var attribute = GetAttribute(subParcelIndex, codes);

            if (attribute != null && float.TryParse(attribute.Value, NumberStyles.Any & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out float result))
                return result;

            return null;
        }

        public string GetString(params CourierParameterCode[] codes)
        {
            var attribute = GetAttribute(codes);

            if (attribute != null)
                return attribute.Value;

            return null;
        }

        public string SubParcelGetString(int subParcelIndex, params CourierParameterCode[] codes)
        {
            var attribute = GetAttribute(subParcelIndex, codes);

            if (attribute != null)
                return attribute.Value;

            return null;
        }

        public List<int> GetSubParcelIndexes()
        {
            var subParcelParams = GetSubPracelCourierAttributeValues();
            // Takes the text before the first "#" and parses it; the regex guarantees leading
            // digits, e.g. "12#A" gives 12. A digit run too large for int makes int.Parse throw.
            var paramsIndexes = subParcelParams.Select(x => x.Code.Substring(0, x.Code.IndexOf('#'))).Select(x => int.Parse(x));
            // Duplicates collapse, so attributes "2#A" and "2#B" give a single 2.
            var indexes = paramsIndexes.Select(x => x).Distinct().ToList();
            return indexes;
        }

        public int? GetInt(params CourierParameterCode[] codes)
        {
            var attribute = GetAttribute(codes);

            // Integer parsing rejects a fractional value such as "1.5" and returns null rather
            // than rounding.
            if (attribute != null && int.TryParse(attribute.Value, NumberStyles.Any & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int result))
                return result;

            return null;
        }

        public int? SubParcelGetInt(int subParcelIndex, params CourierParameterCode[] codes)
        {
            var attribute = GetAttribute(subParcelIndex, codes);

            if (attribute != null && int.TryParse(attribute.Value, NumberStyles.Any & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int result))
                return result;

            return null;
        }

        public DateTime? GetDate(params CourierParameterCode[] codes)
        {
            var attribute = GetAttribute(codes);

            // Unlike the numeric getters, dates parse with the current culture and default styles,
            // so the accepted formats depend on where the code runs.
            if (attribute != null && DateTime.TryParse(attribute.Value, out DateTime result))
                return result;

            return null;
        }

        public decimal? GetDecimal(params CourierParameterCode[] codes)
        {
            var attribute = GetAttribute(codes);

            // NumberStyles.Any keeps exponents allowed, so "1e2" parses as 100.
            if (attribute != null && decimal.TryParse(attribute.Value, NumberStyles.Any & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out decimal result))
                return result;

            return null;
        }

        public double? GetDouble(params CourierParameterCode[] codes)
        {
            var attribute = GetAttribute(codes);

            if (attribute != null && double.TryParse(attribute.Value, NumberStyles.Any & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double result))
                return result;

            return null;
        }

    }
}
