/*
 * Checks the EvraNix helpers through what they return: nulls turned into DBNull for command
 * parameters, null-tolerant readers over IDataRecord, a list expanded into IN-clause parameters,
 * matching of start arguments, the working-day calendar, configuration lookups that can pass an
 * unmapped value through, and the pipe name built from settings. The class is in the
 * "EvraNixSettings" collection, so xUnit runs it serially with other classes in that collection.
 * Only the pipe-name test changes static EvraNixSettings values, and it puts them back in a
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EvraNix;
using EvraNix.Extenstions;
using EvraNix.Service;
using Xunit;

namespace Tests.EvraNix
{
    [Collection("EvraNixSettings")]
    public class EvraNixRuleTests
    {
        [Fact]
        public void NullValuesBecomeDBNullForSqlParameters()
        {
            string noText = null;
            int? noId = null;
            Assert.Same(DBNull.Value, noText.GetObjectOrDBNull());
            Assert.Same(DBNull.Value, noId.GetObjectOrDBNull());
            // Only null becomes DBNull. An empty string and a non-null nullable come back
            // unchanged, so empty text is stored as empty text, not as SQL NULL.
            Assert.Equal("", "".GetObjectOrDBNull());
            Assert.Equal(5, ((int?)5).GetObjectOrDBNull());
        }

        [Fact]
        public void DataRecordReadsDBNullAsNull()
        {
            var table = new DataTable();
            table.Columns.Add("s", typeof(string));
            table.Columns.Add("i", typeof(int));
            table.Columns.Add("b", typeof(bool));
            table.Columns.Add("d", typeof(decimal));
            table.Columns.Add("t", typeof(DateTime));
            table.Columns.Add("a", typeof(byte[]));
            // The first row holds DBNull in every column and the second holds real values, so each
            // reader helper is tried on both cases.
            table.Rows.Add(DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);
            table.Rows.Add("x", 7, true, 1.5m, new DateTime(2024, 5, 6), new byte[] { 1, 2 });

            using (var reader = table.CreateDataReader())
            {
                Assert.True(reader.Read());
                // The same reader is used through IDataRecord for each row. The helpers read the
                // current row, so the second Read moves every later call to the full row.
                IDataRecord empty = reader;
                Assert.Null(empty.GetStringOrNull(0));
                Assert.Null(empty.GetIntOrNull(1));
                Assert.Null(empty.GetBoolOrNull(2));
                Assert.Null(empty.GetDecimalOrNull(3));
                Assert.Null(empty.GetDateTimeOrNull(4));
                Assert.Null(empty.GetByteArrayOrNull(5));

                Assert.True(reader.Read());
                IDataRecord full = reader;
                Assert.Equal("x", full.GetStringOrNull(0));
                Assert.Equal(7, full.GetIntOrNull(1));
                Assert.Equal(true, full.GetBoolOrNull(2));
                Assert.Equal(1.5m, full.GetDecimalOrNull(3));
                Assert.Equal(new DateTime(2024, 5, 6), full.GetDateTimeOrNull(4));
                // xUnit compares byte arrays element by element here, not by reference.
                Assert.Equal(new byte[] { 1, 2 }, full.GetByteArrayOrNull(5));
            }
        }

        [Fact]
        public void ListBecomesInClauseParameters()
        {
            List<int> none = null;
            // A null list gives no parameters and the text NULL as the names, so a query built as
            // IN (NULL) stays valid SQL and matches no rows.
            Assert.Empty(none.ToSqlParameterList(out string noNames));
            Assert.Equal("NULL", noNames);

            var parameters = new List<int> { 3, 5 }.ToSqlParameterList(out string names);
            // The names string is the parameter names joined by commas in list order, so each
            // value lines up with its placeholder. The exact naming scheme is not checked, only
            // that the names are distinct.
            Assert.Equal(string.Join(",", parameters.Select(p => p.ParameterName)), names);
            Assert.Equal(new object[] { 3, 5 }, parameters.Select(p => p.Value));
            Assert.Equal(2, parameters.Select(p => p.ParameterName).Distinct().Count());
        }

        [Fact]
        public void ContainsAnyMatchesOnlyWhenAStartArgumentIsGiven()
        {
            var args = new[] { "--scheduleWorker", "-print" };
            // The result is true only when args holds one of the action's start arguments. An
            // action with none, or a null args array, never matches.
            Assert.True(args.ContainsAny(new EvraNixScheduleAction("-mail", "-print").StartArguments));
            Assert.False(args.ContainsAny(new EvraNixScheduleAction("-mail").StartArguments));
            Assert.False(args.ContainsAny(new EvraNixScheduleAction().StartArguments));
            Assert.False(((string[])null).ContainsAny(new List<string> { "-print" }));
        }

        [Fact]
        public void WorkingDaysExcludeWeekendsAndPolishHolidays()
        {
            Assert.True(new DateTime(2024, 3, 6).IsWorkingDay());     // Wednesday
            Assert.False(new DateTime(2024, 3, 9).IsWorkingDay());    // Saturday
            Assert.False(new DateTime(2024, 3, 10).IsWorkingDay());   // Sunday
            Assert.False(new DateTime(2024, 11, 11).IsWorkingDay());  // Independence Day, a Monday
            Assert.False(new DateTime(2024, 4, 1).IsWorkingDay());    // Easter Monday
            Assert.False(new DateTime(2024, 5, 30).IsWorkingDay());   // Corpus Christi
            // The same calendar day gives different answers in two years, so the holiday rule
            // depends on the year.
            Assert.True(new DateTime(2024, 12, 24).IsWorkingDay());   // Christmas Eve before 2025
            Assert.False(new DateTime(2025, 12, 24).IsWorkingDay());
        }

        [Fact]
        public void UnmappedStringPassesThroughWhenAsked()
        {
            // One mapping entry: Code and StringValue are the keys looked up, StringValue3 is the
            // second key, and StringValue2 comes back as the result's Code.
            var list = new List<EvraNixConfiguration> { new EvraNixConfiguration { Code = "Carrier", StringValue = "DHL", StringValue3 = "PL", IntValue2 = 7, StringValue2 = "D" } };
            Assert.Equal("D", EvraNixConfigurationTools.ConfigurationList_GetMappedConfigurationIAVByStringValue1StringValue3(list, "Carrier", "DHL", "PL", true).Code);

            // With pass-through on, an unmapped value returns a new entry with a null Id and the
            // input value as its Code. With pass-through off, the same lookup returns null.
            var passed = EvraNixConfigurationTools.ConfigurationList_GetMappedConfigurationIAVByStringValue1StringValue3(list, "Carrier", "UPS", "PL", true);
            Assert.Null(passed.Id);
            Assert.Equal("UPS", passed.Code);
            // The Value1 variant, called with a null number, passes the string through the same
            // way.
            Assert.Equal("UPS", EvraNixConfigurationTools.ConfigurationList_GetMappedConfigurationIAVByValue1StringValue3(list, "Carrier", "UPS", null, "PL", true).Code);
            Assert.Null(EvraNixConfigurationTools.ConfigurationList_GetMappedConfigurationIAVByStringValue1StringValue3(list, "Carrier", "UPS", "PL", false));
        }

        [Fact]
        public void PipeNameComesFromSharedDatabaseAndWorkerGroup()
        {
            // CommunicationPipeName is built from the Initial Catalog of ConnectionString2, plus
            // the WorkerGroup when it is not blank. A whitespace group adds nothing, and a null
            // connection string throws.
            string saved = EvraNixSettings.ConnectionString2;
            try
            {
                EvraNixSettings.ConnectionString2 = "Data Source=localhost;Initial Catalog=Shared";
                EvraNixSettings.WorkerGroup = "  ";
                Assert.Equal("EvraNixPipe_Shared", EvraNixSettings.CommunicationPipeName);
                EvraNixSettings.WorkerGroup = "G1";
                Assert.Equal("EvraNixPipe_Shared_G1", EvraNixSettings.CommunicationPipeName);
                EvraNixSettings.ConnectionString2 = null;
                Assert.Throws<Exception>(() => EvraNixSettings.CommunicationPipeName);
            }
            finally
            {
                // Both statics are reset so that later tests in the collection do not see this
                // test's values.
                EvraNixSettings.WorkerGroup = null;
                EvraNixSettings.ConnectionString2 = saved;
            }
        }
    }
}
