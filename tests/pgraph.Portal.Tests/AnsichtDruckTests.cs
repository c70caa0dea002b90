/*
 * Checks two views of the main form: that menu items reopen the docked panes that were closed
 * through the dock manager, and that the chart's print document paints the chart inside the page
 * margins. Both tests work on a shown form and reach its parts through Hilfe by field names and
 * menu texts. The print test reads the sample folder from Hilfe.Messdaten and deletes it at the
 * end.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDock;
using Xunit;

namespace pgraph.Portal.Tests
{
    public class AnsichtDruckTests
    {
        [Fact]
        public void Ansicht_BringtGeschlosseneBereicheZurueck()
        {
            using (Mainform form = Hilfe.Hauptfenster())
            {
                form.Show();
                UltraDockManager dock = Hilfe.Feld<UltraDockManager>(form, "ultraDockManager1");
                Control dateien = Hilfe.Feld<Control>(form, "panelDateiAuswahl");
                Control skala = Hilfe.Feld<Control>(form, "panelScale");
                Control tabelle = Hilfe.Feld<Control>(form, "ultraGrid1");
                Control[] alle = { dateien, skala, tabelle };
                foreach (Control bereich in alle)
                {
                    // Closing through the pane hides the control itself, and the menu items below
                    // must make it visible again.
                    dock.PaneFromControl(bereich).Close();
                    Assert.False(bereich.Visible);
                }

                Hilfe.Item(form, "Datei-Auswahl").PerformClick();
                Assert.True(dateien.Visible);
                Hilfe.Item(form, "Achsen-Skalierung").PerformClick();
                Assert.True(skala.Visible);
                dock.PaneFromControl(dateien).Close();
                Hilfe.Item(form, "Tabelle").PerformClick();
                Assert.True(tabelle.Visible);

                foreach (Control bereich in alle)
                {
                    dock.PaneFromControl(bereich).Close();
                }
                Hilfe.Item(form, "Alle").PerformClick();
                Assert.True(skala.Visible);
                Assert.True(tabelle.Visible);

                // Öffnen shows the file pane and hides the table even when its dialog is closed
                // without a choice; MitDialog closes that dialog from a timer while the click
                // waits on it.
                Hilfe.MitDialog(() => Hilfe.Item(form, "Öffnen").PerformClick(), dialog => dialog.Close());
                Assert.True(dateien.Visible);
                Assert.False(tabelle.Visible);
                form.Close();
            }
        }

        [Fact]
        public void Drucken_DruckdokumentZeichnetDasDiagrammInDieRaender()
        {
            string ordner = Hilfe.Messdaten();
            using (Mainform form = Hilfe.Eingelesen(ordner))
            {
                form.Show();
                Hilfe.GeraetWaehlen(form, "Geraet A");
                Hilfe.MitDialog(() => Hilfe.Item(form, "Drucken").PerformClick(), dialog => dialog.Close());
                // The dialog's Document is read only after Drucken, so the click must already have
                // handed the chart's PrintDocument to printDialog1.
                PrintDocument dokument = Hilfe.Feld<PrintDialog>(form, "printDialog1").Document;
                UltraChart chart = Hilfe.Feld<UltraChart>(form, "ultraChart1");
                Assert.Same(chart.PrintDocument, dokument);

                // The bitmap stands in for the page; the margin rectangle runs from (100,100) to
                // (1000,750).
                using (Bitmap seite = new Bitmap(1100, 850))
                using (Graphics g = Graphics.FromImage(seite))
                {
                    g.Clear(Color.White);
                    Rectangle rand = new Rectangle(100, 100, 900, 650);
                    PrintPageEventArgs e = new PrintPageEventArgs(g, rand, new Rectangle(0, 0, 1100, 850), dokument.DefaultPageSettings);
                    // OnPrintPage is protected, so it is called by reflection; Invoke dispatches
                    // virtually, so an override in the document's own class runs, and no printer
                    // is needed.
                    typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dokument, new object[] { e });

                    Assert.False(e.HasMorePages);
                    // Points 50 px outside the margins stay white, while points 2 and 3 px inside
                    // the top-left and bottom-right margin corners carry the chart's back color,
                    // so the chart fills the margin rectangle and nothing beyond it.
                    Assert.Equal(Color.White.ToArgb(), seite.GetPixel(50, 50).ToArgb());
                    Assert.Equal(chart.BackColor.ToArgb(), seite.GetPixel(102, 102).ToArgb());
                    Assert.Equal(chart.BackColor.ToArgb(), seite.GetPixel(997, 747).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), seite.GetPixel(1050, 800).ToArgb());
                }
                form.Close();
            }
            Directory.Delete(ordner, true);
        }
    }
}
