/*
 * Round-trip tests for AdtCsv. Each test builds a DataTable or writes the text by hand, saves it
 * to a file in a fresh temp directory or to a byte array, and loads it back. They show that
 * separator characters inside values come back as dots and that non-ASCII letters survive. They
 * also show that a quoted field keeps its embedded comma when the separator is passed in, and that
 * a RedirectUrl column is never written.
 */
using System.Data;
using System.IO;
using MivoZa;
using Xunit;

namespace Tests.MivoZa
{
    public class CsvTests
    {
        [Fact]
        public void Save_then_load_gives_the_table_back_with_separators_in_values_turned_into_dots()
        {
            var dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("Name");
            // This value holds both a semicolon and a comma. The assertions below expect each to
            // come back as a dot, so the loaded value differs from the saved one.
            dt.Rows.Add("A1", "Kowalski; Jan, Sp.");
            dt.Rows.Add("B2", "plain");
            var file = Path.Combine(MivoZaEnv.NewTempDir(), "t.csv");

            AdtCsv.save(dt, file);
            var back = AdtCsv.load(file);

            // The header order is checked as well as the names, so the file's first line must list
            // Code before Name.
            Assert.Equal(new[] { "Code", "Name" }, new[] { back.Columns[0].ColumnName, back.Columns[1].ColumnName });
            Assert.Equal(2, back.Rows.Count);
            Assert.Equal("A1", back.Rows[0]["Code"]);
            Assert.Equal("Kowalski. Jan. Sp.", back.Rows[0]["Name"]);
            Assert.Equal("plain", back.Rows[1]["Name"]);
        }

        [Fact]
        public void Save_then_load_keeps_Polish_letters()
        {
            var dt = new DataTable();
            dt.Columns.Add("Nazwa");
            dt.Rows.Add("Żółć łąka");
            var file = Path.Combine(MivoZaEnv.NewTempDir(), "pl.csv");

            AdtCsv.save(dt, file);

            Assert.Equal("Żółć łąka", AdtCsv.load(file).Rows[0]["Nazwa"]);
        }

        [Fact]
        public void Load_keeps_a_quoted_field_with_the_separator_in_one_column()
        {
            var file = Path.Combine(MivoZaEnv.NewTempDir(), "q.csv");
            // The file is written by hand with CRLF line ends. The first two fields are quoted and
            // contain commas; the last field is unquoted.
            File.WriteAllText(file, "Code,Name,Qty\r\n\"X,1\",\"Nowak, Anna\",3\r\n");

            // The separator is passed explicitly here, while the other tests rely on the default
            // of the one-argument load.
            var dt = AdtCsv.load(file, ',');

            Assert.Equal("X,1", dt.Rows[0]["Code"]);
            Assert.Equal("Nowak, Anna", dt.Rows[0]["Name"]);
            Assert.Equal("3", dt.Rows[0]["Qty"]);
        }

        [Fact]
        public void A_RedirectUrl_column_is_left_out_of_the_file()
        {
            var dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("RedirectUrl");
            dt.Rows.Add("A1", "http://example/x");

            // Without a path, save returns the bytes. A leading byte order mark, if there is one,
            // is stripped so that StartsWith can see the Code header.
            var text = System.Text.Encoding.UTF8.GetString(AdtCsv.save(dt)).TrimStart('\uFEFF');

            Assert.DoesNotContain("RedirectUrl", text);
            Assert.DoesNotContain("http", text);
            Assert.StartsWith("Code", text);
        }

        [Fact]
        public void A_file_with_a_RedirectUrl_column_between_others_loads_back()
        {
            var dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("RedirectUrl");
            dt.Columns.Add("Qty");
            dt.Rows.Add("A1", "http://example/x", "5");
            var file = Path.Combine(MivoZaEnv.NewTempDir(), "r.csv");

            AdtCsv.save(dt, file);

            // Qty still reads 5, so both the RedirectUrl header and its data cell are dropped. Had
            // only the header been dropped, the URL would have landed under Qty.
            Assert.Equal("5", AdtCsv.load(file).Rows[0]["Qty"]);
        }
    }
}
