/*
 * Gives the tests access to a Mainform: it builds the form without its Load handler, reads private
 * fields and calls private methods by reflection, finds menu and toolbar items by their text, and
 * answers modal dialogs from a timer. It also writes sample measurement files into a fresh temp
 * folder, and it drives the form through filling the tree, reading the files and choosing a
 * device, in that order. Callers own the forms and folders they get back and must dispose or
 * delete them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using pGraph.Indizierung;
using pgraph.Portal;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace pgraph.Portal.Tests
{
    /// <summary>Mainform behind the licence check, and access to its parts as the program joins them.</summary>
    internal static class Hilfe
    {
        /// <summary>
        /// Only instance members of any non-public access are found, looked up on the object's
        /// runtime type; private members of a base class are not found this way.
        /// </summary>
        private const BindingFlags Privat = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Mainform without its Load, so the licence check is not run.</summary>
        public static Mainform Hauptfenster()
        {
            Mainform form = new Mainform();
            // An equal delegate, meaning the same method on the same form, removes the handler; if
            // Mainform has no such method with the EventHandler signature, CreateDelegate throws.
            form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "Mainform_Load");
            return form;
        }

        public static T Feld<T>(object objekt, string name)
        {
            // A name that matches no field gives null from GetField and then a
            // NullReferenceException, and a wrong T gives an InvalidCastException.
            return (T)objekt.GetType().GetField(name, Privat).GetValue(objekt);
        }

        public static object Aufruf(object objekt, string name, params object[] argumente)
        {
            // Same lookup as Feld; an exception from the called method arrives wrapped in a
            // TargetInvocationException.
            return objekt.GetType().GetMethod(name, Privat).Invoke(objekt, argumente);
        }

        /// <summary>The menu or toolbar item with this text anywhere below the control, the menu first.</summary>
        public static ToolStripItem Item(Control control, string text)
        {
            List<ToolStrip> leisten = Alle<ToolStrip>(control);
            // MenuStrip derives from ToolStrip, and this comparison puts every MenuStrip ahead of
            // the other strips: for a = toolbar and b = menu it gives true.CompareTo(false) = 1,
            // so a goes after b. List.Sort is not stable, so the order within each group is not
            // kept.
            leisten.Sort((a, b) => (b is MenuStrip).CompareTo(a is MenuStrip));
            foreach (ToolStrip leiste in leisten)
            {
                ToolStripItem item = Suchen(leiste.Items, text);
                if (item != null)
                {
                    return item;
                }
            }
            // When no strip holds the text, the result is null and a caller's PerformClick then
            // throws.
            return null;
        }

        private static ToolStripItem Suchen(ToolStripItemCollection items, string text)
        {
            foreach (ToolStripItem item in items)
            {
                // Texts must match exactly and case-sensitively, mnemonic ampersands included; an
                // item is tested before the items of its own drop-down.
                if (item.Text == text)
                {
                    return item;
                }
                ToolStripDropDownItem popup = item as ToolStripDropDownItem;
                ToolStripItem gefunden = popup == null ? null : Suchen(popup.DropDownItems, text);
                if (gefunden != null)
                {
                    return gefunden;
                }
            }
            return null;
        }

        public static List<T> Alle<T>(Control control) where T : Control
        {
            List<T> liste = new List<T>();
            // Depth-first, with each control ahead of its own descendants; the starting control
            // itself is never in the list.
            foreach (Control kind in control.Controls)
            {
                if (kind is T)
                {
                    liste.Add((T)kind);
                }
                liste.AddRange(Alle<T>(kind));
            }
            return liste;
        }

        /// <summary>Runs aktion while a timer hands each new modal form to behandeln.</summary>
        public static void MitDialog(Action aktion, Action<Form> behandeln)
        {
            // Forms that were open before aktion are never handed over, so only a form that aktion
            // opens counts.
            List<Form> vorher = new List<Form>();
            foreach (Form f in Application.OpenForms)
            {
                vorher.Add(f);
            }
            // A Windows Forms timer ticks on the UI thread only while messages are pumped, as the
            // modal loop of a dialog shown inside aktion does; a tick needs such a loop.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    // A form that is open but not yet visible waits for a later tick; adding it to
                    // vorher hands each form over once, and the return limits each tick to one
                    // form.
                    if (!vorher.Contains(f) && f.Visible)
                    {
                        vorher.Add(f);
                        behandeln(f);
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                aktion();
            }
            finally
            {
                // Runs even when aktion throws, so the timer does not keep handing forms to a
                // later test.
                timer.Stop();
                timer.Dispose();
            }
        }

        public static string NeuerOrdner()
        {
            // The N format gives 32 hex digits without hyphens, so each call gets a folder of its
            // own.
            string ordner = Path.Combine(Path.GetTempPath(), "pgraphtest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ordner);
            return ordner;
        }

        /// <summary>
        /// pd240305.csv: Geraet A with a run of 12 empty readings, one of 5 and 2 at the end;
        /// pd240306.csv brings Geraet C and Geraet D without readings; messung.csv is no measurement file.
        /// </summary>
        public static string Messdaten()
        {
            string ordner = Hilfe.NeuerOrdner();
            List<string> zeilen = new List<string> { "sep=;", "DatumZeit;Geraet A;Geraet B" };
            // a holds 1 + 12 + 1 + 5 + 1 + 2 = 22 readings of Geraet A, and "1,5" uses a decimal
            // comma.
            string[] a = new[] { "1,5" }.Concat(Enumerable.Repeat("", 12)).Concat(new[] { "2" })
                .Concat(Enumerable.Repeat("", 5)).Concat(new[] { "3" }).Concat(Enumerable.Repeat("", 2)).ToArray();
            for (int i = 0; i < a.Length; i++)
            {
                // Row i is minute i of 5 March 2024, written day-month-year, from 00:00 to 00:21;
                // Geraet B reads 4 on all 22 rows.
                zeilen.Add(string.Format("05-03-24 00:{0:00}:00;{1};4", i, a[i]));
            }
            File.WriteAllLines(Path.Combine(ordner, "pd240305.csv"), zeilen);
            // Geraet A reads 5 at 01:00 and 01:01 on 6 March, Geraet C reads 6, and Geraet D's
            // column is empty on both rows.
            File.WriteAllLines(Path.Combine(ordner, "pd240306.csv"), new[] { "sep=;", "DatumZeit;Geraet A;Geraet C;Geraet D",
                "06-03-24 01:00:00;5;6;", "06-03-24 01:01:00;5;6;" });
            // A csv in the same layout that the program does not read, as ImportTests shows; its
            // Geraet X is never offered.
            File.WriteAllLines(Path.Combine(ordner, "messung.csv"), new[] { "sep=;", "DatumZeit;Geraet X", "07-03-24 00:00:00;1" });
            return ordner;
        }

        /// <summary>The folder in the tree, all checked, and "Dateien einlesen" clicked.</summary>
        public static Mainform Eingelesen(string ordner)
        {
            Mainform form = Hilfe.Hauptfenster();
            UltraTree baum = Hilfe.Feld<UltraTree>(form, "ultraTreeFolderAndFileSelect");
            // Subfolders are included, and checking the root lets the program's AfterCheck
            // handling check every node below it, messung.csv too.
            new Indizierung().FillFolderAndFilesTree(ordner, baum.Nodes, true);
            baum.Nodes[0].CheckedState = CheckState.Checked;
            // The form is not shown; tests that need painting call Show themselves.
            Hilfe.Item(form, "Dateien einlesen").PerformClick();
            return form;
        }

        public static void GeraetWaehlen(Mainform form, string geraet)
        {
            // Single throws unless exactly one ToolStripComboBox sits on the form's strips, and
            // again unless exactly one item has this display text; ImportTests show the form
            // filling its graph from this selection.
            ToolStripComboBox combo = Hilfe.Alle<ToolStrip>(form).SelectMany(l => l.Items.OfType<ToolStripComboBox>()).Single();
            combo.SelectedItem = combo.Items.Cast<ValueListItem>().Single(i => i.DisplayText == geraet);
        }
    }
}
