/*
 * Lookup helpers over lists of configuration entries keyed by Code. Each entry carries a first and
 * a second set of string, int and numeric values. The simple getters pick the first entry, or
 * every entry, with a code and return one of its values. The mapping methods treat the two value
 * sets as the two ends of a translation. Given values on one side, they look for an entry in up to
 * three passes: a full match, a string-only match, then a "*" wildcard entry. The caller then
 * reads the other side. The IdAndValue variants wrap that result and can pass an unmapped input
 * string through.
 */
using TorvoVel.Attribute;
using TorvoVel.Configuration.Implementation;
using TorvoVel.Main;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorvoVel.Configuration.Extensions
{
    public static class ConfigurationExtensions
    {
        /// <summary>
        /// Collects the non-null IntValue of every entry with the code. FindAll never returns null,
        /// so a missing code gives an empty list rather than null.
        /// </summary>
        public static List<int> ConfigurationList_GetIntList(this List<Implementation.Configuration> configurationList, string code)
        {
            var list = configurationList.ConfigurationList_GetList(code);
            if (list != null)
                return list
                    .Where(item => item.IntValue != null)
                    .Select(item => item.IntValue.Value)
                    .ToList();
            return null;
        }

        /// <summary>
        /// Null StringValues are kept, so the result has one item per matching entry, in list
        /// order.
        /// </summary>
        public static List<string> ConfigurationList_GetStringList(this List<Implementation.Configuration> configurationList, string code)
        {
            var list = configurationList.ConfigurationList_GetList(code);
            if (list != null)
                return list.Select(item => item.StringValue).ToList();
            return null;
        }

        /// <summary>
        /// Only the first entry with the code counts; later duplicates are ignored. A missing code
        /// gives null.
        /// </summary>
        public static string ConfigurationList_GetString(this List<Implementation.Configuration> configurationList, string code)
        {
            var configuration =  configurationList.ConfigurationList_Get(code);
            if (configuration != null)
                return configuration.StringValue;
            return null;
        }

        /// <summary>
        /// Like ConfigurationList_GetString, but reads the second string of the first matching
        /// entry.
        /// </summary>
        public static string ConfigurationList_GetString2(this List<Implementation.Configuration> configurationList, string code)
        {
            var configuration = configurationList.ConfigurationList_Get(code);
            if (configuration != null)
                return configuration.StringValue2;
            return null;
        }

        /// <summary>
        /// Null comes back both when no entry matches and when the entry's IntValue is null, so
        /// callers cannot tell the two apart.
        /// </summary>
        public static int? ConfigurationList_GetIntNullable(this List<Implementation.Configuration> configurationList, string code)
        {
            var configuration = configurationList.ConfigurationList_Get(code);
            if (configuration != null)
                return configuration.IntValue;
            return null;
        }

        /// <summary>
        /// Reads IntValue2 of the first entry with the code, with the same null ambiguity as
        /// ConfigurationList_GetIntNullable.
        /// </summary>
        public static int? ConfigurationList_GetIntNullable2(this List<Implementation.Configuration> configurationList, string code)
        {
            var configuration = configurationList.ConfigurationList_Get(code);
            if (configuration != null)
                return configuration.IntValue2;
            return null;
        }

        /// <summary>
        /// Code, module and account must all match. The first such entry in list order wins.
        /// </summary>
        public static Implementation.Configuration ConfigurationList_Get(this List<Implementation.Configuration> configurationList, string code, int moduleId, int accoutnId)
        {
            return configurationList.FirstOrDefault(a => a.Code == code && a.ModuleId == moduleId && a.AccountId == accoutnId);
        }

        /// <summary>
        /// Ignores module and account, so when several modules share a code, whichever comes first
        /// in the list is returned.
        /// </summary>
        public static Implementation.Configuration ConfigurationList_Get(this List<Implementation.Configuration> configurationList, string code)
        {
            return configurationList.FirstOrDefault(a => a.Code == code);
        }

        public static List<Implementation.Configuration> ConfigurationList_GetList(this List<Implementation.Configuration> configurationList, string code)
        {
            // Returns a new list, empty when no entry has the code. A null configurationList
            // throws.
            return configurationList.FindAll(a => a.Code == code);
        }

        /// <summary>
        /// Maps first-side values to an entry. Strings are trimmed and compared case-sensitively,
        /// and numeric values are compared exactly as floats. A null list returns null instead of
        /// throwing.
        /// </summary>
        public static Implementation.Configuration ConfigurationList_GetMappedConfigurationByValue1(this List<Implementation.Configuration> configurationList, string code, string stringValue1, int? intValue1, float? numericValue1, bool nullOrWhiteSpaceAsValue)
        {
            if (configurationList == null)
                return null;

            // Writes every entry with this code to the console before any matching takes place.
            configurationList.FindAll(a => a.Code == code).ForEach(a => Console.WriteLine("{0} - stringValue1 '{1}' stringValue2 '{2}'", code, a.StringValue, a.StringValue2));

            // A null input value matches any entry unless nullOrWhiteSpaceAsValue is set, in which
            // case it only matches an entry whose value is also empty. An empty input string never
            // matches. An entry with a null StringValue does not match a non-empty stringValue1.
            Implementation.Configuration result = configurationList.FirstOrDefault(
                                                            a => a.Code == code
                                                                 && ((stringValue1 == null && (!nullOrWhiteSpaceAsValue || string.IsNullOrWhiteSpace(a.StringValue)))
                                                                 || stringValue1 != null && stringValue1.Length > 0
                                                                    && a.StringValue?.Trim() == stringValue1.Trim())
                                                                 && (intValue1 == null && (!nullOrWhiteSpaceAsValue || a.IntValue == null) || intValue1 == a.IntValue)
                                                                 && (numericValue1 == null && (!nullOrWhiteSpaceAsValue || a.NumericValue == null)
                                                                    || numericValue1 == a.NumericValue)
                                                                );

            // The second pass runs only when a string was given together with an int or numeric
            // value. It matches on code and trimmed string alone. Example: input "A" with int 5
            // fails the first pass against an entry with StringValue " A" and IntValue 7, but this
            // pass returns that entry.
            if (result == null && stringValue1 != null && (intValue1 != null || numericValue1 != null))
            {
                result = configurationList.FirstOrDefault(
                                                            a => a.Code == code
                                                                 && ((stringValue1 == null && (!nullOrWhiteSpaceAsValue || string.IsNullOrWhiteSpace(a.StringValue)))
                                                                 || stringValue1 != null && stringValue1.Length > 0
                                                                    && a.StringValue?.Trim() == stringValue1.Trim())
                                                                );
            }

            // The last resort is a wildcard entry: StringValue "*", no IntValue, and either an
            // IntValue2 or a non-blank StringValue2. It is returned whatever the inputs, even a
            // null or empty string.
            if (result == null)
                result = configurationList.FirstOrDefault(a => a.Code == code && a.StringValue == "*" && a.IntValue == null && (a.IntValue2 != null || !string.IsNullOrWhiteSpace(a.StringValue2)));

            return result;
        }

        /// <summary>
        /// Returns the second string of the mapped entry, or null when nothing maps. The receiver
        /// is IEnumerable&lt;IConfiguration&gt;, so the interface overload below handles the
        /// lookup.
        /// </summary>
        public static string ConfigurationList_GetMappedValue2ByValue1(this IEnumerable<IConfiguration> configurationList, string code, string stringValue1, int? intValue1, float? numericValue1, bool nullOrWhiteSpaceAsValue)
        {
            return configurationList.ConfigurationList_GetMappedConfigurationByValue1(code, stringValue1, intValue1, numericValue1, nullOrWhiteSpaceAsValue)?.StringValue2;
        }

        /// <summary>
        /// Runs the same three passes as the List overload. The differences are that a null code
        /// matches entries of every code and nothing is written to the console.
        /// </summary>
        public static IConfiguration ConfigurationList_GetMappedConfigurationByValue1(this IEnumerable<IConfiguration> configurationList, string code, string stringValue1, int? intValue1, float? numericValue1, bool nullOrWhiteSpaceAsValue)
        {
            if (configurationList == null)
                return null;

            IConfiguration result = configurationList.FirstOrDefault(
                a => (code == null || a.Code == code)
                     && ((stringValue1 == null && (!nullOrWhiteSpaceAsValue || string.IsNullOrWhiteSpace(a.StringValue)))
                     || stringValue1 != null && stringValue1.Length > 0
                         && a.StringValue?.Trim() == stringValue1.Trim())
                     && (intValue1 == null && (!nullOrWhiteSpaceAsValue || a.IntValue == null) || intValue1 == a.IntValue)
                     && (numericValue1 == null && (!nullOrWhiteSpaceAsValue || a.NumericValue == null)
                         || numericValue1 == a.NumericValue)
            );

            // Example: input "B" with numeric 1.5 and no entry matching both returns the first
            // entry whose trimmed string is "B".
            if (result == null && stringValue1 != null && (intValue1 != null || numericValue1 != null))
            {
                result = configurationList.FirstOrDefault(a => (code == null || a.Code == code) && ((stringValue1 == null && (!nullOrWhiteSpaceAsValue || string.IsNullOrWhiteSpace(a.StringValue))) || stringValue1 != null && stringValue1.Length > 0 && a.StringValue?.Trim() == stringValue1.Trim()));
            }

            // With a null code, a "*" entry belonging to any code can be returned here.
            if (result == null)
                result = configurationList.FirstOrDefault(a => (code == null || a.Code == code) && (a.StringValue == "*" && a.IntValue == null && (a.IntValue2 != null || !string.IsNullOrWhiteSpace(a.StringValue2))));

            return result;
        }

        /// <summary>
        /// Reverse lookup on the second-side values. Unlike the first-side version, StringValue2 is
        /// compared without trimming, there is no string-only second pass, and a null list throws
        /// ArgumentNullException from FirstOrDefault.
        /// </summary>
        public static Implementation.Configuration ConfigurationList_GetMappedConfigurationByValue2(this List<Implementation.Configuration> configurationList, string code, string stringValue2, int? intValue2, float? numericValue2, bool nullOrWhiteSpaceAsValue)
        {
            Implementation.Configuration result = configurationList.FirstOrDefault(a => a.Code == code &&
                                                            ((stringValue2 == null && (!nullOrWhiteSpaceAsValue || string.IsNullOrWhiteSpace(a.StringValue2)))
                                                             || stringValue2 != null && stringValue2.Length > 0
                                                                && a.StringValue2 == stringValue2)
                                                         && (intValue2 == null && (!nullOrWhiteSpaceAsValue || a.IntValue2 == null) || intValue2 == a.IntValue2)
                                                         && (numericValue2 == null && (!nullOrWhiteSpaceAsValue || a.NumericValue2 == null) || numericValue2 == a.NumericValue2)
                );

            // Falls back to a wildcard entry: StringValue2 "*", no IntValue2, and either an
            // IntValue or a non-blank StringValue.
            if (result == null)
                result = configurationList.FirstOrDefault(a => a.Code == code && a.StringValue2 == "*" && a.IntValue2 == null && (a.IntValue != null || !string.IsNullOrWhiteSpace(a.StringValue)));

            return result;
        }

        /// <summary>
        /// Translates a first-side pair into an IdAndValue built from the matched entry's IntValue2
        /// and StringValue2.
        /// </summary>
        public static IIdAndValue ConfigurationList_GetMappedConfigurationIAVByValue1(this List<Implementation.Configuration> configurationList, string code, string stringValue1, int? intValue1, bool returnInuptStringIfNull)
        {
            // There is nothing to map when the string is blank and no int is given, so it returns
            // null before any lookup.
            if (string.IsNullOrWhiteSpace(stringValue1) && intValue1 == null)
                return null;

            // Passing a null numeric value and false for nullOrWhiteSpaceAsValue means a null
            // intValue1 puts no condition on the entry's IntValue.
            Implementation.Configuration configuration = configurationList.ConfigurationList_GetMappedConfigurationByValue1(code, stringValue1, intValue1, null, false);
            if (configuration != null)
            {
                return new Main.Implementation.IdAndValue()
                {
                    Id = configuration.IntValue2,
                    Code = configuration.StringValue2,
                };
            }
            else if (returnInuptStringIfNull && !string.IsNullOrWhiteSpace(stringValue1))
            {
                return new Main.Implementation.IdAndValue()
                {
                    Id = null,
                    Code = stringValue1,
                };
            }

            return null;
        }

        /// <summary>
        /// Mirrors the first-side version. It matches on the second-side fields and builds the
        /// result from the entry's IntValue and StringValue.
        /// </summary>
        public static IIdAndValue ConfigurationList_GetMappedConfigurationIAVByValue2(this List<Implementation.Configuration> configurationList, string code, string stringValue2, int? intValue2, bool returnInuptStringIfNull)
        {
            if (string.IsNullOrWhiteSpace(stringValue2) && intValue2 == null)
                return null;

            // The untrimmed StringValue2 comparison applies here, so "X " does not map to an entry
            // holding "X".
            Implementation.Configuration configuration = configurationList.ConfigurationList_GetMappedConfigurationByValue2(code, stringValue2, intValue2, null, false);
            if (configuration != null)
            {
                return new Main.Implementation.IdAndValue()
                {
                    Id = configuration.IntValue,
                    Code = configuration.StringValue,
                };
            }
            else if (returnInuptStringIfNull && !string.IsNullOrWhiteSpace(stringValue2))
            {
                // When no entry maps, not even a wildcard, the caller's string passes through with
                // no Id.
                return new Main.Implementation.IdAndValue()
                {
                    Id = null,
                    Code = stringValue2,
                };
            }
            else
                return null;
        }
    }
}
