/*
 * Checks how Indizierung.FillFolderAndFilesTree fills the main form's file tree, that cancelling
 * Öffnen leaves the tree empty, and how the program's AfterCheck handling carries a check state
 * down to children and up to parents. A temporary folder with files and two levels of subfolders
 * serves both tree tests and is deleted at the end; the form is never shown.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using pGraph.Indizierung;
using Xunit;

namespace pgraph.Portal.Tests
{
    public class DateiAuswahlTests
    {
        /// <summary>
        /// Two files at the top, one in sub and one in sub/subsub, all empty, since only names and
        /// nesting matter here.
        /// </summary>
        private static string Ordner()
        {
            string ordner = Hilfe.NeuerOrdner();
            File.WriteAllText(Path.Combine(ordner, "b.csv"), "");
            File.WriteAllText(Path.Combine(ordner, "A.txt"), "");
            Directory.CreateDirectory(Path.Combine(ordner, "sub", "subsub"));
            File.WriteAllText(Path.Combine(ordner, "sub", "pd000001.csv"), "");
            File.WriteAllText(Path.Combine(ordner, "sub", "subsub", "x.csv"), "");
            return ordner;
        }

        private static string[] Texte(TreeNodesCollection nodes)
        {
            return nodes.Select(n => n.Text).ToArray();
        }

        [Fact]
        public void Indizierung_FuelltDenBaumDesHauptfenstersMitOrdnernUndDateien()
        {
            string ordner = Ordner();
            using (Mainform form = Hilfe.Hauptfenster())
            {
                UltraTree baum = Hilfe.Feld<UltraTree>(form, "ultraTreeFolderAndFileSelect");
                // With true, subfolders are walked too; node keys are full paths and node texts
                // are bare names.
                new Indizierung().FillFolderAndFilesTree(ordner, baum.Nodes, true);

                // Each call yields a single root, keyed by the folder path itself.
                UltraTreeNode root = Assert.Single(baum.Nodes);
                Assert.Same(root, baum.Nodes[ordner]);
                Assert.Equal(new[] { "A.txt", "b.csv", "sub" }, Texte(root.Nodes));
                Assert.Equal(Path.Combine(ordner, "b.csv"), root.Nodes[1].Key);
                UltraTreeNode sub = root.Nodes[2];
                Assert.Equal(new[] { "pd000001.csv", "subsub" }, Texte(sub.Nodes));
                Assert.Equal(Path.Combine(ordner, "sub", "subsub", "x.csv"), sub.Nodes[1].Nodes[0].Key);

                // A second fill with false leaves one root holding only the two top files, so the
                // earlier root does not stay beside the new one and subfolders are skipped.
                new Indizierung().FillFolderAndFilesTree(ordner, baum.Nodes, false);
                Assert.Equal(new[] { "A.txt", "b.csv" }, Texte(Assert.Single(baum.Nodes).Nodes));
            }
            Directory.Delete(ordner, true);
        }

        [Fact]
        public void Oeffnen_Abbrechen_LaesstBaumUndEinlesenUnveraendert()
        {
            using (Mainform form = Hilfe.Hauptfenster())
            {
                // Closing the dialog without a choice leaves the tree empty, and reading stays
                // disabled because nothing can be read.
                Hilfe.MitDialog(() => Hilfe.Item(form, "Öffnen").PerformClick(), dialog => dialog.Close());
                Assert.Equal(0, Hilfe.Feld<UltraTree>(form, "ultraTreeFolderAndFileSelect").Nodes.Count);
                Assert.False(Hilfe.Item(form, "Dateien einlesen").Enabled);
            }
        }

        [Fact]
        public void AfterCheck_SetztKinderUndEltern()
        {
            string ordner = Ordner();
            using (Mainform form = Hilfe.Hauptfenster())
            {
                UltraTree baum = Hilfe.Feld<UltraTree>(form, "ultraTreeFolderAndFileSelect");
                new Indizierung().FillFolderAndFilesTree(ordner, baum.Nodes, true);
                UltraTreeNode root = baum.Nodes[0];
                UltraTreeNode sub = root.Nodes[2];
                // x is the only file in subsub, and pd000001.csv is sub's other child, which is
                // why sub can become partly checked.
                UltraTreeNode x = sub.Nodes[1].Nodes[0];

                // Checking the root reaches x three levels down, through sub and subsub.
                root.CheckedState = CheckState.Checked;
                Assert.Equal(CheckState.Checked, x.CheckedState);

                // subsub follows its only child to Unchecked; sub and root then have both checked
                // and unchecked children, so both become Indeterminate.
                x.CheckedState = CheckState.Unchecked;
                Assert.Equal(CheckState.Unchecked, sub.Nodes[1].CheckedState);
                Assert.Equal(CheckState.Indeterminate, sub.CheckedState);
                Assert.Equal(CheckState.Indeterminate, root.CheckedState);

                x.CheckedState = CheckState.Checked;
                Assert.Equal(CheckState.Checked, sub.CheckedState);
                Assert.Equal(CheckState.Checked, root.CheckedState);

                // Indeterminate set by code does not stay: sub becomes Unchecked and so does x,
                // while root now has checked files next to an unchecked folder.
                sub.CheckedState = CheckState.Indeterminate;
                Assert.Equal(CheckState.Unchecked, sub.CheckedState);
                Assert.Equal(CheckState.Unchecked, x.CheckedState);
                Assert.Equal(CheckState.Indeterminate, root.CheckedState);

                // With A.txt, b.csv and sub all unchecked, the root follows to Unchecked.
                root.Nodes[0].CheckedState = CheckState.Unchecked;
                root.Nodes[1].CheckedState = CheckState.Unchecked;
                Assert.Equal(CheckState.Unchecked, root.CheckedState);
            }
            Directory.Delete(ordner, true);
        }
    }
}
