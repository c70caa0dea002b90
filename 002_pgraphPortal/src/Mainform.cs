/*
 * Main window of a viewer for time-stamped readings, shown as a line chart and a grid. "Oeffnen"
 * fills a folder tree, and "Dateien einlesen" imports the checked files into dtCompleteValues
 * (column 0 is the time, each further column is one device) and lists those device columns in the
 * "Geraet" combo. Choosing a device copies that column into dtGraph, scales the Y axis, and binds
 * the chart and grid to it. The zoom panel's begin/end date editors and day/hour/minute editors
 * are kept in step by the Validating and ValueChanged handlers, and GraphikSkalierenXAchse turns
 * them into the chart's X ScrollScale. In the other direction, chart scroll or scale events start
 * timer1, and its tick copies the visible window back into the editors. On load, ChLi compares a
 * hash with a stored setting and closes the form when the check fails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using System.Data;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabs;

using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Shared.Events;

using pGraph.Contracts;
using pGraph.Indizierung;

using ImportFile;

using Infragistics.UltraChart.Resources.Appearance;

using pgraph.Portal.Properties;

namespace pgraph.Portal
{
    public partial class Mainform : System.Windows.Forms.Form
    {
        #region class private fields...

        /// <summary>
        /// A run of more than this many consecutive null readings is kept in dtGraph as null rows,
        /// which the chart leaves unplotted and so shows as a gap; shorter runs are dropped so the
        /// line joins across them. Example: 11 nulls before a value add 11 null rows, while 3 nulls
        /// add none.
        /// </summary>
        private const int maxMessFehler = 10;
        /// <summary>
        /// Setting CheckedState on other nodes raises AfterCheck again, so the handler clears this
        /// flag while it works and nested calls return at once.
        /// </summary>
        private bool AllowSetParentCheckBoxes = true;   //Flag damit nicht rek. events feuern
        /// <summary>
        /// Name of the selected device column; it names the second dtGraph column and is used in
        /// the Compute expressions of GraphikSkalierenYAchse.
        /// </summary>
        private string aktGeraetBezeichnung = null;
        /// <summary>
        /// All imported readings: column 0 is a DateTime and columns 1 onward are one per device.
        /// It is null until the first import, and ToolValueChanged reads it.
        /// </summary>
        private DataTable dtCompleteValues = null;
        /// <summary>
        /// Two-column table for one device, bound to both the chart and the grid; it is rebuilt on
        /// each device selection.
        /// </summary>
        private DataTable dtGraph = null;
        /// <summary>
        /// Times of the first and last row after an import, relying on the import's file order;
        /// they bound the date editors and define the full X range. Before any import they keep the
        /// DateTime default.
        /// </summary>
        private System.DateTime firstDateTimeInTable;
        private System.DateTime lastDateTimeInTable;
        /// <summary>
        /// Folder chosen in the folder dialog; the tree's root node is looked up by this path.
        /// </summary>
        private string strAuswerteFolder = null;
        /// <summary>
        /// X axis taken from the first Scaling or Scrolling event on it; DisplayScaleValues reads
        /// its window, so the timer is only started after this is set.
        /// </summary>
        private Axis axis = null;

        #endregion

        /// <summary>
        /// The two combos are filled after InitializeComponent because the controls must exist
        /// first.
        /// </summary>
        public Mainform()
        {
           
            InitializeComponent();           

            //Zoom-Bereich initial füllen
            this.InitComboEditorAnzeigebereich();
            //Scroll-Weite initial füllen
            this.InitComboEditorScrollWeite();
        }

        /// <summary>
        /// Main menu dispatcher; tool keys are the designer key strings, not the captions.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Oeffnen":
                    // If the folder dialog is cancelled, the tree keeps its previous content but
                    // the pane is still shown.
                    FolderFileTreeFuellen();
                    ultraDockManager1.PaneFromControl(panelDateiAuswahl).Show();
                    ultraDockManager1.PaneFromControl(panelDateiAuswahl).Activate();
                    // Pin keeps the pane docked so it does not slide back into its unpinned tab.
                    ultraDockManager1.PaneFromControl(panelDateiAuswahl).Pin();
                    break;
                case "Beenden":
                    this.Close();
                    break;
                // "Testdaten" has no action.
                case "Testdaten":
                    break;
                case "Alle":
                    ultraDockManager1.ShowAll(true);
                    break;
                case "Datei-Auswahl":
                    ultraDockManager1.PaneFromControl(panelDateiAuswahl).Show();
                    break;
                case "Achsen-Skalierung":
                    ultraDockManager1.PaneFromControl(panelScale).Show();
                    break;
                case "Diagramm":
                    //No 'break' statement intended... case switch-fall-thru
                case "Tabelle":
                    ultraDockManager1.PaneFromControl(ultraGrid1).Show();
                    // Makes the tabs of unpinned panes visible so the table pane can be reached
                    // again.
                    ultraDockManager1.ShowUnpinnedTabAreas = DefaultableBoolean.True;
                    break;
                case "Ueber":
                    // ShowDialog does not dispose a form, so the dialog is disposed explicitly
                    // after it closes.
                    AboutBox1 oInfo = new AboutBox1();
                    oInfo.ShowDialog();
                    oInfo.Dispose();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Returns without changes unless the dialog ends with OK, and only then replaces
        /// strAuswerteFolder.
        /// </summary>
        private void FolderFileTreeFuellen()
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.RootFolder = System.Environment.SpecialFolder.MyComputer;
            if (fbd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            else
            {
                strAuswerteFolder = fbd.SelectedPath;
            } 
            IIndizierung indizierer = new Indizierung();
            // The indexer adds nodes for the folder and its files to the tree; the next line
            // expects a node keyed by the folder path.
            indizierer.FillFolderAndFilesTree(strAuswerteFolder, ultraTreeFolderAndFileSelect.Nodes, true);
            ultraTreeFolderAndFileSelect.Nodes[strAuswerteFolder].Expanded = true;
            //einlesen-Button aktiv
            (ultraToolbarsManagerDateiauswahl.Tools["Dateien einlesen"] as ButtonTool).SharedProps.Enabled = true;
        }

        private void ultraChart1_MouseDown(object sender, MouseEventArgs e)
        {
          
        }

        private void ultraChart1_MouseUp(object sender, MouseEventArgs e)
        {
           
        }

        /// <summary>
        /// A click that leaves the node indeterminate is turned into unchecked. The node's state is
        /// then pushed down to all descendants and recomputed up through all ancestors.
        /// </summary>
        private void ultraTreeFolderAndFileSelect_AfterCheck(object sender, NodeEventArgs e)
        {
            #region  checked: toggle states of parent and children

            if (!AllowSetParentCheckBoxes)
            {
                return;
            }
            AllowSetParentCheckBoxes = false;

            // A node can only become Indeterminate through the parent update below, so a user
            // click never leaves it in that state.
            if (e.TreeNode.CheckedState == CheckState.Indeterminate)
            {
                e.TreeNode.CheckedState = CheckState.Unchecked;
            }

            // Any child set to the same state as the current node.
            SetStatusChilds(e.TreeNode);

            // Update the check states of the parents
            VerifyParentsNodeCheckState(e.TreeNode);


            // Re-enables the handler only after all the nested changes have been made.
            AllowSetParentCheckBoxes = true;

            #endregion
        }

        /// <summary>
        /// Depth-first: each child takes the parent's state before its own children are visited, so
        /// every descendant ends with the same state. Each assignment raises AfterCheck, which
        /// returns at once because of the flag.
        /// </summary>
        private void SetStatusChilds(UltraTreeNode node)
        {
            foreach (UltraTreeNode childNode in node.Nodes)
            {
                childNode.CheckedState = node.CheckedState;
                SetStatusChilds(childNode);
            }
        }

        /// <summary>
        /// Counts the states among the node and its siblings, sets the parent's state, then repeats
        /// one level up until a root node with no Parent is reached.
        /// </summary>
        private void VerifyParentsNodeCheckState(UltraTreeNode descendantNode)
        {
            UltraTreeNode parentNode = descendantNode.Parent;
            if (parentNode != null)
            {
                TreeNodesCollection siblings = descendantNode.ParentNodesCollection;
                int countChecked = 0, countUnChecked = 0;
                for (int i = 0; i < siblings.Count; i++)
                {
                    UltraTreeNode node = siblings[i];
                    switch (node.CheckedState)
                    {
                        // Checked siblings are counted here; Indeterminate siblings are counted in
                        // countUnChecked; Unchecked siblings are not counted.
                        case CheckState.Checked:
                            countChecked++;
                            break;

                        case CheckState.Indeterminate:
                            countUnChecked++;
                            break;

                        default:
                            break;
                    }
                }
                // All siblings are Checked, and the node is one of them, so the parent becomes
                // Checked. Otherwise, any Checked or Indeterminate sibling makes the parent
                // Indeterminate. Example: with 3 siblings and 1 checked, the parent becomes
                // Indeterminate; with none checked or indeterminate, it becomes Unchecked.
                if (countChecked == siblings.Count)
                {
                    parentNode.CheckedState = descendantNode.CheckedState;
                }
                else if ((countUnChecked > 0) || (countChecked > 0))
                {
                    parentNode.CheckedState = CheckState.Indeterminate;
                }
                else
                {
                    parentNode.CheckedState = CheckState.Unchecked;
                }
            }

            // Recursing on the parent lets a change travel up to the root.
            if (parentNode != null)
            {
                this.VerifyParentsNodeCheckState(parentNode);
            }
        }

        /// <summary>
        /// The first loop collects checked leaf nodes whose whole text is pd plus six digits and
        /// .csv, ignoring case. The second loop descends into subfolders. Within each folder, files
        /// come before subfolder contents, and the caller sorts the list afterwards anyway.
        /// </summary>
        private void GetCheckedFiles(UltraTreeNode parent, System.Collections.Generic.List<string> selectedFiles)
        {
            foreach (UltraTreeNode node1 in parent.Nodes)
            {
                // Only leaves are added here; a checked folder node is visited by the second loop
                // instead.
                if (node1.CheckedState == CheckState.Checked && !node1.HasNodes)
                {
                    if (Regex.IsMatch(node1.Text, @"^pd\d{6}\.csv$", RegexOptions.IgnoreCase))
                    {
                        // The node Key is stored, not its Text; the caller's sort applies
                        // Path.GetFileName to it.
                        selectedFiles.Add(node1.Key);
                    }
                }
            }
            foreach (UltraTreeNode node1 in parent.Nodes)
            {
                if (node1.HasNodes)
                {
                    this.GetCheckedFiles(node1, selectedFiles);
                }
            }
        }

        /// <summary>
        /// Only the "Geraet" combo is handled; the selected value is a column name of
        /// dtCompleteValues.
        /// </summary>
        private void ultraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Geraet":
                    // The import sets the combo value to null when it rebuilds the list, and no
                    // device is charted then.
                    if ((e.Tool as ComboBoxTool).Value == null)
                    {
                        return;
                    }
                    aktGeraetBezeichnung = (e.Tool as ComboBoxTool).Value.ToString();
                    //ChartDaten löschen
                    ultraChart1.DataSource = null;
                    // A fresh table on each selection holds the time and the device value as
                    // Single, and nulls are allowed so that long error runs can be stored.
                    dtGraph = new DataTable();
                    dtGraph.Columns.Add("DatumZeit", Type.GetType("System.DateTime"));
                    dtGraph.Columns.Add(aktGeraetBezeichnung, Type.GetType("System.Single"));
                    dtGraph.Columns[1].AllowDBNull = true;
                    //DataRows sammeln
                    List<DataRow> dataRowsFehlerWert = new List<DataRow>();
                    DataRow rowGraph;

                    // Requires a completed import: dtCompleteValues must be non-null and must
                    // contain the selected column.
                    foreach (DataRow rowCompl in dtCompleteValues.Rows)
                    {
                        rowGraph = dtGraph.NewRow();
                        rowGraph[0] = (DateTime)rowCompl[0];
                        rowGraph[aktGeraetBezeichnung] = rowCompl[aktGeraetBezeichnung];
                        // Null readings are held back until the next valid reading shows how long
                        // the run was.
                        if (rowGraph[aktGeraetBezeichnung] == DBNull.Value)
                        {
                            dataRowsFehlerWert.Add(rowGraph);
                            continue;
                        }
                        //Wenn wir aus einem Fehlerbereich kommen => in Tabelle schreiben
                        if (dataRowsFehlerWert.Count > maxMessFehler)
                        {
                            // Held nulls are added before the current row, so the rows stay in
                            // time order.
                            foreach (DataRow rowFehler in dataRowsFehlerWert)
                            {
                                dtGraph.Rows.Add(rowFehler);
                            }
                        }
                        // Every null row added is followed by a valid one, so any non-empty
                        // dtGraph holds at least one value. A null run at the very end is never
                        // added.
                        dtGraph.Rows.Add(rowGraph);
                        dataRowsFehlerWert.Clear();
                    }

                    //Skalierung der Y-Achse
                    GraphikSkalierenYAchse();

                    //Daten an Chart bzw. Tabelle übergeben
                    ultraChart1.DataSource = dtGraph;
                    // The chart title shows the selected device name.
                    ultraChart1.TitleTop.Text = aktGeraetBezeichnung;
                    ultraChart1.TitleTop.VerticalAlign = System.Drawing.StringAlignment.Center;
                    // The grid shares dtGraph with the chart; the column formats are set after
                    // binding because the band columns only exist then.
                    ultraGrid1.DataSource = dtGraph;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["DatumZeit"].Format = "dd.MM  HH:mm:ss";
                    ultraGrid1.DisplayLayout.Bands[0].Columns[1].Format = "0.0";
                    ultraGrid1.DisplayLayout.Bands[0].Columns[1].CellAppearance.TextHAlign = HAlign.Right;
                    break;
            }
        }

        /// <summary>
        /// Only X-axis events count. The timer defers DisplayScaleValues until after the event, so
        /// it reads the axis window after the change.
        /// </summary>
        void ultraChart1_Scaling(object sender, Infragistics.UltraChart.Shared.Events.ChartScrollScaleEventArgs e)
        {
            //Bei jeden Aufruf des Events startet der Timer 

            #region If
            if (e.AxisNumber == AxisNumber.X_Axis)
            {
                if (axis == null)
                {
                    axis = e.Axis;
                }

                //timer to get the current range of the chart 
                this.timer1.Start();
            }  
            #endregion
        }

        /// <summary>
        /// Same as Scaling: keeps the X axis and lets the timer copy the window into the editors.
        /// </summary>
        void ultraChart1_Scrolling(object sender, Infragistics.UltraChart.Shared.Events.ChartScrollScaleEventArgs e)
        {
            #region If
            if (e.AxisNumber == AxisNumber.X_Axis)
            {
                if (axis == null)
                {
                    axis = e.Axis;
                }
                this.timer1.Start();
            }  
            #endregion
        }

        /// <summary>
        /// The window ends are rebuilt as new DateTime values from their parts. The range is split
        /// into whole days, hours and minutes, and seconds are dropped. Example: a 1.5-day window
        /// gives 1, 12 and 0. Setting the duration editors raises their ValueChanged, which
        /// rewrites combo item 0.
        /// </summary>
        private void DisplayScaleValues()
        {
            DateTime dtTemp = new DateTime();
            dtTemp = (DateTime)axis.WindowMinimum;

            udtBeginView.DateTime = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, dtTemp.Hour, dtTemp.Minute, dtTemp.Second, dtTemp.Millisecond);
            dtTemp = (DateTime)axis.WindowMaximum;

            udtEndView.DateTime = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, dtTemp.Hour, dtTemp.Minute, dtTemp.Second, dtTemp.Millisecond);
            editDauerTage.Value = ((TimeSpan)axis.WindowRange).Days;
            editDauerStunden.Value = ((TimeSpan)axis.WindowRange).Hours;
            editDauerMinuten.Value = ((TimeSpan)axis.WindowRange).Minutes;
        }

        /// <summary>
        /// Stopping the timer after one update makes each scroll or scale event cause one editor
        /// refresh.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            DisplayScaleValues();
            timer1.Stop();
        }

        private void udtBeginView_ValueChanged(object sender, EventArgs e)
        {
        }

        private void udtEndView_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Imports the checked files, then resets the device list and the zoom editors to the full
        /// time range.
        /// </summary>
        private void ultraToolbarsManager3_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Dateien einlesen":
                    List<string> selectedFiles = new List<string>();
                    // Nodes[0] is the first root node of the tree, the folder filled by
                    // FolderFileTreeFuellen.
                    GetCheckedFiles(ultraTreeFolderAndFileSelect.Nodes[0], selectedFiles);
                    // The files are sorted by their name (pdYYMMDD, their date) before import, and
                    // FillTable appends each file in that order. The code below takes row 0 as the
                    // earliest and the last row as the latest time, which relies on this order.
                    selectedFiles.Sort((a, b) => string.Compare(System.IO.Path.GetFileName(a), System.IO.Path.GetFileName(b)));
                    // Each import starts a new table, so earlier imports are discarded; FillTable
                    // returns the table that the next file is appended to.
                    dtCompleteValues = new DataTable();
                    //ChartDaten löschen
                    ultraChart1.DataSource = null;
                    foreach (string strFile in selectedFiles)
                    {
                        dtCompleteValues = ImportFile.CsvDatei.CsvDatei.FillTable(dtCompleteValues, strFile);
                    }
                    //Geräte in toolbaren füllen
                    ComboBoxTool toolGeraete = (ultraToolbarsManagerMainMenu.Toolbars["UltraToolbarMainMenu"].Tools["Geraet"] as ComboBoxTool);
                    // Clears the previous device names and selection before the list is refilled.
                    toolGeraete.ValueList = null;
                    toolGeraete.Value = null;
                    // Starts at 1 because column 0 holds the time, not a device.
                    for (int i = 1; i < dtCompleteValues.Columns.Count; i++)
                    {
                        toolGeraete.ValueList.ValueListItems.Add(dtCompleteValues.Columns[i].ColumnName);
                        toolGeraete.DropDownStyle = DropDownStyle.DropDownList;
                    }
                    //Hinweis-Text
                    ultraChart1.EmptyChartText = "Gerät in Menüleiste auswählen";
                    // Without a checked pd file or without readings there is no row and no range.
                    if (dtCompleteValues.Rows.Count == 0)
                    {
                        break;
                    }
                    //ersten und letzten DateTime-Werte speichern
                    firstDateTimeInTable = (DateTime)dtCompleteValues.Rows[0][0];
                    lastDateTimeInTable = (DateTime)dtCompleteValues.Rows[dtCompleteValues.Rows.Count - 1][0];
                    //min und max-Werte zonieren
                    this.udtBeginView.MinDate = firstDateTimeInTable;
                    // Both editors are limited to the loaded range, so user input and scrolling
                    // stay inside the data.
                    this.udtBeginView.MaxDate = lastDateTimeInTable;
                    this.udtEndView.MinDate = firstDateTimeInTable;
                    this.udtEndView.MaxDate = lastDateTimeInTable;

                    //Zoom-Werte setzen
                    udtBeginView.DateTime = firstDateTimeInTable;
                    // Shows the full range. Example: first 01.08 00:00 and last 03.08 06:30 give 2
                    // days, 6 hours and 30 minutes.
                    udtEndView.DateTime = lastDateTimeInTable;
                    TimeSpan dateDiff = new TimeSpan(udtEndView.DateTime.Ticks - udtBeginView.DateTime.Ticks);
                    editDauerTage.Value = dateDiff.Days;
                    editDauerStunden.Value = dateDiff.Hours;
                    editDauerMinuten.Value = dateDiff.Minutes;
                    break;
            }
        }

        private void GraphikSkalierenYAchse()
        {
            // A device without readings leaves the graph table empty and the Y axis as it is.
            if (dtGraph.Rows.Count == 0)
            {
                return;
            }
            // AchsSkalierung computes the tick interval and axis ends from the data range. The
            // lower value is capped at 0 so the axis always includes zero. Example: readings from
            // 12 to 95 pass 0 and 95. Square brackets let Compute accept column names with spaces.
            IAchsSkalierung oAchse = new AchsSkalierung();
            //Min und max-Werte holen
            oAchse.CalculateMinMaxAchse(Math.Min(0, Convert.ToDouble(dtGraph.Compute(string.Format("Min([{0}])",aktGeraetBezeichnung), ""))),
                                        Convert.ToDouble(dtGraph.Compute(string.Format("Max([{0}])", aktGeraetBezeichnung), "")));

            // The axis range is set in the designer to the custom type, so RangeMin and RangeMax
            // below take effect.
            ultraChart1.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Percentage;
            ultraChart1.Axis.Y.TickmarkInterval = oAchse.Intervall;
            ultraChart1.Axis.Y.RangeMin = oAchse.UntersterSkalenWert;
            ultraChart1.Axis.Y.RangeMax = oAchse.ObersterSkalenWert;

        }

        /// <summary>
        /// Zoom is the selected span divided by the full span, clamped to 0..1. Scroll is the begin
        /// offset divided by the room left, (1 - zoom) * full. Example: with 10 days of data and 2
        /// days shown starting at day 4, zoom is 0.2 and scroll is 4 / (0.8 * 10) = 0.5.
        /// </summary>
        private void GraphikSkalierenXAchse()
        {
            // zoom X - Axis
            double zoom;
            // scroll X - Axis
            double scroll;
            double timeSelEnd = udtEndView.DateTime.Ticks;
            double zoomTime = timeSelEnd - udtBeginView.DateTime.Ticks;
            double fullZoom = lastDateTimeInTable.Ticks - firstDateTimeInTable.Ticks;
            
            // scaleWert muss > 0 und < 1; ohne geladenen Zeitbereich bleibt die volle Breite
            zoom = fullZoom > 0 ? Math.Min(1, zoomTime / fullZoom) : 1;
            zoom = Math.Max(0, zoom);

            // Scrollstart
            if (zoom < 1)
            {
                // zoom < 1 is only reached when fullZoom > 0, so the divisor is not zero.
                scroll = Math.Min(1, (udtBeginView.DateTime.Ticks - firstDateTimeInTable.Ticks) / ((1 - zoom) * fullZoom));
                scroll = Math.Max(0, scroll);
            }
            else
            {
                scroll = 0;
            }

            ultraChart1.Axis.X.ScrollScale.Scroll = scroll;
            ultraChart1.Axis.X.ScrollScale.Scale = zoom;
        }

        /// <summary>
        /// Resets the editors to the loaded range, which also rewrites combo item 0 through
        /// ValueChanged, then shows the full X range and removes any Y scroll or zoom.
        /// </summary>
        private void SkalierungEntfernen()
        {
            //De-Facto setzt man Daten auf Anfang und Ende
            udtBeginView.DateTime = firstDateTimeInTable;
            udtEndView.DateTime = lastDateTimeInTable;
            TimeSpan dateDiff = new TimeSpan(udtEndView.DateTime.Ticks - udtBeginView.DateTime.Ticks);
            editDauerTage.Value = dateDiff.Days;
            editDauerStunden.Value = dateDiff.Hours;
            editDauerMinuten.Value = dateDiff.Minutes;
            GraphikSkalierenXAchse();
            //Y-Skalierung
            ultraChart1.Axis.Y.ScrollScale.Scroll = 0;
            ultraChart1.Axis.Y.ScrollScale.Scale = 1;
        }

        /// <summary>
        /// "Graphik aktualisieren" applies the current editor values to the X axis; "ohne
        /// Skalierung" returns to the full range.
        /// </summary>
        private void ultraToolbarsManager2_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Graphik aktualisieren":
                    GraphikSkalierenXAchse();
                    editDauerTage.Select();
                    break;
                case "ohne Skalierung":
                    SkalierungEntfernen();
                    break;
            }
        }

        /// <summary>
        /// Both actions use the chart's own PrintDocument in landscape; printing starts only when
        /// the print dialog returns OK.
        /// </summary>
        private void ultraToolbarsManagerGraphik_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Drucken":
                    printDialog1.Document = ultraChart1.PrintDocument;
                    printDialog1.Document.DefaultPageSettings.Landscape = true;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        printDialog1.Document.Print();
                    }
                    break;
                case "Druckvorschau":
                    ultraPrintPreviewDialog1.Document = ultraChart1.PrintDocument;
                    ultraPrintPreviewDialog1.Document.DefaultPageSettings.Landscape = true;
                    ultraPrintPreviewDialog1.ShowDialog();
                    break;
            }
        }

        private void ultraPrintPreviewDialog1_Printing(object sender, Infragistics.Win.Printing.PrintingEventArgs e)
        {
        }
        /// <summary>
        /// With uchkDauerFest checked, the end is moved to begin plus the duration editors.
        /// Otherwise, the duration editors are recalculated from the two dates. A negative span
        /// cancels validation, which keeps focus in the editor.
        /// </summary>
        private void udtBeginView_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (uchkDauerFest.Checked)
            {
                //Ende Zoom berechnen
                DateTime dtBeginViewZoom = (DateTime)udtBeginView.DateTime;
                DateTime dateEnd = dtBeginViewZoom.Add(new TimeSpan((int)editDauerTage.Value, (int)editDauerStunden.Value, (int)editDauerMinuten.Value, 0));
                if ((dateEnd.Ticks - udtBeginView.DateTime.Ticks) < 0)
                {
                    MessageBox.Show("Anfangszeit muß vor der Endzeit sein");
                    e.Cancel = true;
                }
                else
                {
                    udtEndView.DateTime = dateEnd;
                }
            }
            else
            {
                //Dauer in Ticks berechnen
                TimeSpan tsZoom = new TimeSpan(((DateTime)udtEndView.DateTime).Ticks - ((DateTime)udtBeginView.DateTime).Ticks);
                if (tsZoom.Ticks < 0)
                {
                    MessageBox.Show("Anfangszeit muß vor der Endzeit sein");
                    e.Cancel = true;
                }
                else
                {
                    //editZoomDaten setzen
                    editDauerTage.Value = (object)tsZoom.Days;
                    editDauerStunden.Value = (object)tsZoom.Hours;
                    editDauerMinuten.Value = (object)tsZoom.Minutes;
                }
            }
        }
        /// <summary>
        /// Mirror of udtBeginView_Validating: with a fixed duration, begin is moved to end minus
        /// the duration editors; otherwise the durations are recomputed from both dates.
        /// </summary>
        private void udtEndView_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (uchkDauerFest.Checked)
            {
                //Beginn Zoom berechnen
                DateTime dtEndView = (DateTime)udtEndView.DateTime;
                DateTime dateBegin = dtEndView.Add(new TimeSpan(-(int)editDauerTage.Value, -(int)editDauerStunden.Value, - (int)editDauerMinuten.Value, 0));
                if ((udtEndView.DateTime ).Ticks - dateBegin.Ticks < 0)
                {
                    MessageBox.Show("Anfangszeit muß vor der Endzeit sein");
                    e.Cancel = true;
                }
                else
                {
                    udtBeginView.DateTime = dateBegin;
                }
            }
            else
            {
                //Dauer in Ticks berechnen
                TimeSpan tsZoom = new TimeSpan(((DateTime)udtEndView.DateTime).Ticks - ((DateTime)udtBeginView.DateTime).Ticks);
                if (tsZoom.Ticks < 0)
                {
                    MessageBox.Show("Anfangszeit muß vor der Endzeit sein");
                    e.Cancel = true;
                }
                else
                {
                    //editZoomDaten setzen
                    editDauerTage.Value = (object)tsZoom.Days;
                    editDauerStunden.Value = (object)tsZoom.Hours;
                    editDauerMinuten.Value = (object)tsZoom.Minutes;
                }
            }
        }

        /// <summary>
        /// Sets the Y tick spacing to 5 percent of the axis.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            ultraChart1.Axis.Y.TickmarkPercentage = 5;
        }

        /// <summary>
        /// Item 0 is the slot for a user-defined span and is rewritten by
        /// SetCheckboxUserdefinedValue; the other items hold fixed TimeSpan values.
        /// </summary>
        private void InitComboEditorAnzeigebereich()
        {
            this.ultraComboEditorAnzeigebereich.Items.Add((object)TimeSpan.Zero, "0T0h0m");
            this.ultraComboEditorAnzeigebereich.Items.Add((object)new TimeSpan(0, 1, 0, 0), "1 Stunde");
            this.ultraComboEditorAnzeigebereich.Items.Add((object)new TimeSpan(0, 2, 0, 0), "2 Stunden");
            this.ultraComboEditorAnzeigebereich.Items.Add((object)new TimeSpan(0, 6, 0, 0), "6 Stunden");
            this.ultraComboEditorAnzeigebereich.Items.Add((object)new TimeSpan(0, 12, 0, 0), "12 Stunden");
            this.ultraComboEditorAnzeigebereich.Items.Add((object)new TimeSpan(1, 0, 0, 0), "1 Tag");
            this.ultraComboEditorAnzeigebereich.Items.Add((object)new TimeSpan(2, 0, 0, 0), "2 Tage");
            this.ultraComboEditorAnzeigebereich.Items.Add((object)new TimeSpan(7, 0, 0, 0), "7 Tage");
            this.ultraComboEditorAnzeigebereich.SelectedItem = ultraComboEditorAnzeigebereich.Items[0];
        }
        /// <summary>
        /// Two kinds of values: doubles are a fraction of the current view span, and longs are
        /// absolute ticks. The click handler tells them apart by runtime type. Example: 0.5 on a
        /// 4-hour view scrolls by 2 hours.
        /// </summary>
        private void InitComboEditorScrollWeite()
        {
            this.ultraComboEditorScrollWeite.Items.Add((object)0.1, "10%");
            this.ultraComboEditorScrollWeite.Items.Add((object)0.5, "50%");
            this.ultraComboEditorScrollWeite.Items.Add((object)0.9, "90%");
            this.ultraComboEditorScrollWeite.Items.Add((object)1.0, "100%");
            this.ultraComboEditorScrollWeite.Items.Add((object)new TimeSpan(0, 15, 0).Ticks, "15 Minuten");
            this.ultraComboEditorScrollWeite.Items.Add((object)new TimeSpan(1, 0, 0).Ticks, "1 Stunde");
            this.ultraComboEditorScrollWeite.Items.Add((object)new TimeSpan(6, 0, 0).Ticks, "6 Stunden");
            this.ultraComboEditorScrollWeite.Items.Add((object)new TimeSpan(12, 0, 0).Ticks, "12 Stunden");
            this.ultraComboEditorScrollWeite.Items.Add((object)new TimeSpan(1, 0, 0, 0).Ticks, "1 Tag");
            this.ultraComboEditorScrollWeite.Items.Add((object)new TimeSpan(7, 0, 0, 0).Ticks, "7 Tage");
            this.ultraComboEditorScrollWeite.SelectedItem = ultraComboEditorScrollWeite.Items[0];
        }

        /// <summary>
        /// "ab Beginn" keeps the begin time and moves the end; "bis Ende" keeps the end and moves
        /// the begin. Example: a 6-hour span with begin 10:00 gives end 16:00.
        /// </summary>
        private void ultraComboEditor1_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // The span is read once: setting an editor below selects item 0 of the combo.
            TimeSpan zoomBereich = (TimeSpan)this.ultraComboEditorAnzeigebereich.Value;
            //Zoom-Bereich anpassen nach Knopfdruck nach...
            if (e.Button.AccessibleName == "btnFromBeginView")
            {
                //... vom Beginn
                udtEndView.DateTime = udtBeginView.DateTime.Add(zoomBereich);
            }
            if (e.Button.AccessibleName == "btnToEndView")
            {
                //...bis Ende
                udtBeginView.DateTime = udtEndView.DateTime.Add(-zoomBereich);
            }
            //editZoomDaten setzen
            editDauerTage.Value = zoomBereich.Days;
            // These assignments raise ValueChanged, which rewrites and selects item 0, before the
            // X axis is rescaled.
            editDauerStunden.Value = zoomBereich.Hours;
            editDauerMinuten.Value = zoomBereich.Minutes;

            // Applies the new begin and end to the chart.
            GraphikSkalierenXAchse();
        }

        /// <summary>
        /// All three duration editors route to the same update so item 0 always shows their
        /// combined value.
        /// </summary>
        private void editDauerTage_ValueChanged(object sender, EventArgs e)
        {
            //Combobox Anzeigebereich mit selbstdef. Wert aktualisieren
            SetCheckboxUserdefinedValue();
        }

        /// <summary>
        /// Builds item 0 from the duration editors and selects it. Example: 1, 6 and 30 show "1T
        /// 6Std 30min" with a DataValue of 1 day 6 hours 30 minutes.
        /// </summary>
        private void SetCheckboxUserdefinedValue()
        {
            ultraComboEditorAnzeigebereich.Items[0].DisplayText = string.Format("{0}T {1}Std {2}min",
                    ((object)editDauerTage.Value).ToString(),
                    ((object)editDauerStunden.Value).ToString(),
                    ((object)editDauerMinuten.Value).ToString()
                );
            ultraComboEditorAnzeigebereich.Items[0].DataValue = (object)new TimeSpan((int)editDauerTage.Value, (int)editDauerStunden.Value, (int)editDauerMinuten.Value, 0);
            ultraComboEditorAnzeigebereich.Refresh();
            ultraComboEditorAnzeigebereich.SelectedItem = ultraComboEditorAnzeigebereich.Items[0];
        }
        private void editDauerMinuten_ValueChanged(object sender, EventArgs e)
        {
            SetCheckboxUserdefinedValue();
        }

        private void editDauerStunden_ValueChanged(object sender, EventArgs e)
        {
            SetCheckboxUserdefinedValue();
        }

        /// <summary>
        /// Shifts the view by the chosen step while keeping its length, limited by the editors'
        /// date bounds, then rescales the X axis.
        /// </summary>
        private void ultraComboEditorScrollWeite_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            TimeSpan timeScrollWeite = new TimeSpan();
            long fullTimeSpan = udtEndView.DateTime.Ticks - udtBeginView.DateTime.Ticks;
            //entweder relativ zvom Zeitrum der Anzeigebereiches
            if (ultraComboEditorScrollWeite.Value.GetType() == typeof(double))
            {
                // A relative step is a fraction of the current begin-to-end span.
                timeScrollWeite = new TimeSpan((long)(fullTimeSpan * (double)ultraComboEditorScrollWeite.Value));
            }
            //oder absolut in Ticks
            else
            {
                // Absolute steps were stored as long ticks, so this unboxing matches the type
                // added in InitComboEditorScrollWeite.
                timeScrollWeite = new TimeSpan((long)ultraComboEditorScrollWeite.Value);
            }
            //links scrollen
            if (e.Button.AccessibleName == "btnScrollLeft")
            {
                // Begin is moved left but never before the earliest loaded time; the move is
                // skipped unless the new begin plus one step lies before the last time.
                DateTime dtSollBegin = new DateTime(Math.Max(udtBeginView.DateTime.Ticks - timeScrollWeite.Ticks, udtBeginView.MinDate.Ticks));
                if (dtSollBegin.Ticks + timeScrollWeite.Ticks < udtEndView.MaxDate.Ticks)
                {
                    udtBeginView.DateTime = dtSollBegin;
                }
            }
            //rechts scrollen
            if (e.Button.AccessibleName == "btnScrollRight")
            {
                // Begin is moved right only if the whole view, new begin plus the current span,
                // still ends before the last time. Example: a 10:00–14:00 view with a 2-hour step
                // becomes 12:00–16:00 if 16:00 is before the last time.
                DateTime dtSollBegin = new DateTime(Math.Max(udtBeginView.DateTime.Ticks + timeScrollWeite.Ticks, udtBeginView.MinDate.Ticks));
                if (dtSollBegin.Ticks + fullTimeSpan < udtEndView.MaxDate.Ticks)
                {
                    udtBeginView.DateTime = dtSollBegin;
                }
            }
            // The end follows the begin at the same span, clipped to the last loaded time.
            udtEndView.DateTime = new DateTime(Math.Min(udtBeginView.DateTime.Ticks + fullTimeSpan, udtEndView.MaxDate.Ticks));

            GraphikSkalierenXAchse();

        }

        /// <summary>
        /// The form closes when ChLi returns false; the resource strings are set in either case.
        /// </summary>
        private void Mainform_Load(object sender, EventArgs e)
        {
            if (!ChLi())
                Close();

            ResStrings.SetResourceStrings();
        }


        /// <summary>
        /// Builds a string from fixed parts, the stored IdNr and LizenzName, and the form Tag, then
        /// hashes it and compares the result with the stored sec setting. On a match, the check
        /// passes without a dialog. Otherwise, the license dialog is shown; an entered key equal to
        /// GetRegCode for the entered name stores a new hash and name and passes, while a wrong key
        /// or Cancel shows a message and fails.
        /// </summary>
        private Boolean ChLi()
        {
            Boolean ApplicationOK = false;
            frmLicIn frmLicKey = new frmLicIn();
            LiChk LiChker = new LiChk();

            System.Text.StringBuilder teststr = new System.Text.StringBuilder(String.Empty);
            teststr.Append("Rl");
            teststr.Append((int)Math.Sqrt(9.1234)).ToString();
            teststr.Append(Settings.Default.IdNr + Settings.Default.LizenzName);
            teststr.Append(this.Tag);

            if (LiChker.createHashString64(teststr.ToString()) != Settings.Default.sec)
            {
                frmLicKey.ShowDialog();
            }
            else
            {
                ApplicationOK = true;
            }

            // When the hashes matched, the dialog was never shown and neither branch below
            // applies.
            if (frmLicKey.DialogResult == DialogResult.OK)
            {
                if (LiChker.GetRegCode(this.Tag as String, frmLicKey.LicName, Settings.Default.kChs, Settings.Default.IdNr) == frmLicKey.LicKey)
                {

                    // The string is rebuilt in the same order as the first check but with the
                    // entered name, so the stored hash matches that check at the next start.
                    teststr.Remove(0, teststr.Length);
                    teststr.Append("Rl");
                    teststr.Append((int)Math.Sqrt(9.1234)).ToString();
                    teststr.Append(Settings.Default.IdNr + frmLicKey.LicName);
                    teststr.Append(this.Tag);

                    Settings.Default.sec = LiChker.createHashString64(teststr.ToString());
                    Settings.Default.LizenzName = frmLicKey.LicName;
                    ApplicationOK = true;
                    // Saving the settings persists the new hash and name, so later starts pass
                    // without the dialog.
                    Settings.Default.Save();
                }
                else
                {
                   MessageBox.Show("Eingegebener Schlüssel ist ungültig");
                }
            }

            else if (frmLicKey.DialogResult == DialogResult.Cancel)
            {
                MessageBox.Show("Zur Programmausführung muß ein gültiger Schlüssel eingegeben werden");
            }

            // The title shows the stored license name in every outcome, including a name just
            // entered.
            this.Text = this.Text + "   ( lizenziert für:" + "  " + Settings.Default.LizenzName + " )";

            return ApplicationOK;
        }


    }
}
