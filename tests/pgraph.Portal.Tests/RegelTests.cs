/*
 * Exercises three program classes by direct calls: the CSV import into a DataTable, the axis
 * scaling from a minimum and maximum, and the registration code generator. The CSV tests write
 * their files into a fresh folder from Hilfe.NeuerOrdner and delete that folder at the end, so
 * each test owns its files.
 */
using System;
using System.Data;
using System.IO;
using pgraph.Portal;
using Xunit;

namespace pgraph.Portal.Tests
{
    public class CsvDateiTests
    {
        /// <summary>
        /// Writes each given string as one line and returns the full path, so a test can build a
        /// CSV file inline.
        /// </summary>
        private static string Datei(string ordner, string name, params string[] zeilen)
        {
            string pfad = Path.Combine(ordner, name);
            File.WriteAllLines(pfad, zeilen);
            return pfad;
        }

        [Fact]
        public void FillTable_LiestKopfUndGueltigeZeilen_MitTrennzeichenAusSepZeile()
        {
            // Expected per line: the sep line makes | the delimiter, and header names lose their
            // surrounding spaces. 12,5 reads as 12.5 with a comma decimal, while abc and 1.234,5
            // become DBNull. The row with only two fields and the row with a yyyy-MM-dd date are
            // not added, which leaves two rows.
            string pfad = Datei(Hilfe.NeuerOrdner(), "pd240305.csv",
                "sep=|",
                "DatumZeit| Geraet A |Geraet B",
                "05-03-24 14:30:00|12,5|abc",
                "05-03-24 14:31:00|1.234,5|7",
                "05-03-24 14:32:00|3",
                "2024-03-05 14:33:00|1|2");

            DataTable dt = ImportFile.CsvDatei.CsvDatei.FillTable(new DataTable(), pfad);

            Assert.Equal(typeof(DateTime), dt.Columns[0].DataType);
            Assert.Equal(typeof(float), dt.Columns["Geraet A"].DataType);
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 0), dt.Rows[0][0]);
            Assert.Equal(12.5f, dt.Rows[0]["Geraet A"]);
            Assert.Equal(DBNull.Value, dt.Rows[0]["Geraet B"]);
            Assert.Equal(DBNull.Value, dt.Rows[1]["Geraet A"]);
            Assert.Equal(7f, dt.Rows[1]["Geraet B"]);
            Directory.Delete(Path.GetDirectoryName(pfad), true);
        }

        [Fact]
        public void FillTable_ZweiteDateiFuegtNeueSpaltenUndZeilenAn()
        {
            string ordner = Hilfe.NeuerOrdner();
            // This file has no sep line: its first line is plain text and the header uses
            // semicolons.
            DataTable dt = ImportFile.CsvDatei.CsvDatei.FillTable(new DataTable(),
                Datei(ordner, "pd240305.csv", "Messdaten", "DatumZeit;A;B", "05-03-24 23:59:00;1;2"));
            // The second file is merged into the same table. B is reused and C is appended after
            // the existing columns. Each row gets DBNull where its file had no such column.
            dt = ImportFile.CsvDatei.CsvDatei.FillTable(dt,
                Datei(ordner, "pd240306.csv", "Messdaten", "DatumZeit;B;C", "06-03-24 00:00:00;3;4"));

            Assert.Equal(new[] { "DatumZeit", "A", "B", "C" }, new[] { dt.Columns[0].ColumnName, dt.Columns[1].ColumnName, dt.Columns[2].ColumnName, dt.Columns[3].ColumnName });
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(DBNull.Value, dt.Rows[0]["C"]);
            Assert.Equal(DBNull.Value, dt.Rows[1]["A"]);
            Assert.Equal(3f, dt.Rows[1]["B"]);
            Directory.Delete(ordner, true);
        }

        [Fact]
        public void FillTable_FehlendeOderKopfloseDateiLaesstDieTabelleUnveraendert()
        {
            string ordner = Hilfe.NeuerOrdner();
            DataTable dt = new DataTable();
            // A path that does not exist returns the very instance that was passed in.
            Assert.Same(dt, ImportFile.CsvDatei.CsvDatei.FillTable(dt, Path.Combine(ordner, "pd000000.csv")));
            // A file with only a sep line has no header, so no column is added.
            ImportFile.CsvDatei.CsvDatei.FillTable(dt, Datei(ordner, "pd000001.csv", "sep=;"));
            Assert.Empty(dt.Columns);
            Directory.Delete(ordner, true);
        }
    }

    public class AchsSkalierungTests
    {
        /// <summary>
        /// In the 0..30 row the interval is 5 and the scale runs 0..35. In the 23..130 row the
        /// interval is 20, the bottom is 20 (23 rounded down) and the top is 160, one interval
        /// above 130 rounded up to 140. Every row's top lies one interval above the maximum rounded
        /// up.
        /// </summary>
        [Theory]
        [InlineData(0, 30, 5, 0, 35)]
        [InlineData(0, 10, 1, 0, 11)]
        [InlineData(0, 1.5, 0.2, 0, 1.8)]
        [InlineData(23, 130, 20, 20, 160)]
        public void CalculateMinMaxAchse_WaehltIntervallUndSkalenwerte(double min, double max, double intervall, double unten, double oben)
        {
            AchsSkalierung achse = new AchsSkalierung();
            achse.CalculateMinMaxAchse(min, max);
            Assert.Equal(intervall, achse.Intervall, 9);
            Assert.Equal(unten, achse.UntersterSkalenWert, 9);
            Assert.Equal(oben, achse.ObersterSkalenWert, 9);
        }

        [Fact]
        public void CalculateMinMaxAchse_GleicheWerteErgebenEinenBereichUeberDemMinimum()
        {
            AchsSkalierung achse = new AchsSkalierung();
            // A minimum equal to the maximum still yields a nonzero range: interval 0.1, starting
            // at the minimum.
            achse.CalculateMinMaxAchse(5, 5);
            Assert.Equal(0.1, achse.Intervall, 9);
            Assert.Equal(5, achse.UntersterSkalenWert, 9);
            Assert.True(achse.ObersterSkalenWert > 5.9);
        }
    }

    public class LiChkTests
    {
        [Fact]
        public void GetRegCode_ZwanzigZeichenAusDerAuswahl_UnabhaengigVonGrossKleinUndLeerzeichen()
        {
            LiChk chk = new LiChk();
            // The code must be 20 characters drawn only from the given alphabet. It must be equal
            // for company names that differ only in case and outer spaces, and different when the
            // number changes.
            string code = chk.GetRegCode("tag", "Test GmbH", "ABC", 100);
            Assert.Equal(20, code.Length);
            Assert.Matches("^[ABC]{20}$", code);
            Assert.Equal(code, chk.GetRegCode("tag", "  test gmbh ", "ABC", 100));
            Assert.NotEqual(code, chk.GetRegCode("tag", "Test GmbH", "ABC", 101));
        }

        [Fact]
        public void GetRegCode_OhneZeichenauswahl_WirftDivideByZero()
        {
            // An empty alphabet is expected to raise DivideByZeroException rather than return an
            // empty code.
            Assert.Throws<DivideByZeroException>(() => new LiChk().GetRegCode("tag", "Test", "", 100));
        }
    }
}
