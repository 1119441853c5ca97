/*
 * Reads typed values from an in-memory list of EvraNixConfiguration rows keyed by Code, and maps
 * values held in one group of columns to another. Simple getters take the first row, or every row,
 * with a code and return one column. Mapping lookups match inputs against StringValue, IntValue,
 * NumericValue and sometimes StringValue3, and return a row whose StringValue2, IntValue2 and
 * NumericValue2 carry the answer; the Value2 variants go the other way. Some retry with looser
 * conditions or a "*" wildcard row after a failed strict match, and the IdAndValue and VAT-rate
 * methods wrap these lookups and repack the matched row.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraNix.Service
{
    public static class EvraNixConfigurationTools
    {
        public static List<int> ConfigurationList_GetIntList(List<EvraNixConfiguration> configurationList, string code)
        {
            List<EvraNixConfiguration> confList = ConfigurationList_GetList(configurationList, code);
            // An unknown code gives an empty list from FindAll. Rows with a null IntValue are
            // dropped, so three matching rows with one null IntValue yield two ints.
            if (confList != null) { return confList.Where(item => item.IntValue.HasValue).Select(item => item.IntValue.Value).ToList(); }
            return null;
        }

        public static List<string> ConfigurationList_GetStringList(List<EvraNixConfiguration> configurationList, string code)
        {
            List<EvraNixConfiguration> confList = ConfigurationList_GetList(configurationList, code);
            // Unlike the int variant, null StringValue entries are kept, giving one entry per
            // matching row in list order.
            if (confList != null) { return confList.Select(item => item.StringValue).ToList(); }
            return null;
        }

        public static bool ConfigurationList_GetBool(List<EvraNixConfiguration> configurationList, string code)
        {
            EvraNixConfiguration conf = ConfigurationList_Get(configurationList, code);
            // GetValueOrDefault turns a null BooleanValue into false, so a missing code, a null
            // flag and a stored false all return false; the nullable variant keeps these cases
            // apart.
            if (conf != null) { return conf.BooleanValue.GetValueOrDefault(); }
            return false;
        }

        public static bool? ConfigurationList_GetBoolNullable(List<EvraNixConfiguration> configurationList, string code)
        {
            EvraNixConfiguration conf = ConfigurationList_Get(configurationList, code);
            if (conf != null) { return conf.BooleanValue; }
            return null;
        }

        public static DateTime? ConfigurationList_GetDateTimeNullable(List<EvraNixConfiguration> configurationList, string code)
        {
            EvraNixConfiguration conf = ConfigurationList_Get(configurationList, code);
            if (conf != null) { return conf.DatetimeValue; }
            return null;
        }

        public static string ConfigurationList_GetString(List<EvraNixConfiguration> configurationList, string code)
        {
            EvraNixConfiguration conf = ConfigurationList_Get(configurationList, code);
            if (conf != null) { return conf.StringValue; }
            return null;
        }

        public static string ConfigurationList_GetString3(List<EvraNixConfiguration> configurationList, string code, string stringValue1 = null, string stringValue2 = null)
        {
            // Goes through Get2, so a row with StringValue "*" also satisfies a given
            // stringValue1, and a null stringValue1 or stringValue2 drops that condition.
            EvraNixConfiguration conf = ConfigurationList_Get2(configurationList, code, stringValue1, stringValue2);
            return conf.StringValue3;
        }

        public static List<string> ConfigurationList_GetString3List(List<EvraNixConfiguration> configurationList, string code)
        {
            // Collects StringValue3 of every row with the code, in list order and including nulls.
            return ConfigurationList_Get3(configurationList, code).Select(conf => conf.StringValue3).ToList();
        }

        public static int? ConfigurationList_GetIntNullable(List<EvraNixConfiguration> configurationList, string code)
        {
            EvraNixConfiguration conf = ConfigurationList_Get(configurationList, code);
            if (conf != null) { return conf.IntValue; }
            return null;
        }

        public static float? ConfigurationList_GetNumericNullable(List<EvraNixConfiguration> configurationList, string code)
        {
            EvraNixConfiguration conf = ConfigurationList_Get(configurationList, code);
            if (conf != null) { return conf.NumericValue; }
            return null;
        }

        public static EvraNixConfiguration ConfigurationList_Get(List<EvraNixConfiguration> configurationList, string code)
        {
            // Code is compared with ordinal, case-sensitive string equality. When several rows
            // share a code, only the first in list order is returned, and every single-value
            // getter that calls this inherits that.
            EvraNixConfiguration conf = configurationList.FirstOrDefault(a => a.Code == code);
            return conf;
        }

        public static EvraNixConfiguration ConfigurationList_Get2(List<EvraNixConfiguration> configurationList, string code, string stringValue1 = null, string stringValue2 = null)
        {
            // A null stringValue1 or stringValue2 removes that condition, and a row whose
            // StringValue is "*" matches any stringValue1; StringValue2 has no wildcard. Since the
            // first hit wins, a "*" row placed before an exact row shadows it.
            EvraNixConfiguration conf = configurationList.FirstOrDefault(a => a.Code == code && (a.StringValue == stringValue1 || stringValue1 == null || a.StringValue == "*") && (a.StringValue2 == stringValue2 || stringValue2 == null));
            return conf;
        }

        public static List<EvraNixConfiguration> ConfigurationList_Get3(List<EvraNixConfiguration> configurationList, string code)
        {
            List<EvraNixConfiguration> conf = configurationList.Where(a => a.Code == code).ToList();
            return conf;
        }

        public static List<EvraNixConfiguration> ConfigurationList_GetList(List<EvraNixConfiguration> configurationList, string code)
        {
            // Returns the same rows as Get3: FindAll also keeps list order and returns an empty
            // list, not null, when nothing matches.
            List<EvraNixConfiguration> conf = configurationList.FindAll(a => a.Code == code);
            return conf;
        }

        /// <summary>
        /// Pole to IntValue1 a bez Id konfiguracji bo ostateczna wersja Id to IntValue2;
        /// </summary>
        /// <param name="configurationList"></param>
        /// <param name="code"></param>
        /// <param name="stringValue1"></param>
        /// <param name="intValue1"></param>
        /// <param name="numericValue1"></param>
        /// <param name="nullOrWhiteSpaceAsValue"></param>
        /// <returns></returns>
        public static EvraNixConfiguration ConfigurationList_GetMappedConfigurationByValue1
        (List<EvraNixConfiguration> configurationList, string code
        , string stringValue1, int? intValue1, float? numericValue1, bool nullOrWhiteSpaceAsValue)
        {
            // A null list yields null instead of throwing.
            if(configurationList == null) { return null; }
            EvraNixConfiguration conf;

            // Writes every row for the code to the console before matching; this does not affect
            // the result.
            configurationList.FindAll(a => a.Code == code)
                .ForEach(a => Console.WriteLine("{0} - stringValue1 '{1}' stringValue2 '{2}'", code, a.StringValue, a.StringValue2));

            // Strict pass, with one condition per input. A null input matches any row when
            // nullOrWhiteSpaceAsValue is false, but only rows whose column is null (or blank, for
            // StringValue) when it is true. A non-null string must equal StringValue after both
            // are trimmed, and an empty string matches nothing; ints and floats must be exactly
            // equal. Example: (" 23 ", null, null, true) accepts only a row with StringValue "23",
            // IntValue null and NumericValue null.
            conf = configurationList.FirstOrDefault(a => 
            a.Code == code 
            && ((stringValue1 == null && (!nullOrWhiteSpaceAsValue || string.IsNullOrWhiteSpace(a.StringValue))) || (stringValue1 != null && a.StringValue != null && stringValue1.Length > 0 && a.StringValue.Trim() == stringValue1.Trim()))
            && ((!intValue1.HasValue && (!nullOrWhiteSpaceAsValue || !a.IntValue.HasValue)) || a.IntValue == intValue1) 
            && ((!numericValue1.HasValue && (!nullOrWhiteSpaceAsValue || !a.NumericValue.HasValue)) || a.NumericValue == numericValue1));

            // Second pass, when a string came with an int or numeric value. The stringValue1 ==
            // null branch is false here, so only the trimmed StringValue is compared and IntValue
            // and NumericValue are ignored. For example, ("5", 23, null) with no row holding
            // IntValue 23 takes the first row with StringValue "5".
            if (conf == null && stringValue1 != null)
            {
                if (intValue1.HasValue || numericValue1.HasValue)
                {
                    conf = configurationList.FirstOrDefault(a => a.Code == code
                    && ((stringValue1 == null && (!nullOrWhiteSpaceAsValue || string.IsNullOrWhiteSpace(a.StringValue))) || (stringValue1 != null && a.StringValue != null && stringValue1.Length > 0 && a.StringValue.Trim() == stringValue1.Trim())));
                }
            }

            // Third pass, for a string alone. With nullOrWhiteSpaceAsValue false it repeats the
            // strict condition, so it only finds something new when the flag is true and the row
            // with that StringValue has a non-null IntValue or NumericValue.
            if (conf == null && stringValue1 != null && (!intValue1.HasValue && !numericValue1.HasValue))
            {
                conf = configurationList.FirstOrDefault(a => a.Code == code
                && (stringValue1 != null && a.StringValue != null && stringValue1.Length > 0 && a.StringValue.Trim() == stringValue1.Trim()));
            }

            // Final fallback for every input: the first row with StringValue "*", no IntValue, and
            // a non-empty IntValue2 or StringValue2 serves as the default mapping.
            if (conf == null)
            {
                conf = configurationList.FirstOrDefault(a => a.Code == code && a.StringValue == "*" && a.IntValue.HasValue == false && (a.IntValue2 != null || !string.IsNullOrWhiteSpace(a.StringValue2)));
            }
            return conf;
        }

        /// <summary>
        /// <para>Poza parametrami jak w metodzie ConfigurationList_GetMappedConfigurationByValue1()</para>
        /// </summary>
        /// <param name="configurationList"></param>
        /// <param name="code"></param>
        /// <param name="stringValue1"></param>
        /// <param name="stringValue3"></param>
        /// <returns></returns>
        public static EvraNixConfiguration ConfigurationList_GetMappedConfigurationByStringValue1StringValue3
        (List<EvraNixConfiguration> configurationList, string code
        , string stringValue1, string stringValue3)
        {
            if (configurationList == null) { return null; }
            EvraNixConfiguration conf;

            // Single strict pass with no fallback or wildcard. A null stringValue1 or stringValue3
            // matches only rows whose column is null or blank, a non-null one must equal the
            // trimmed column, and an empty string matches nothing.
            conf = configurationList.FirstOrDefault(a =>
            a.Code == code
            && ((stringValue1 == null && string.IsNullOrWhiteSpace(a.StringValue)) || (stringValue1 != null && a.StringValue != null && stringValue1.Length > 0 && a.StringValue.Trim() == stringValue1.Trim()))
            && ((stringValue3 == null && string.IsNullOrWhiteSpace(a.StringValue3)) || (stringValue3 != null && a.StringValue3 != null && stringValue3.Length > 0 && a.StringValue3.Trim() == stringValue3.Trim())));
            return conf;
        }


        public static EvraNixConfiguration ConfigurationList_GetMappedConfigurationByValue1StringValue3
        (List<EvraNixConfiguration> configurationList, string code
        , string stringValue1, int? intValue1, string stringValue3)
        {
            if (configurationList == null) { return null; }
            EvraNixConfiguration conf;

            // Strict pass. Unlike ByValue1 there is no flag, so a null intValue1 requires a null
            // IntValue, and StringValue3 follows the same null-or-trimmed rule as stringValue1.
            conf = configurationList.FirstOrDefault(a =>
            a.Code == code
            && ((stringValue1 == null && string.IsNullOrWhiteSpace(a.StringValue)) || (stringValue1 != null && a.StringValue != null && stringValue1.Length > 0 && a.StringValue.Trim() == stringValue1.Trim()))
            && ((!intValue1.HasValue && !a.IntValue.HasValue) || a.IntValue == intValue1)
            && ((stringValue3 == null && string.IsNullOrWhiteSpace(a.StringValue3)) || (stringValue3 != null && a.StringValue3 != null && stringValue3.Length > 0 && a.StringValue3.Trim() == stringValue3.Trim())));

            // With both a string and an int given, the retry drops IntValue but keeps the
            // StringValue and StringValue3 conditions.
            if (conf == null && stringValue1 != null && intValue1.HasValue)
            {
                conf = configurationList.FirstOrDefault(a => a.Code == code
                && ((stringValue1 == null && string.IsNullOrWhiteSpace(a.StringValue)) || (stringValue1 != null && a.StringValue != null && stringValue1.Length > 0 && a.StringValue.Trim() == stringValue1.Trim()))
                && ((stringValue3 == null && string.IsNullOrWhiteSpace(a.StringValue3)) || (stringValue3 != null && a.StringValue3 != null && stringValue3.Length > 0 && a.StringValue3.Trim() == stringValue3.Trim())));
            }

            // With a string and no int, the strict pass demanded a null IntValue; this retry
            // accepts any IntValue. No "*" row is tried afterwards.
            if (conf == null && stringValue1 != null && (!intValue1.HasValue))
            {
                conf = configurationList.FirstOrDefault(a => a.Code == code
                && (stringValue1 != null && a.StringValue != null && stringValue1.Length > 0 && a.StringValue.Trim() == stringValue1.Trim())
                && ((stringValue3 == null && string.IsNullOrWhiteSpace(a.StringValue3)) || (stringValue3 != null && a.StringValue3 != null && stringValue3.Length > 0 && a.StringValue3.Trim() == stringValue3.Trim())));
            }

            return conf;
        }




        /// <summary>
        /// Odwrócony mapping, w configurationList pola IntValue2, StringValue2 i NumericValue2 są mapowane na iValues, oValues i fValues.
        /// </summary>
        /// <param name="configurationList"></param>
        /// <param name="code"></param>
        /// <param name="stringValue2"></param>
        /// <param name="intValue2"></param>
        /// <param name="numericValue2"></param>
        /// <param name="nullOrWhiteSpaceAsValue"></param>
        /// <returns></returns>
        public static EvraNixConfiguration ConfigurationList_GetMappedConfigurationByValue2
        (List<EvraNixConfiguration> configurationList, string code
        , string stringValue2, int? intValue2, float? numericValue2, bool nullOrWhiteSpaceAsValue)
        {
            EvraNixConfiguration conf;

            // Strict pass on the second columns, with the same null rules as ByValue1, except that
            // StringValue2 is compared exactly, without trimming, and there is no string-only
            // retry.
            conf = configurationList.FirstOrDefault(a => a.Code == code
            && ((stringValue2 == null && (!nullOrWhiteSpaceAsValue || string.IsNullOrWhiteSpace(a.StringValue2))) || (stringValue2 != null && stringValue2.Length > 0 && a.StringValue2 == stringValue2))
            && ((!intValue2.HasValue && (!nullOrWhiteSpaceAsValue || !a.IntValue2.HasValue)) || a.IntValue2 == intValue2) 
            && ((!numericValue2.HasValue && (!nullOrWhiteSpaceAsValue || !a.NumericValue2.HasValue)) || a.NumericValue2 == numericValue2));

            if (conf == null)
            {
                // Fallback row: StringValue2 is "*", IntValue2 is empty, and the row has an
                // IntValue or a non-blank StringValue to map back to.
                conf = configurationList.FirstOrDefault(a => a.Code == code && a.StringValue2 == "*" && a.IntValue2.HasValue == false && (a.IntValue.HasValue || !string.IsNullOrWhiteSpace(a.StringValue)));
            }

            return conf;
        }

        /// <summary>
        /// <para>Tutaj praktycznie inputString jest mapowany na IntValue2, IntValue2 traktowane jest jako IoP bo zwracane jest tylko Id i Value z pola StringValue2</para>
        /// </summary>
        /// <param name="configurationList"></param>
        /// <param name="code"></param>
        /// <param name="stringValue1"></param>
        /// <param name="intValue1"></param>
        /// <param name="returnInuptStringIfNull"></param>
        /// <returns></returns>
        public static TorvoVel.Main.Implementation.IdAndValue ConfigurationList_GetMappedConfigurationIAVByValue1(List<EvraNixConfiguration> configurationList, string code
        , string stringValue1, int? intValue1, bool returnInuptStringIfNull)
        {
            // There is nothing to look up when the string is blank and there is no int, so null is
            // returned before ByValue1 runs.
            if (string.IsNullOrWhiteSpace(stringValue1) && !intValue1.HasValue) { return null; }
            // Passes no numeric input and nullOrWhiteSpaceAsValue false, so a null intValue1 lets
            // the strict pass accept any IntValue; ByValue1's retries and its "*" row still apply.
            EvraNixConfiguration conf = ConfigurationList_GetMappedConfigurationByValue1(configurationList, code, stringValue1, intValue1, null, false);

            // The matched row's IntValue2 and StringValue2 become Id and Code; the Id can be null
            // if the row only maps to a string.
            if (conf != null) { return new TorvoVel.Main.Implementation.IdAndValue() { Id = conf.IntValue2, Code = conf.StringValue2 }; }
            // Pass-through: with the flag set, an unmatched "ABC" returns Id null and Code "ABC";
            // an int-only miss still ends in null.
            if (returnInuptStringIfNull && !String.IsNullOrWhiteSpace(stringValue1)) { return new TorvoVel.Main.Implementation.IdAndValue() { Id = null, Code = stringValue1 }; }

            if (conf == null)
            {
                conf = configurationList.FirstOrDefault(a => a.Code == code && a.StringValue == "*" && a.IntValue.HasValue == false && (a.IntValue2 != null || !string.IsNullOrWhiteSpace(a.StringValue2)));
            }
            return null;
        }

        /// <summary>
        /// <para>Poza parametrami jak w metodzie ConfigurationList_GetMappedConfigurationIAVByValue1()</para>
        /// </summary>
        /// <param name="configurationList"></param>
        /// <param name="code"></param>
        /// <param name="stringValue1"></param>
        /// <param name="stringValue3"></param>
        /// <param name="returnInuptStringIfNull"></param>
        /// <returns></returns>
        public static TorvoVel.Main.Implementation.IdAndValue ConfigurationList_GetMappedConfigurationIAVByStringValue1StringValue3(List<EvraNixConfiguration> configurationList, string code
        , string stringValue1, string stringValue3, bool returnInuptStringIfNull)
        {
            // Only the string is required. A null stringValue3 is passed on and then matches only
            // rows with a blank StringValue3.
            if (string.IsNullOrWhiteSpace(stringValue1)) { return null; }
            EvraNixConfiguration conf = ConfigurationList_GetMappedConfigurationByStringValue1StringValue3(configurationList, code, stringValue1, stringValue3);

            if (conf != null) { return new TorvoVel.Main.Implementation.IdAndValue() { Id = conf.IntValue2, Code = conf.StringValue2 }; }
            if (returnInuptStringIfNull && !String.IsNullOrWhiteSpace(stringValue1)) { return new TorvoVel.Main.Implementation.IdAndValue() { Id = null, Code = stringValue1 }; }
            return null;
        }

        public static TorvoVel.Main.Implementation.IdAndValue ConfigurationList_GetMappedConfigurationIAVByValue1StringValue3(List<EvraNixConfiguration> configurationList, string code
        , string stringValue1, int? intValue1, string stringValue3, bool returnInuptStringIfNull)
        {
            // With returnInuptStringIfNull, an unmapped string passes through here as well.
            if (string.IsNullOrWhiteSpace(stringValue1) && !intValue1.HasValue) { return null; }
            // ByValue1StringValue3 has no "*" fallback, so when its passes fail the outcome
            // depends on returnInuptStringIfNull alone.
            EvraNixConfiguration conf = ConfigurationList_GetMappedConfigurationByValue1StringValue3(configurationList, code, stringValue1, intValue1, stringValue3);

            if (conf != null) { return new TorvoVel.Main.Implementation.IdAndValue() { Id = conf.IntValue2, Code = conf.StringValue2 }; }
            if (returnInuptStringIfNull && !String.IsNullOrWhiteSpace(stringValue1)) { return new TorvoVel.Main.Implementation.IdAndValue() { Id = null, Code = stringValue1 }; }
            return null;
        }

        /// <summary>
        /// Odwrócony mapping, w configurationList pola IntValue2, StringValue2 i NumericValue2 są mapowane na iValues, oValues i fValues.
        /// </summary>
        /// <param name="configurationList"></param>
        /// <param name="code"></param>
        /// <param name="stringValue2"></param>
        /// <param name="intValue2"></param>
        /// <param name="returnInuptStringIfNull"></param>
        /// <returns></returns>
        public static TorvoVel.Main.Implementation.IdAndValue ConfigurationList_GetMappedConfigurationIAVByValue2(List<EvraNixConfiguration> configurationList, string code
        , string stringValue2, int? intValue2, bool returnInuptStringIfNull)
        {
            if (string.IsNullOrWhiteSpace(stringValue2) && !intValue2.HasValue) { return null; }
            // Searches the second columns with no numeric input and nullOrWhiteSpaceAsValue false,
            // then returns the row's IntValue and StringValue as Id and Code.
            EvraNixConfiguration conf = ConfigurationList_GetMappedConfigurationByValue2(configurationList, code, stringValue2, intValue2, null, false);

            if (conf != null) { return new TorvoVel.Main.Implementation.IdAndValue() { Id = conf.IntValue, Code = conf.StringValue }; }
            if (returnInuptStringIfNull && !String.IsNullOrWhiteSpace(stringValue2)) { return new TorvoVel.Main.Implementation.IdAndValue() { Id = null, Code = stringValue2 }; }
            return null;
        }

        public static TorvoVel.Vats.IVatRate ConfigurationList_GetMappedConfigurationVatRateByVatRate1(List<EvraNixConfiguration> configurationList, string code, TorvoVel.Vats.IVatRate vatRate)
        {
            // The group, the type cast to int and the value narrowed from decimal to float go in
            // as the first columns with nullOrWhiteSpaceAsValue true, so an empty part only
            // matches an empty column. For example, group "A", type 1 and no value need a row with
            // StringValue "A", IntValue 1 and NumericValue null before the string-only and "*"
            // passes take over.
            EvraNixConfiguration conf = ConfigurationList_GetMappedConfigurationByValue1(configurationList, code
                , vatRate.VatGroup, (int?)vatRate.VatType, (vatRate.VatValue.HasValue ? Convert.ToSingle(vatRate.VatValue) : (float?)null), true);
            if (conf != null)
            {
                // The result is a new VatRate built from the second columns, with IntValue2 cast
                // back to the enum and NumericValue2 converted to decimal.
                return new TorvoVel.Vats.Implementation.VatRate() 
                { 
                    VatType = (TorvoVel.Enums.VatTypes?)conf.IntValue2,  
                    VatValue = (conf.NumericValue2.HasValue ? System.Convert.ToDecimal(conf.NumericValue2) : (decimal?)null), 
                    VatGroup = conf.StringValue2 
                };
            }
            return null;
        }

        /// <summary>
        /// <para>Odwrócony mapping, w configurationList pola IntValue2, StringValue2 i NumericValue2 są mapowane na iValues, oValues i fValues.</para>
        /// </summary>
        /// <param name="configurationList"></param>
        /// <param name="code"></param>
        /// <param name="vatRate"></param>
        /// <returns></returns>
        public static TorvoVel.Vats.IVatRate ConfigurationList_GetMappedConfigurationVatRateByVatRate2(List<EvraNixConfiguration> configurationList, string code, TorvoVel.Vats.IVatRate vatRate)
        {
            // Reverse lookup with nullOrWhiteSpaceAsValue true: the rate's group, type and value
            // must match StringValue2, IntValue2 and NumericValue2, and empty parts match only
            // empty columns.
            EvraNixConfiguration conf = ConfigurationList_GetMappedConfigurationByValue2(configurationList, code
                , vatRate.VatGroup, (int?)vatRate.VatType, (vatRate.VatValue.HasValue ? Convert.ToSingle(vatRate.VatValue) : (float?)null), true);
            
            // Retries by value alone, ignoring group and type: a rate of 23 under an unknown group
            // finds the row whose NumericValue2 is 23. ByValue2 already returns a "*" row when one
            // exists, so this retry is reached only when there is no such row.
            if (conf == null && vatRate.VatValue.HasValue)
            {
                conf = ConfigurationList_GetMappedConfigurationByValue2(configurationList, code, null, null, Convert.ToSingle(vatRate.VatValue), false);
            }

            if (conf != null)
            {
                // Built from the first columns, mirroring the mapping in VatRate1.
                return new TorvoVel.Vats.Implementation.VatRate() 
                {  
                    VatType = (TorvoVel.Enums.VatTypes?)conf.IntValue, 
                    VatValue = (conf.NumericValue.HasValue ? System.Convert.ToDecimal(conf.NumericValue) : (decimal?)null), 
                    VatGroup = conf.StringValue 
                };
            }
            return null;
        }

    }

}
