/*
 * Extension methods that read an attribute's value as bool, int or text, and write it from an
 * object or from parsed text. A value lives either in the string Value or in ValueObject, and
 * SetValue keeps only one of them set. The readers check ValueObject's type first and otherwise
 * fall back on GetValueString. ParseAndSetValue converts raw text by attribute class type and
 * throws on input it cannot accept.
 */
using TorvoVel.Attribute.Implementation;
using TorvoVel.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorvoVel.Attribute.Extensions
{
    public static class AttributeExtensions
    {
        /// <summary>
        /// Pobranie wartości atrybutu typu boolean
        /// </summary>
        public static bool? GetValueBoolean(this IAttribute attribute)
        {
            // Checks run in this order: a bool ValueObject, then a ValueInt of 1 or 0, then the
            // text form against yes and no words, then bool.TryParse. For example, a decimal
            // ValueObject of 1 becomes the text 1 and yields true.
            if (attribute.ValueObject is bool)
                return (bool)attribute.ValueObject;
            if (attribute.ValueInt == 1)
                return true;
            if (attribute.ValueInt == 0)
                return false;
            string value = attribute.GetValueString();
            if (value != null)
            {
                if (value.ToLower() == "1" || value.ToLower() == "tak" || value.ToLower() == "yes" || value.ToLower() == "true")
                    return true;
                if (value.ToLower() == "0" || value.ToLower() == "nie" || value.ToLower() == "no" || value.ToLower() == "false")
                    return false;
            }
            // Reached only when no word list matched. bool.TryParse ignores case and surrounding
            // white space, so ' True ' still gives true, while null or other text gives null.
            if (bool.TryParse(value, out bool result))
                return result;
            return null;
        }

        /// <summary>
        /// Pobranie wartości atrybutu typu integer
        /// </summary>
        public static int? GetValueInt(this IAttribute attribute)
        {
            if (attribute.ValueObject is int)
                return (int)attribute.ValueObject;
            // Falls back to parsing the text form, so a decimal ValueObject of 5 gives 5, but 5.5
            // gives null.
            if (int.TryParse(attribute.GetValueString(), out int result))
                return result;
            return null;
        }

        /// <summary>
        /// Pobranie wartości atrybutu w formie tekstu
        /// </summary>
        public static string GetValueString(this IAttribute attribute)
        {
            // A whitespace-only Value is skipped. A decimal ValueObject prints with up to four
            // decimals in the current culture, so 12.50 becomes 12.5; other objects use ToString.
            if (!string.IsNullOrWhiteSpace(attribute.Value))
                return attribute.Value;
            decimal? decimalValue = attribute.ValueObject as decimal?;
            if (decimalValue.HasValue)
                return decimalValue.Value.ToString("0.####");
            if (attribute.ValueObject != null)
                return attribute.ValueObject.ToString();
            return null;
        }

        /// <summary>
        /// Ustawienie wartości atrybutowi
        /// </summary>
        public static void SetValue(this IAttribute attribute, object valueObject)
        {
            // Strings go to Value and everything else, null included, to ValueObject, and the
            // other slot is cleared; SetValue(null) therefore empties both.
            if (valueObject is string)
            {
                attribute.Value = (string)valueObject;
                attribute.ValueObject = null;
            }
            else
            {
                attribute.Value = null;
                attribute.ValueObject = valueObject;
            }
        }

        /// <summary>
        /// Parsowanie wartości i przypisanie atrybutowi
        /// </summary>
        public static void ParseAndSetValue(this IAttribute attribute, string value, int? attributeType, List<string> validValues)
        {
            // These checks run before the empty-input shortcut: a null attribute or attributeType
            // throws even for empty text, but an unsupported type goes undetected when the text is
            // empty.
            if (attribute == null)
                throw new NullReferenceException("attribute");
            if (attributeType == null)
                throw new NullReferenceException("attributeType");
            // Empty input clears the value and returns without parsing.
            if (string.IsNullOrWhiteSpace(value))
            {
                SetValue(attribute, null);
                return;
            }

            // Any integer casts to the enum, so an unknown number passes this check and reaches
            // the switch's default branch.
            AttributeClassTypes? classType = (AttributeClassTypes?)attributeType;
            if (classType == null || classType == AttributeClassTypes.Unset)
                throw new Exception(string.Format("Nieobsługiwany typ atrybutu: '{0}'", attributeType));
            if (classType == AttributeClassTypes.list && validValues == null)
                throw new NullReferenceException("validValues");
            // Built once with the raw value and class type, then thrown by each branch that
            // rejects the input.
            Exception exception = new Exception($"Nieprawidłowa wartość ('{value}') dla atrybutu klasy ('{classType}').");
            switch (classType)
            {
                case AttributeClassTypes.boolean:
                    var positiveValues = new[] { "1", "yes", "true", "tak" };
                    var negativeValues = new[] { "0", "no", "false", "nie" };
                    // Case is ignored but the text is not trimmed, so ' yes ' matches neither list
                    // and throws.
                    if (positiveValues.Contains(value?.ToLower(), StringComparer.Create(System.Globalization.CultureInfo.CurrentCulture, true)))
                        SetValue(attribute, true);
                    else if (negativeValues.Contains(value?.ToLower(), StringComparer.Create(System.Globalization.CultureInfo.CurrentCulture, true)))
                        SetValue(attribute, false);
                    else
                        throw exception;
                    break;
                case AttributeClassTypes.text:
                    SetValue(attribute, value);
                    break;
                case AttributeClassTypes.number:
                    // The current culture is tried first and wins whenever it accepts the text.
                    // The invariant culture catches the rest, such as 2.75 when the current
                    // culture uses a comma decimal separator and rejects the dot. NumberStyles.Any
                    // also admits signs, group separators, currency symbols and exponents.
                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out decimal dResult))
                        SetValue(attribute, dResult);
                    else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out dResult))
                        SetValue(attribute, dResult);
                    else
                        throw exception;
                    break;
                case AttributeClassTypes.list:
                    // Matching ignores case, but the input's own casing is stored: red checked
                    // against Red stores red.
                    if (validValues.Contains(value, StringComparer.Create(System.Globalization.CultureInfo.CurrentCulture, true)))
                        SetValue(attribute, value);
                    else
                        throw exception;
                    break;
                case AttributeClassTypes.integer:
                    // Uses the same two-culture order as number. A zero fraction such as 5.0
                    // parses to 5, while 5.5 fails and throws.
                    if (int.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out int iResult))
                        SetValue(attribute, iResult);
                    else if (int.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out iResult))
                        SetValue(attribute, iResult);
                    else
                        throw exception;
                    break;
                case AttributeClassTypes.dateTime:
                    // Uses the current culture only, with no invariant fallback.
                    if (DateTime.TryParse(value, out DateTime dtResult))
                        SetValue(attribute, dtResult);
                    else
                        throw exception;
                    break;
                default:
                    throw new Exception(string.Format("Nieobsługiwany typ atrybutu: '{0}'", attributeType));
            }
        }

        /// <summary>
        /// Parsowanie wartości i przypisanie atrybutowi
        /// </summary>
        public static void ParseAndSetValue(this IAttribute attribute, string value, AttributeClassTypes attributeType, List<string> validValues)
        {
            // Casts the enum to int? and runs all checks of the int? overload.
            ParseAndSetValue(attribute, value, (int?)attributeType, validValues);
        }

        /// <summary>
        /// Wyczyszczenie wartości atrybutu
        /// </summary>
        public static void ClearValue(this IAttribute attribute)
        {
            SetValue(attribute, null);
        }
    }
}
