/*
 * Drives the main window and the licence dialog through their controls. Hilfe.MitDialog runs an
 * action while a handler receives each dialog it opens, and the tests fill that dialog in or close
 * it. The licence check ChLi is reached by name through Hilfe.Aufruf, and menu items are reached
 * by their text.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using pgraph.Portal;
using Xunit;

namespace pgraph.Portal.Tests
{
    public class StartTests
    {
        /// <summary>ChLi with the licence dialog answered; returns the result and the dialogs seen.</summary>
        private static bool Lizenzpruefung(string name, string key, bool abbruch, List<Form> dialoge)
        {
            Mainform form = Hilfe.Hauptfenster();
            bool ergebnis = false;
            // The result is captured inside the lambda from ChLi's boxed bool. Any dialog other
            // than frmLicIn is recorded and closed without an answer.
            Hilfe.MitDialog(() => ergebnis = (bool)Hilfe.Aufruf(form, "ChLi"), dialog =>
            {
                dialoge.Add(dialog);
                frmLicIn lizenz = dialog as frmLicIn;
                if (lizenz == null)
                {
                    dialog.Close();
                    return;
                }
                Hilfe.Feld<Control>(lizenz, "uteName").Text = name;
                Hilfe.Feld<Control>(lizenz, "umeKey").Text = key;
                // abbruch clicks the cancel button; otherwise ultraButton1 submits the entered
                // name and key.
                Hilfe.Feld<Button>(lizenz, abbruch ? "ubtnAbbruch" : "ultraButton1").PerformClick();
            });
            form.Dispose();
            return ergebnis;
        }

        [Fact]
        public void Lizenz_FalscherSchluesselOderAbbruch_LaesstDasProgrammNichtLaufen()
        {
            List<Form> dialoge = new List<Form>();
            Assert.False(Lizenzpruefung("Test GmbH", "ABCDE-FGHIJ-KLMNO-PQRST", false, dialoge));
            Assert.IsType<frmLicIn>(dialoge[0]);
            // After a rejected key a second dialog follows the licence dialog, and the same count
            // of two holds after cancelling.
            Assert.Equal(2, dialoge.Count);

            dialoge.Clear();
            Assert.False(Lizenzpruefung("Test GmbH", "", true, dialoge));
            Assert.Equal(2, dialoge.Count);
        }

        [Fact]
        public void LizenzDialog_LicKey_GibtDenSchluesselOhneBindestricheInGrossbuchstaben()
        {
            using (frmLicIn lizenz = new frmLicIn())
            {
                Hilfe.Feld<Control>(lizenz, "umeKey").Text = "abcde-12345-fghij-67890";
                // The entered text comes back with its hyphens removed and in upper case.
                Assert.Equal("ABCDE12345FGHIJ67890", lizenz.LicKey);
            }
        }

        [Fact]
        public void Info_Ueber_OeffnetAboutBox1()
        {
            using (Mainform form = Hilfe.Hauptfenster())
            {
                List<Form> dialoge = new List<Form>();
                Hilfe.MitDialog(() => Hilfe.Item(form, "Über...").PerformClick(), dialog =>
                {
                    dialoge.Add(dialog);
                    dialog.Close();
                });
                Assert.IsType<AboutBox1>(Assert.Single(dialoge));
            }
        }

        [Fact]
        public void Datei_Beenden_SchliesstDasFenster()
        {
            Mainform form = Hilfe.Hauptfenster();
            form.Show();
            Hilfe.Item(form, "Beenden").PerformClick();
            // The form is shown first. Either outcome counts as closed, since after Close the form
            // may be disposed or only hidden.
            Assert.True(form.IsDisposed || !form.Visible);
        }
    }
}
