/*
 * Checks reading the checked measurement files and showing one device: which devices are offered,
 * which time range and duration the view editors get, how a later read replaces an earlier one,
 * and which rows the graph table, chart and grid hold for a chosen device. Each test builds the
 * sample folder of Hilfe.Messdaten, reaches the form's parts by their field names and deletes the
 * folder at the end.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using pGraph.Indizierung;
using Xunit;

namespace pgraph.Portal.Tests
{
    public class ImportTests
    {
        [Fact]
        public void DateienEinlesen_ListetDieGeraeteUndSetztDenZeitbereich()
        {
            string ordner = Hilfe.Messdaten();
            using (Mainform form = Hilfe.Eingelesen(ordner))
            {
                ComboBoxTool geraet = (ComboBoxTool)Hilfe.Feld<UltraToolbarsManager>(form, "ultraToolbarsManagerMainMenu")
                    .Toolbars["UltraToolbarMainMenu"].Tools["Geraet"];
                // Devices of both pd files form one list with each device once: Geraet A appears
                // in both files but is offered once, and Geraet X of messung.csv is missing.
                Assert.Equal(new[] { "Geraet A", "Geraet B", "Geraet C", "Geraet D" }, geraet.ValueList.ValueListItems.Select(i => i.DisplayText).ToArray());
                // With no device chosen yet, the chart shows this prompt.
                Assert.Equal("Gerät in Menüleiste auswählen", Hilfe.Feld<UltraChart>(form, "ultraChart1").EmptyChartText);
                // Begin is the first row of pd240305.csv and end is the last row of pd240306.csv;
                // their difference, 1 day 1 hour 1 minute, fills the three duration editors.
                Assert.Equal(new DateTime(2024, 3, 5, 0, 0, 0), Hilfe.Feld<UltraDateTimeEditor>(form, "udtBeginView").DateTime);
                Assert.Equal(new DateTime(2024, 3, 6, 1, 1, 0), Hilfe.Feld<UltraDateTimeEditor>(form, "udtEndView").DateTime);
                // Values are compared as boxed ints, so editors holding another numeric type would
                // not be equal.
                Assert.Equal(new object[] { 1, 1, 1 }, new[] { "editDauerTage", "editDauerStunden", "editDauerMinuten" }
                    .Select(n => Hilfe.Feld<UltraNumericEditor>(form, n).Value).ToArray());

                // Only messung.csv checked: nothing is read and no device offered.
                UltraTree baum = Hilfe.Feld<UltraTree>(form, "ultraTreeFolderAndFileSelect");
                baum.Nodes[0].CheckedState = CheckState.Unchecked;
                baum.Nodes[0].Nodes[Path.Combine(ordner, "messung.csv")].CheckedState = CheckState.Checked;
                Hilfe.Item(form, "Dateien einlesen").PerformClick();
                // The device list from the earlier read is emptied, not kept.
                Assert.Empty(geraet.ValueList.ValueListItems);
            }
            Directory.Delete(ordner, true);
        }

        [Fact]
        public void DateienEinlesen_ZweimalHintereinander_ZeigtDenBereichDerZuletztGelesenenDateien()
        {
            string ordner = Hilfe.Messdaten();
            using (Mainform form = Hilfe.Hauptfenster())
            {
                UltraTree baum = Hilfe.Feld<UltraTree>(form, "ultraTreeFolderAndFileSelect");
                new Indizierung().FillFolderAndFilesTree(ordner, baum.Nodes, true);
                UltraTreeNode erster = baum.Nodes[0].Nodes[Path.Combine(ordner, "pd240305.csv")];
                UltraTreeNode zweiter = baum.Nodes[0].Nodes[Path.Combine(ordner, "pd240306.csv")];
                // First only the first file is read, then only the second, then the first again;
                // each read sets the range from its own files alone.
                erster.CheckedState = CheckState.Checked;
                Hilfe.Item(form, "Dateien einlesen").PerformClick();

                erster.CheckedState = CheckState.Unchecked;
                zweiter.CheckedState = CheckState.Checked;
                Hilfe.Item(form, "Dateien einlesen").PerformClick();
                // Only the two rows of 6 March count, at 01:00 and 01:01.
                Assert.Equal(new DateTime(2024, 3, 6, 1, 0, 0), Hilfe.Feld<UltraDateTimeEditor>(form, "udtBeginView").DateTime);
                Assert.Equal(new DateTime(2024, 3, 6, 1, 1, 0), Hilfe.Feld<UltraDateTimeEditor>(form, "udtEndView").DateTime);

                zweiter.CheckedState = CheckState.Unchecked;
                erster.CheckedState = CheckState.Checked;
                Hilfe.Item(form, "Dateien einlesen").PerformClick();
                Assert.Equal(new DateTime(2024, 3, 5, 0, 0, 0), Hilfe.Feld<UltraDateTimeEditor>(form, "udtBeginView").DateTime);
                Assert.Equal(new DateTime(2024, 3, 5, 0, 21, 0), Hilfe.Feld<UltraDateTimeEditor>(form, "udtEndView").DateTime);
                // 00:00 to 00:21 gives 0 days, 0 hours and 21 minutes.
                Assert.Equal(new object[] { 0, 0, 21 }, new[] { "editDauerTage", "editDauerStunden", "editDauerMinuten" }
                    .Select(n => Hilfe.Feld<UltraNumericEditor>(form, n).Value).ToArray());
                Hilfe.GeraetWaehlen(form, "Geraet B");
                DataTable graph = Hilfe.Feld<DataTable>(form, "dtGraph");
                // Column 0 holds the time, and Geraet B's last reading is at 00:21.
                Assert.Equal(new DateTime(2024, 3, 5, 0, 21, 0), graph.Rows[graph.Rows.Count - 1][0]);
            }
            Directory.Delete(ordner, true);
        }

        [Fact]
        public void DateienEinlesen_AusEinemUnterordner_LiestDieTageInDatumsfolge()
        {
            string ordner = Hilfe.Messdaten();
            Directory.CreateDirectory(Path.Combine(ordner, "archiv"));
            // The 6 March file now sits in the archiv subfolder and still sets the end of the
            // range, so a file in a subfolder is read and its day still follows 5 March.
            File.Move(Path.Combine(ordner, "pd240306.csv"), Path.Combine(ordner, "archiv", "pd240306.csv"));
            using (Mainform form = Hilfe.Eingelesen(ordner))
            {
                Assert.Equal(new DateTime(2024, 3, 5, 0, 0, 0), Hilfe.Feld<UltraDateTimeEditor>(form, "udtBeginView").DateTime);
                Assert.Equal(new DateTime(2024, 3, 6, 1, 1, 0), Hilfe.Feld<UltraDateTimeEditor>(form, "udtEndView").DateTime);
            }
            Directory.Delete(ordner, true);
        }

        [Fact]
        public void GeraetWaehlen_ZeigtDieWerteInDiagrammUndTabelle_LangeLueckenBleiben()
        {
            string ordner = Hilfe.Messdaten();
            using (Mainform form = Hilfe.Eingelesen(ordner))
            {
                form.Show();
                Hilfe.GeraetWaehlen(form, "Geraet A");
                DataTable graph = Hilfe.Feld<DataTable>(form, "dtGraph");
                UltraChart chart = Hilfe.Feld<UltraChart>(form, "ultraChart1");
                UltraGrid grid = Hilfe.Feld<UltraGrid>(form, "ultraGrid1");

                // Geraet A has 24 readings across both files, 19 of them empty; 17 rows with 12
                // DBNull means 12 empty readings stay, as many as the long run holds, while 7
                // leave the table.
                Assert.Equal(17, graph.Rows.Count);
                Assert.Equal(12, graph.Rows.Cast<DataRow>().Count(r => r[1] == DBNull.Value));
                Assert.Same(graph, chart.DataSource);
                Assert.Equal("Geraet A", chart.TitleTop.Text);
                // The range runs from 0 to 5.5, compared to 9 decimal places; the highest reading
                // of Geraet A is 5.
                Assert.Equal(0, chart.Axis.Y.RangeMin);
                Assert.Equal(5.5, chart.Axis.Y.RangeMax, 9);
                // A time cell shows day.month, two spaces, then the time.
                Assert.Equal("05.03  00:00:00", grid.Rows[0].Cells[0].FormattedValue);
                // The expected text is built in the current culture, so the test holds for either
                // decimal separator; the file wrote 1,5.
                Assert.Equal(1.5f.ToString("0.0"), grid.Rows[0].Cells[1].FormattedValue);
                Assert.Equal(DataGridViewContentAlignment.MiddleRight, grid.Columns[1].DefaultCellStyle.Alignment);

                Hilfe.GeraetWaehlen(form, "Geraet B");
                // All 22 readings of Geraet B are 4, so no row is dropped, and the value column is
                // headed by the chosen device.
                Assert.Equal(22, Hilfe.Feld<DataTable>(form, "dtGraph").Rows.Count);
                Assert.Equal("Geraet B", grid.Columns[1].HeaderText);

                Hilfe.GeraetWaehlen(form, "Geraet D");
                // An all-empty column gives no rows, yet the title still names the device.
                Assert.Equal(0, Hilfe.Feld<DataTable>(form, "dtGraph").Rows.Count);
                Assert.Equal("Geraet D", chart.TitleTop.Text);
                form.Close();
            }
            Directory.Delete(ordner, true);
        }
    }
}
