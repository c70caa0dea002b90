using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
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
        /// <summary>
        /// pd240305.csv: Geraet A with a run of 12 empty readings, one of 5 and 2 at the end;
        /// pd240306.csv brings Geraet C; messung.csv is no measurement file.
        /// </summary>
        public static string Messdaten()
        {
            string ordner = Hilfe.NeuerOrdner();
            List<string> zeilen = new List<string> { "sep=;", "DatumZeit;Geraet A;Geraet B" };
            string[] a = new[] { "1,5" }.Concat(Enumerable.Repeat("", 12)).Concat(new[] { "2" })
                .Concat(Enumerable.Repeat("", 5)).Concat(new[] { "3" }).Concat(Enumerable.Repeat("", 2)).ToArray();
            for (int i = 0; i < a.Length; i++)
            {
                zeilen.Add(string.Format("05-03-24 00:{0:00}:00;{1};4", i, a[i]));
            }
            File.WriteAllLines(Path.Combine(ordner, "pd240305.csv"), zeilen);
            File.WriteAllLines(Path.Combine(ordner, "pd240306.csv"), new[] { "sep=;", "DatumZeit;Geraet A;Geraet C",
                "06-03-24 01:00:00;5;6", "06-03-24 01:01:00;5;6" });
            File.WriteAllLines(Path.Combine(ordner, "messung.csv"), new[] { "sep=;", "DatumZeit;Geraet X", "07-03-24 00:00:00;1" });
            return ordner;
        }

        /// <summary>The folder in the tree, all checked, and "Dateien einlesen" clicked.</summary>
        public static Mainform Eingelesen(string ordner)
        {
            Mainform form = Hilfe.Hauptfenster();
            UltraTree baum = Hilfe.Feld<UltraTree>(form, "ultraTreeFolderAndFileSelect");
            new Indizierung().FillFolderAndFilesTree(ordner, baum.Nodes, true);
            baum.Nodes[0].CheckedState = CheckState.Checked;
            Hilfe.Item(form, "Dateien einlesen").PerformClick();
            return form;
        }

        public static void GeraetWaehlen(Mainform form, string geraet)
        {
            ToolStripComboBox combo = Hilfe.Alle<ToolStrip>(form).SelectMany(l => l.Items.OfType<ToolStripComboBox>()).Single();
            combo.SelectedItem = combo.Items.Cast<ValueListItem>().Single(i => i.DisplayText == geraet);
        }

        [Fact]
        public void DateienEinlesen_ListetDieGeraeteUndSetztDenZeitbereich()
        {
            string ordner = Messdaten();
            using (Mainform form = Eingelesen(ordner))
            {
                ComboBoxTool geraet = (ComboBoxTool)Hilfe.Feld<UltraToolbarsManager>(form, "ultraToolbarsManagerMainMenu")
                    .Toolbars["UltraToolbarMainMenu"].Tools["Geraet"];
                Assert.Equal(new[] { "Geraet A", "Geraet B", "Geraet C" }, geraet.ValueList.ValueListItems.Select(i => i.DisplayText).ToArray());
                Assert.Equal("Gerät in Menüleiste auswählen", Hilfe.Feld<UltraChart>(form, "ultraChart1").EmptyChartText);
                Assert.Equal(new DateTime(2024, 3, 5, 0, 0, 0), Hilfe.Feld<UltraDateTimeEditor>(form, "udtBeginView").DateTime);
                Assert.Equal(new DateTime(2024, 3, 6, 1, 1, 0), Hilfe.Feld<UltraDateTimeEditor>(form, "udtEndView").DateTime);
                Assert.Equal(new object[] { 1, 1, 1 }, new[] { "editDauerTage", "editDauerStunden", "editDauerMinuten" }
                    .Select(n => Hilfe.Feld<UltraNumericEditor>(form, n).Value).ToArray());
            }
            Directory.Delete(ordner, true);
        }

        [Fact]
        public void GeraetWaehlen_ZeigtDieWerteInDiagrammUndTabelle_LangeLueckenBleiben()
        {
            string ordner = Messdaten();
            using (Mainform form = Eingelesen(ordner))
            {
                form.Show();
                GeraetWaehlen(form, "Geraet A");
                DataTable graph = Hilfe.Feld<DataTable>(form, "dtGraph");
                UltraChart chart = Hilfe.Feld<UltraChart>(form, "ultraChart1");
                UltraGrid grid = Hilfe.Feld<UltraGrid>(form, "ultraGrid1");

                Assert.Equal(17, graph.Rows.Count);
                Assert.Equal(12, graph.Rows.Cast<DataRow>().Count(r => r[1] == DBNull.Value));
                Assert.Same(graph, chart.DataSource);
                Assert.Equal("Geraet A", chart.TitleTop.Text);
                Assert.Equal(0, chart.Axis.Y.RangeMin);
                Assert.Equal(5.5, chart.Axis.Y.RangeMax, 9);
                Assert.Equal("05.03  00:00:00", grid.Rows[0].Cells[0].FormattedValue);
                Assert.Equal(1.5f.ToString("0.0"), grid.Rows[0].Cells[1].FormattedValue);
                Assert.Equal(DataGridViewContentAlignment.MiddleRight, grid.Columns[1].DefaultCellStyle.Alignment);

                GeraetWaehlen(form, "Geraet B");
                Assert.Equal(22, Hilfe.Feld<DataTable>(form, "dtGraph").Rows.Count);
                Assert.Equal("Geraet B", grid.Columns[1].HeaderText);
                form.Close();
            }
            Directory.Delete(ordner, true);
        }
    }
}
