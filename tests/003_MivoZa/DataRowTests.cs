/*
 * Tests for the DataRow extension readers, run inside a disposable scope that sets a Polish or an
 * English thread culture. A shared helper builds a single row of text columns plus one byte[]
 * column. The tests check how text turns into typed values, and what a missing column or a bad
 * value gives by default. They also check which calls throw, with Polish messages, when a flag
 * asks for it.
 */
using System;
using System.Data;
using MivoZa.Extensions.AdtDataRow;
using Xunit;

namespace Tests.MivoZa
{
    public class DataRowTests
    {
        /// <summary>
        /// Builds a fresh one-row table on each call. Every column except Data is a string, so each
        /// typed read parses text. The column order matters, because Date sits at index 7, which
        /// the index overload uses below.
        /// </summary>
        private static DataRow Row()
        {
            var dt = new DataTable();
            foreach (var c in new[] { "Flag", "Yes", "One", "Word", "No", "Amount", "Count", "Date", "Blank", "Bad" }) dt.Columns.Add(c);
            dt.Columns.Add("Data", typeof(byte[]));
            return dt.Rows.Add("tak", "YES", "1", "True", "nie", "12.5", "3.0", "2024-02-01", "", "x", new byte[] { 1, 2 });
        }

        [Fact]
        public void Values_are_read_by_the_Polish_rules()
        {
            using (MivoZaEnv.PolishCulture())
            {
                var dr = Row();
                // tak, YES, 1 and True are all read as true.
                Assert.True(dr.GetBool("Flag") && dr.GetBool("Yes") && dr.GetBool("One") && dr.GetBool("Word"));
                // Both nie and an absent column give false, and without the flag the absent column
                // does not throw.
                Assert.False(dr.GetBool("No") || dr.GetBool("Missing"));
                Assert.Equal(12.5m, dr.GetDecimal("Amount"));
                // 3.0 is not an integer. With checkSyntax off the reader returns 0; the throwing
                // test below shows the default instead.
                Assert.Equal(0, dr.GetInt("Count", checkSyntax: false));
                Assert.Equal(new DateTime(2024, 2, 1), dr.GetDateTime("Date"));
                // Index 7 is the Date column in the helper's order.
                Assert.Equal(new DateTime(2024, 2, 1), dr.GetDateTimeNullable(7));
                Assert.Null(dr.GetDateTimeNullable("Blank"));
                Assert.Null(dr.GetDateTimeNullable("Bad", checkSyntax: false));
                // colExistRequiste only demands that the column exists, so an empty value still
                // gives null.
                Assert.Null(dr.GetDateTimeNullable("Blank", colExistRequiste: true));   // the column exists, its value is empty
                Assert.Equal(new byte[] { 1, 2 }, dr.GetByteArray("Data"));
                Assert.Equal("", dr.GetString("Missing"));
            }
        }

        [Fact]
        public void A_decimal_dot_is_read_in_English_culture()
        {
            using (MivoZaEnv.EnglishCulture())
            {
                // This is the same Amount cell as in the Polish test, and a dot reads as the
                // decimal separator here as well.
                Assert.Equal(12.5m, Row().GetDecimal("Amount"));
            }
        }

        [Fact]
        public void Missing_columns_and_bad_values_throw_when_asked_to()
        {
            using (MivoZaEnv.PolishCulture())
            {
                var dr = Row();
                // The second positional argument is the column-required flag, and the message
                // names the column.
                Assert.Contains("Brak kolumny 'Missing'", Assert.Throws<Exception>(() => dr.GetString("Missing", true)).Message);
                Assert.Throws<Exception>(() => dr.GetDecimal("Missing", colExistRequiste: true));
                // Index 99 lies past the last column, so it counts as missing.
                Assert.Throws<Exception>(() => dr.GetDateTimeNullable(99, true));
                Assert.Contains("Brak kolumny 'Missing'", Assert.Throws<Exception>(() => dr.GetDateTimeNullable("Missing", true)).Message);
                // GetByteArray throws on an absent column even without a flag.
                Assert.Throws<Exception>(() => dr.GetByteArray("Missing"));
                // With the default syntax check, 3.0 fails the integer check.
                Assert.Contains("nie jest liczbą", Assert.Throws<Exception>(() => dr.GetInt("Count")).Message);
                Assert.Contains("nie jest datą", Assert.Throws<Exception>(() => dr.GetDateTimeNullable("Bad")).Message);
                // An empty value has no date, and the non-nullable reader throws instead of giving
                // a default.
                Assert.Throws<Exception>(() => dr.GetDateTime("Blank"));
            }
        }
    }
}
