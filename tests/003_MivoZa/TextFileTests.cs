/*
 * Tests for AdtTextFile. One maps fixed-width text lines onto properties marked with
 * AdtTextFileLine, and one appends lines to a file only when they are missing, backing the file up
 * first. The rest cover the field readers, which cut a substring by start and length or by first
 * and last position, then parse it. The readers run under a Polish and an English culture scope to
 * show how decimal dots, blanks and dates are handled in each.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MivoZa;
using Xunit;

namespace Tests.MivoZa
{
    public class TextFileTests
    {
        /// <summary>
        /// Each mapped property gives where its field starts and how long it is. Properties without
        /// the attribute are ignored.
        /// </summary>
        public class StockLine
        {
            [AdtTextFileLine(StartIndex = 0, Lenght = 5)] public string Code { get; set; }
            [AdtTextFileLine(StartPosition = 6, Lenght = 3)] public int Qty { get; set; }
            [AdtTextFileLine(StartIndex = 8, Lenght = 6, NumberDecimalSeparator = ".")] public decimal Price { get; set; }
            [AdtTextFileLine(StartIndex = 14, Lenght = 10, Format = "dd.MM.yyyy")] public DateTime Date { get; set; }
            /// <summary>
            /// This property has no attribute, so the reader leaves it null.
            /// </summary>
            public string NotMapped { get; set; }
        }

        [Fact]
        public void ReadAllFileLines_fills_the_marked_properties_from_fixed_width_lines()
        {
            var file = Path.Combine(MivoZaEnv.NewTempDir(), "stock.txt");
            // For the first line, Code takes indexes 0–4 (AB1 plus blanks), Price takes 8–13 (two
            // blanks then 3.50) and Date takes 14–23 (24.12.2023). The blank middle line gives no
            // object, so there are two results.
            File.WriteAllLines(file, new[] { "AB1   12  3.5024.12.2023", "", "CD2    7 10.0001.02.2024" });

            var lines = AdtTextFile.ReadAllFileLines<StockLine>(file);

            Assert.Equal(2, lines.Count);
            Assert.Equal("AB1", lines[0].Code);
            Assert.Equal(12, lines[0].Qty);
            Assert.Equal(3.50m, lines[0].Price);
            Assert.Equal(new DateTime(2023, 12, 24), lines[0].Date);
            Assert.Equal(7, lines[1].Qty);
            Assert.Null(lines[0].NotMapped);
        }

        [Fact]
        public void AddLinieIfNotExist_appends_only_missing_lines_and_backs_up_first()
        {
            var dir = MivoZaEnv.NewTempDir();
            var file = Path.Combine(dir, "hosts.txt");
            File.WriteAllText(file, "alpha\r\n  Beta  \r\n");

            // beta matches the existing line with spaces around Beta, with case ignored, so only
            // gamma is appended. The backup holds the original text, so it is written before any
            // change.
            AdtTextFile.AddLinieIfNotExist(file, new List<string> { "beta", "gamma" }, true, false, false, Path.Combine(dir, "hosts.bak"));
            AdtTextFile.AddLinieIfNotExist(file, "ALPHA", true, false, true, null);   // present, case ignored: nothing added
            AdtTextFile.AddLinieIfNotExist(file, "ALPHA", true, true, true, null);    // case matters: added

            Assert.Equal("alpha\r\n  Beta  \r\n", File.ReadAllText(Path.Combine(dir, "hosts.bak")));
            var lines = File.ReadAllLines(file);
            Assert.Equal(new[] { "alpha", "  Beta  ", "gamma", "", "ALPHA" }, lines);   // newLine puts a break before the line
        }

        [Fact]
        public void Field_readers_clip_at_the_line_end_and_read_decimal_dots_in_Polish_culture()
        {
            using (MivoZaEnv.PolishCulture())
            {
                // Readers without a trailing 2 take a zero-based start and a length. Start 5 lies
                // past the end of abc, which gives null.
                Assert.Null(AdtTextFile.GetStr("abc", 5, 2));
                // Index 4 with length 5 runs past the end of abcdef and is clipped to ef.
                Assert.Equal("ef", AdtTextFile.GetStr("abcdef", 4, 5));
                // The variants ending in 2 take a one-based first and last position, so 3 to 5
                // covers c, d and e.
                Assert.Equal("cde", AdtTextFile.GetStr2("abcdefg", 3, 5));
                // Positions 2 to 9 clip to a space followed by 12.5. The dot is read as the
                // decimal separator even under the Polish culture, whose usual separator is a
                // comma.
                Assert.Equal(12.5m, AdtTextFile.GetDecimal2("x 12.5", 2, 9));
                // Index 3 with length 3 is all blanks, which reads as 0 instead of throwing.
                Assert.Equal(0, AdtTextFile.GetInt("abc   ", 3, 3));
                Assert.Equal(new DateTime(2024, 2, 1), AdtTextFile.GetDateDD_MM_YYY2("d:01.02.2024", 3, 12));
                // A field of blanks gives null.
                Assert.Null(AdtTextFile.GetDateDD_MM_YYY("d:          ", 2, 10));
                Assert.Equal(new DateTime(2024, 2, 1), AdtTextFile.GetDateDD_MM_YYY("d:01.02.2024", 2, 12));   // field cut by the line end
                // Index 2 with length 10 takes 1.2.24 plus blanks, and the trimmed text is too
                // short for the dd.MM.yyyy form.
                Assert.Null(AdtTextFile.GetDateDD_MM_YYY("d:1.2.24    x", 2, 10));                               // trimmed date shorter than ten
                // The attribute overload clips length 12 at the end of the ten-character text.
                Assert.Equal(new DateTime(2024, 2, 1), AdtTextFile.GetDate("01.02.2024", new AdtTextFileLineAttribute { StartIndex = 0, Lenght = 12 }));
                // 12x is not a number, and unlike a blank field it throws FormatException.
                Assert.Throws<FormatException>(() => AdtTextFile.GetInt("12x", 0, 3));
            }
        }

        [Fact]
        public void Decimal_fields_read_a_decimal_dot_in_English_culture()
        {
            using (MivoZaEnv.EnglishCulture())
            {
                // Index 2 with length 4 is exactly 12.5.
                Assert.Equal(12.5m, AdtTextFile.GetDecimal("x 12.5", 2, 4));
                // 3.50 equals 3.5m, because decimal equality ignores trailing zeros.
                Assert.Equal(3.5m, AdtTextFile.GetDecimal("3.50", new AdtTextFileLineAttribute { StartIndex = 0, Lenght = 4 }));
            }
        }
    }
}
