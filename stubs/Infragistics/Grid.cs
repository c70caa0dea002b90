// Stand-in for the Infragistics control suite, which no registry serves: the grid of
// Infragistics.Win.UltraWinGrid on a DataGridView and the print preview of
// Infragistics.Win.Printing on PrintPreviewDialog. Only what pgraph.Portal calls is here.
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction { Default, SortSingle }

    public static class Resources
    {
        private static readonly ResourceCustomizer customizer = new ResourceCustomizer();

        /// <summary>Texts of the grid; "HeaderSortToolTip" is shown on sortable headers.</summary>
        public static ResourceCustomizer Customizer { get { return customizer; } }
    }

    public class UltraGridOverride
    {
        public HeaderClickAction HeaderClickAction { get; set; }
    }

    /// <summary>A column of the bound table; Format and CellAppearance.TextHAlign take effect.</summary>
    public class UltraGridColumn
    {
        private readonly DataGridViewColumn spalte;
        private readonly Appearance cellAppearance = new Appearance();

        internal UltraGridColumn(DataGridViewColumn spalte)
        {
            this.spalte = spalte;
            cellAppearance.Changed += delegate
            {
                spalte.DefaultCellStyle.Alignment = cellAppearance.TextHAlign == HAlign.Right ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            };
        }

        public Appearance CellAppearance { get { return cellAppearance; } }

        public string Format
        {
            get { return spalte.DefaultCellStyle.Format; }
            set { spalte.DefaultCellStyle.Format = value; }
        }
    }

    public class ColumnsCollection
    {
        private readonly DataGridView grid;

        internal ColumnsCollection(DataGridView grid)
        {
            this.grid = grid;
        }

        public UltraGridColumn this[string key] { get { return new UltraGridColumn(grid.Columns[key]); } }
        public UltraGridColumn this[int index] { get { return new UltraGridColumn(grid.Columns[index]); } }
    }

    public class UltraGridBand
    {
        internal UltraGridBand(DataGridView grid)
        {
            Columns = new ColumnsCollection(grid);
        }

        public ColumnsCollection Columns { get; private set; }
    }

    public class BandsCollection
    {
        private readonly UltraGridBand band;

        internal BandsCollection(DataGridView grid)
        {
            band = new UltraGridBand(grid);
        }

        /// <summary>A flat table has one band.</summary>
        public UltraGridBand this[int index] { get { return band; } }
    }

    public class UltraGridLayout
    {
        private readonly UltraGridOverride overrideEinstellung = new UltraGridOverride();

        internal UltraGridLayout(DataGridView grid)
        {
            Bands = new BandsCollection(grid);
        }

        public UltraGridOverride Override { get { return overrideEinstellung; } }
        public BandsCollection Bands { get; private set; }
    }

    /// <summary>Shows the DataSource's columns and rows; a header click sorts with SortSingle.</summary>
    public class UltraGrid : DataGridView
    {
        private readonly UltraGridLayout displayLayout;

        public UltraGrid()
        {
            displayLayout = new UltraGridLayout(this);
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
        }

        public UltraGridLayout DisplayLayout { get { return displayLayout; } }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            bool sortieren = displayLayout.Override.HeaderClickAction == HeaderClickAction.SortSingle;
            e.Column.SortMode = sortieren ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            e.Column.HeaderCell.ToolTipText = sortieren ? Resources.Customizer.GetCustomizedString("HeaderSortToolTip") : null;
        }
    }
}

namespace Infragistics.Win.Printing
{
    public static class Resources
    {
        private static readonly ResourceCustomizer customizer = new ResourceCustomizer();

        /// <summary>Texts of the print preview: "DialogCaption" its window's caption, "PrintButton" its button.</summary>
        public static ResourceCustomizer Customizer { get { return customizer; } }
    }

    public class PrintingEventArgs : EventArgs { }

    public delegate void PrintingEventHandler(object sender, PrintingEventArgs e);

    /// <summary>
    /// Shows Document in a PrintPreviewDialog with a button "Drucken" of its own; raises Printing
    /// when the user prints from it.
    /// </summary>
    public class UltraPrintPreviewDialog : Component
    {
        public event PrintingEventHandler Printing;

        public UltraPrintPreviewDialog(IContainer container)
        {
            container.Add(this);
        }

        public string Name { get; set; }
        public PrintDocument Document { get; set; }

        public DialogResult ShowDialog()
        {
            PrintEventHandler druckBeginn = delegate (object sender, PrintEventArgs e)
            {
                if (!Document.PrintController.IsPreview && Printing != null)
                {
                    Printing(this, new PrintingEventArgs());
                }
            };
            // Mono's preview draws each page on the paper as it stands, so a landscape page is
            // previewed on turned paper.
            QueryPageSettingsEventHandler seite = delegate (object sender, QueryPageSettingsEventArgs e)
            {
                if (Document.PrintController.IsPreview && e.PageSettings.Landscape)
                {
                    PaperSize papier = e.PageSettings.PaperSize;
                    e.PageSettings.PaperSize = new PaperSize(papier.PaperName, papier.Height, papier.Width);
                    e.PageSettings.Landscape = false;
                }
            };
            // The preview puts its own PrintController into Document; printing takes the one before.
            PrintController drucken = Document.PrintController;
            Document.BeginPrint += druckBeginn;
            Document.QueryPageSettings += seite;
            using (PrintPreviewDialog vorschau = new PrintPreviewDialog())
            {
                vorschau.Document = Document;
                vorschau.Text = Resources.Customizer.GetCustomizedString("DialogCaption") ?? vorschau.Text;
                vorschau.Width = 900;
                vorschau.Height = 700;
                ToolStrip leiste = new ToolStrip();
                leiste.Items.Add(Resources.Customizer.GetCustomizedString("PrintButton") ?? "Print", null, delegate
                {
                    PrintController vorschauSteuerung = Document.PrintController;
                    Document.PrintController = drucken;
                    Document.Print();
                    Document.PrintController = vorschauSteuerung;
                });
                vorschau.Controls.Add(leiste);
                DialogResult ergebnis = vorschau.ShowDialog();
                Document.BeginPrint -= druckBeginn;
                Document.QueryPageSettings -= seite;
                Document.PrintController = drucken;
                return ergebnis;
            }
        }
    }
}
