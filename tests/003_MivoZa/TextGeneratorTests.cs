/*
 * Exercises AdtTextGenerator's template language on a three-row table with two X rows and one Y
 * row. In the expected strings, {TextGenerator.Columns} lists the column names, {{f}[Id]} and
 * {{l}[Id]} each pick a single row's value, and a block with a filter repeats its body for each
 * matching row. Bracketed names that are not columns stay as written.
 */
using System;
using System.Data;
using MivoZa;
using Xunit;

namespace Tests.MivoZa
{
    public class TextGeneratorTests
    {
        private static DataTable Orders()
        {
            var dt = new DataTable();
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("Name");
            dt.Columns.Add("Grp");
            dt.Rows.Add(1, "a", "X");
            dt.Rows.Add(2, "b", "Y");
            dt.Rows.Add(3, "c", "X");
            return dt;
        }

        [Fact]
        public void GenerateString_renders_blocks_per_matching_row_and_first_last_rows()
        {
            // f and l come first: after a filtered Select, Mono's DataTable returns unfiltered rows in that index's order.
            var matrix = "{TextGenerator.Columns}|{{f}[Id]}|{{l}[Id]}|{{Grp='X'}[Name]/[Unknown],}";

            // With no filter, the X block repeats for rows a and c, and [Unknown], which is not a
            // column, is left verbatim.
            Assert.Equal("{TextGenerator.Columns}:  Id; Name; Grp;|3|1|a/[Unknown],c/[Unknown],",
                AdtTextGenerator.generateString(Orders(), null, matrix));
            // The filter Id>1 leaves rows 2 and 3, so only c remains in the X block.
            Assert.Equal("{TextGenerator.Columns}:  Id; Name; Grp;|3|2|c/[Unknown],",
                AdtTextGenerator.generateString(Orders(), "Id>1", matrix));
        }

        [Fact]
        public void GenerateDataTable_makes_one_row_per_group_with_a_column_per_section()
        {
            var nl = Environment.NewLine;
            // Each [[name]] line starts a section whose output becomes a column of that name.
            var matrix = "[[Names]]" + nl + "{{}[Name] }" + nl + "[[Last]]" + nl + "{{f}[Id]}";

            // Grouping on Grp yields two rows, X and then Y, and the X row joins a and c in Names.
            var dt = AdtTextGenerator.generateDataTable(Orders(), "Grp", matrix);

            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("a c ", dt.Rows[0]["Names"]);
            Assert.Equal("3", dt.Rows[0]["Last"]);
            Assert.Equal("b ", dt.Rows[1]["Names"]);
            Assert.Equal("2", dt.Rows[1]["Last"]);
            // Grouping on a column that does not exist throws an Exception whose message names
            // that column.
            var ex = Assert.Throws<Exception>(() => AdtTextGenerator.generateDataTable(Orders(), "Nope", matrix));
            Assert.Contains("Nope", ex.Message);
        }
    }
}
