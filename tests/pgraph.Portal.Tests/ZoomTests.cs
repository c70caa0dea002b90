/*
 * Checks how the main window's range editors, its duration fields and the chart's X ScrollScale
 * follow each other after combo buttons, menu items, validating handlers and mouse-wheel zoom.
 * xUnit builds a new instance for each test, so every test starts from freshly imported data in
 * its own folder with Geraet A selected, and Dispose cleans up afterwards. The expected values
 * treat Scale as the window length over the whole range. Scroll is treated as the window's start
 * offset over the range left after the window, both worked out in hours against Alles.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace pgraph.Portal.Tests
{
    /// <summary>Zoom and scroll with the data of ImportTests: 05.03.2024 00:00 to 06.03.2024 01:01, Geraet A shown.</summary>
    public class ZoomTests : IDisposable
    {
        private static readonly DateTime Erste = new DateTime(2024, 3, 5, 0, 0, 0);
        /// <summary>
        /// One day, one hour and one minute: 1501 minutes or about 25.0167 hours, the whole span of
        /// the imported data.
        /// </summary>
        private static readonly TimeSpan Alles = new TimeSpan(1, 1, 1, 0);
        private readonly string ordner = Hilfe.Messdaten();
        private readonly Mainform form;

        public ZoomTests()
        {
            form = Hilfe.Eingelesen(ordner);
            form.Show();
            Hilfe.GeraetWaehlen(form, "Geraet A");
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
            Directory.Delete(ordner, true);
        }

        private UltraDateTimeEditor Beginn { get { return Hilfe.Feld<UltraDateTimeEditor>(form, "udtBeginView"); } }
        private UltraDateTimeEditor Ende { get { return Hilfe.Feld<UltraDateTimeEditor>(form, "udtEndView"); } }
        private UltraChart Chart { get { return Hilfe.Feld<UltraChart>(form, "ultraChart1"); } }

        private object[] Dauer()
        {
            // Returns days, hours and minutes of the window in that order, as boxed editor values
            // compared against int arrays.
            return new[] { "editDauerTage", "editDauerStunden", "editDauerMinuten" }.Select(n => Hilfe.Feld<UltraNumericEditor>(form, n).Value).ToArray();
        }

        /// <summary>
        /// Selects a combo entry by its display text, then clicks the button with the given caption
        /// that sits inside that same editor.
        /// </summary>
        private void Knopf(string combo, string auswahl, string knopf)
        {
            UltraComboEditor editor = Hilfe.Feld<UltraComboEditor>(form, combo);
            editor.SelectedItem = editor.Items.First(i => i.DisplayText == auswahl);
            Hilfe.Alle<Button>(editor).Single(b => b.Text == knopf).PerformClick();
        }

        [Fact]
        public void Vorgabe_AbBeginnUndBisEnde_SetzenEndeBeziehungsweiseBeginnUndDasDiagramm()
        {
            Knopf("ultraComboEditorAnzeigebereich", "6 Stunden", "ab Beginn");
            Assert.Equal(Erste.AddHours(6), Ende.DateTime);
            Assert.Equal(new object[] { 0, 6, 0 }, Dauer());
            // Scale is 6/25.0167, about 0.2398. Scroll is 0 because the window starts at the first
            // value.
            Assert.Equal(6 / Alles.TotalHours, Chart.Axis.X.ScrollScale.Scale, 9);
            Assert.Equal(0, Chart.Axis.X.ScrollScale.Scroll);

            // bis Ende keeps the current end at Erste+6h and moves the begin 2 hours before it, so
            // Scroll = 4/(25.0167−2), about 0.1738.
            Knopf("ultraComboEditorAnzeigebereich", "2 Stunden", "bis Ende");
            Assert.Equal(Erste.AddHours(4), Beginn.DateTime);
            Assert.Equal(new object[] { 0, 2, 0 }, Dauer());
            Assert.Equal(4 / (Alles.TotalHours - 2), Chart.Axis.X.ScrollScale.Scroll, 9);

            // Before any import item 0 holds its start value.
            using (Mainform neu = Hilfe.Hauptfenster())
            {
                neu.Show();
                Hilfe.Alle<Button>(Hilfe.Feld<UltraComboEditor>(neu, "ultraComboEditorAnzeigebereich")).Single(b => b.Text == "ab Beginn").PerformClick();
                Assert.Equal(Hilfe.Feld<UltraDateTimeEditor>(neu, "udtBeginView").DateTime, Hilfe.Feld<UltraDateTimeEditor>(neu, "udtEndView").DateTime);
                // Without data, begin and end coincide and the chart stays at full scale 1.
                Assert.Equal(1, Hilfe.Feld<UltraChart>(neu, "ultraChart1").Axis.X.ScrollScale.Scale);
                neu.Close();
            }
        }

        [Fact]
        public void VonHand_DauerInAuswahl_SkalierenUndAlleAnzeigen()
        {
            Beginn.DateTime = Erste.AddHours(6);
            Ende.DateTime = Erste.AddHours(18.5);
            // The validating handler is called directly with the end editor as sender. It is
            // expected to derive the duration fields and the combo text from the two editors.
            Hilfe.Aufruf(form, "udtEndView_Validating", Ende, new CancelEventArgs());
            Assert.Equal(new object[] { 0, 12, 30 }, Dauer());
            UltraComboEditor bereich = Hilfe.Feld<UltraComboEditor>(form, "ultraComboEditorAnzeigebereich");
            Assert.Equal("0T 12Std 30min", ((ValueListItem)bereich.SelectedItem).DisplayText);

            Hilfe.Item(form, "Skalieren").PerformClick();
            // Scale is 12.5/25.0167, about 0.4997. Scroll is 6/(25.0167−12.5), about 0.4794.
            Assert.Equal(12.5 / Alles.TotalHours, Chart.Axis.X.ScrollScale.Scale, 9);
            Assert.Equal(6 / (Alles.TotalHours - 12.5), Chart.Axis.X.ScrollScale.Scroll, 9);

            Hilfe.Item(form, "Alle Anzeigen").PerformClick();
            Assert.Equal(Erste, Beginn.DateTime);
            Assert.Equal(Erste + Alles, Ende.DateTime);
            Assert.Equal(1, Chart.Axis.X.ScrollScale.Scale);
        }

        [Fact]
        public void VonHand_EndeVorBeginn_MeldetUndBehaeltDenFokus()
        {
            Beginn.DateTime = Erste.AddHours(6);
            Ende.DateTime = Erste.AddHours(5);
            foreach (string handler in new[] { "udtBeginView_Validating", "udtEndView_Validating" })
            {
                CancelEventArgs e = new CancelEventArgs();
                int meldungen = 0;
                // Each handler must show exactly one message and set Cancel, so focus stays in the
                // editor.
                Hilfe.MitDialog(() => Hilfe.Aufruf(form, handler, Beginn, e), dialog => { meldungen++; dialog.Close(); });
                Assert.True(e.Cancel);
                Assert.Equal(1, meldungen);
            }
            // Valid again, so closing the window does not report it once more.
            Ende.DateTime = Erste.AddHours(7);
        }

        [Fact]
        public void Scrollen_FrueherUndSpaeter_BleibenImGeladenenBereich()
        {
            Beginn.DateTime = Erste;
            Ende.DateTime = Erste.AddHours(6);
            // 50% of a 6-hour window shifts both ends by 3 hours.
            Knopf("ultraComboEditorScrollWeite", "50%", "später");
            Assert.Equal(Erste.AddHours(3), Beginn.DateTime);
            Assert.Equal(Erste.AddHours(9), Ende.DateTime);
            Knopf("ultraComboEditorScrollWeite", "50%", "früher");
            // The second shift back would start before Erste. The window is expected to stop at
            // the start and keep its 6-hour length.
            Knopf("ultraComboEditorScrollWeite", "50%", "früher");
            Assert.Equal(Erste, Beginn.DateTime);
            Assert.Equal(Erste.AddHours(6), Ende.DateTime);

            Beginn.DateTime = Erste + Alles - TimeSpan.FromHours(1);
            Ende.DateTime = Erste + Alles;
            // At the end of the data, a later shift leaves the window unchanged.
            Knopf("ultraComboEditorScrollWeite", "1 Stunde", "später");
            Assert.Equal(Erste + Alles - TimeSpan.FromHours(1), Beginn.DateTime);
            Assert.Equal(Erste + Alles, Ende.DateTime);
        }

        [Fact]
        public void ZoomImDiagramm_ZeigtDasFensterNachDemTimerInDenEditoren()
        {
            // OnMouseWheel is protected, so it is invoked by reflection. A delta of 120 is one
            // notch and is expected to give a scale of 0.8.
            typeof(Control).GetMethod("OnMouseWheel", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Chart, new object[] { new MouseEventArgs(MouseButtons.None, 0, 10, 10, 120) });
            Assert.Equal(0.8, Chart.Axis.X.ScrollScale.Scale, 9);
            DateTime bis = DateTime.Now.AddSeconds(5);
            // The editors follow the zoom only after a timer, so messages are pumped until the
            // begin changes or 5 seconds pass.
            while (Beginn.DateTime == Erste && DateTime.Now < bis)
            {
                Application.DoEvents();
            }
            // 0.8 × 1501 min = 1200.8 min, which is 0 d 20 h 0 min 48 s. The window is centred, so
            // the begin is Erste + 150.1 min, that is 02:30:06.
            TimeSpan fenster = TimeSpan.FromTicks((long)(Alles.Ticks * 0.8));
            DateTime beginn = Erste.AddTicks((Alles.Ticks - fenster.Ticks) / 2);
            // A one-millisecond tolerance absorbs tick rounding between the chart scale and the
            // editors.
            Assert.Equal(beginn, Beginn.DateTime, TimeSpan.FromMilliseconds(1));
            Assert.Equal(beginn + fenster, Ende.DateTime, TimeSpan.FromMilliseconds(1));
            Assert.Equal(new object[] { fenster.Days, fenster.Hours, fenster.Minutes }, Dauer());
        }
    }
}
