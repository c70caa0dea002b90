namespace pGraph.Contracts
{
    using Infragistics.Win.UltraWinTree;

    /// <summary>
    /// Ordner und Dateien als Knoten eines Baums
    /// </summary>
    public interface IIndizierung
    {
        void FillFolderAndFilesTree(string folder, TreeNodesCollection nodes, bool mitUnterordnern);
    }
}
