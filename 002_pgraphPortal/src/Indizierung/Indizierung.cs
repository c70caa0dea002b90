namespace pGraph.Indizierung
{
    using System;
    using System.IO;
    using Infragistics.Win.UltraWinTree;
    using pGraph.Contracts;

    /// <summary>
    /// Ordner mit Unterordnern und Dateien als Knoten in einen Baum eintragen
    /// </summary>
    public class Indizierung : IIndizierung
    {
        /// <summary>
        /// Leert die Knoten und legt einen Wurzelknoten an, dessen Key genau der übergebene Pfad
        /// ist. Darunter folgen Unterordner und Dateien nach Namen sortiert; Key ist der volle
        /// Pfad, Text der Name. Ohne Unterordner werden nur die Dateien des Ordners eingetragen.
        /// </summary>
        public void FillFolderAndFilesTree(string folder, TreeNodesCollection nodes, bool mitUnterordnern)
        {
            nodes.Clear();
            string name = Path.GetFileName(folder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
            UltraTreeNode root = nodes.Add(folder, name.Length > 0 ? name : folder);
            OrdnerEintragen(folder, root.Nodes, mitUnterordnern);
        }

        private void OrdnerEintragen(string folder, TreeNodesCollection nodes, bool mitUnterordnern)
        {
            string[] eintraege = mitUnterordnern ? Directory.GetFileSystemEntries(folder) : Directory.GetFiles(folder);
            Array.Sort(eintraege, StringComparer.OrdinalIgnoreCase);
            foreach (string pfad in eintraege)
            {
                UltraTreeNode node = nodes.Add(pfad, Path.GetFileName(pfad));
                if (mitUnterordnern && Directory.Exists(pfad))
                {
                    OrdnerEintragen(pfad, node.Nodes, true);
                }
            }
        }
    }
}
