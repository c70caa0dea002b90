namespace pgraph.Portal
{
    partial class Mainform
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbarDateiAuswahl = new Infragistics.Win.UltraWinToolbars.UltraToolbar("DateiAuswahl");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDateieinlesenB = new Infragistics.Win.UltraWinToolbars.ButtonTool("Dateien einlesen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Dateien einlesen");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton51 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.EditorButton editorButtonbtnScrollRight = new Infragistics.Win.UltraWinEditors.EditorButton("RightButton");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton31 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.EditorButton editorButtonbtnToEndView = new Infragistics.Win.UltraWinEditors.EditorButton("RightButton");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbarScale = new Infragistics.Win.UltraWinToolbars.UltraToolbar("ScaleAxis");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolgraph = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graphik aktualisieren");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ohne Skalierung");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graphik aktualisieren");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ohne Skalierung");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mainform));
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance6 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbarChart = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbarChart");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Druck");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolpreview11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Druckvorschau");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolprint11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Drucken");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupToolprint = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Druck");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolpreview1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Druckvorschau");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolprint = new Infragistics.Win.UltraWinToolbars.ButtonTool("Drucken");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("33983a0b-f5db-4bf1-9ef1-3fa0052456f3"));
            Infragistics.Win.UltraWinDock.DockableControlPane DockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("709be4a4-a2c3-4f56-b059-0d770152ccef"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("33983a0b-f5db-4bf1-9ef1-3fa0052456f3"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane DockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("1674cefb-554b-4161-a6eb-c96860ce95ab"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("33983a0b-f5db-4bf1-9ef1-3fa0052456f3"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("d04542ca-3287-496f-b350-ef8a0d1ab99a"));
            Infragistics.Win.UltraWinDock.DockableControlPane DockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("56bc08f0-bbb3-4907-8888-2c57b91cb94c"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("d04542ca-3287-496f-b350-ef8a0d1ab99a"), -1);
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbarMainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbarMainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolFile = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Datei");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolFormat = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Ansicht");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxToolGraphSelect = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Geraet");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Info");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupToolFile = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Datei");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolOpen = new Infragistics.Win.UltraWinToolbars.ButtonTool("Oeffnen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolExit = new Infragistics.Win.UltraWinToolbars.ButtonTool("Beenden");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolTools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Extras");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDetTestData = new Infragistics.Win.UltraWinToolbars.ButtonTool("Testdaten");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolHelp = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Hilfe");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolOpen1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Oeffnen");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Beenden");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Ansicht");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDateiAuswahl = new Infragistics.Win.UltraWinToolbars.ButtonTool("Datei-Auswahl");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Achsen-Skalierung");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tabelle");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAlleA = new Infragistics.Win.UltraWinToolbars.ButtonTool("Alle");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Alle");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDateiAuswahl1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Datei-Auswahl");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolTestdaten = new Infragistics.Win.UltraWinToolbars.ButtonTool("Testdaten");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxToolGraphSelect1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Geraet");
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolImportData = new Infragistics.Win.UltraWinToolbars.ButtonTool("DatenImport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRefresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("Aktualisieren");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAchsSkalierung = new Infragistics.Win.UltraWinToolbars.ButtonTool("Achsen-Skalierung");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolTabelle = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tabelle");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Info");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAbout = new Infragistics.Win.UltraWinToolbars.ButtonTool("Ueber");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolInfo = new Infragistics.Win.UltraWinToolbars.ButtonTool("Ueber");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.panelDateiAuswahl = new System.Windows.Forms.Panel();
            this.ultraTreeFolderAndFileSelect = new Infragistics.Win.UltraWinTree.UltraTree();
            this._panelDateiAuswahl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManagerDateiauswahl = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._panelDateiAuswahl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panelDateiAuswahl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panelDateiAuswahl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panelScale = new System.Windows.Forms.Panel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorScrollWeite = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraComboEditorAnzeigebereich = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.udtEndView = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtBeginView = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uchkDauerFest = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.editDauerMinuten = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.editDauerStunden = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.editDauerTage = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._panelScale_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManagerSkalierung = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._panelScale_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panelScale_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panelScale_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.panelGraphik = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ultraChart1 = new Infragistics.Win.UltraWinChart.UltraChart();
            this._panelGraphik_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManagerGraphik = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._panelGraphik_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panelGraphik_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panelGraphik_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._MainformUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainformUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainformUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainformUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainformAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.panelMainForm = new System.Windows.Forms.Panel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea3 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this._Mainform_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManagerMainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Mainform_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Mainform_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Mainform_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.panelDateiAuswahl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeFolderAndFileSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerDateiauswahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.panelScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorScrollWeite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorAnzeigebereich)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtEndView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtBeginView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDauerMinuten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDauerStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDauerTage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerSkalierung)).BeginInit();
            this.panelGraphik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerGraphik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow4.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.panelMainForm.SuspendLayout();
            this.windowDockingArea1.SuspendLayout();
            this.windowDockingArea3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerMainMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDateiAuswahl
            // 
            this.panelDateiAuswahl.Controls.Add(this.ultraTreeFolderAndFileSelect);
            this.panelDateiAuswahl.Controls.Add(this._panelDateiAuswahl_Toolbars_Dock_Area_Left);
            this.panelDateiAuswahl.Controls.Add(this._panelDateiAuswahl_Toolbars_Dock_Area_Right);
            this.panelDateiAuswahl.Controls.Add(this._panelDateiAuswahl_Toolbars_Dock_Area_Top);
            this.panelDateiAuswahl.Controls.Add(this._panelDateiAuswahl_Toolbars_Dock_Area_Bottom);
            this.panelDateiAuswahl.Location = new System.Drawing.Point(0, 26);
            this.panelDateiAuswahl.Name = "panelDateiAuswahl";
            this.panelDateiAuswahl.Size = new System.Drawing.Size(724, 212);
            this.panelDateiAuswahl.TabIndex = 4;
            // 
            // ultraTreeFolderAndFileSelect
            // 
            this.ultraTreeFolderAndFileSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTreeFolderAndFileSelect.Location = new System.Drawing.Point(0, 23);
            this.ultraTreeFolderAndFileSelect.Name = "ultraTreeFolderAndFileSelect";
            this.ultraTreeFolderAndFileSelect.Size = new System.Drawing.Size(724, 189);
            this.ultraTreeFolderAndFileSelect.TabIndex = 0;
            this.ultraTreeFolderAndFileSelect.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTreeFolderAndFileSelect_AfterCheck);
            // 
            // _panelDateiAuswahl_Toolbars_Dock_Area_Left
            // 
            this._panelDateiAuswahl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelDateiAuswahl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._panelDateiAuswahl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panelDateiAuswahl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelDateiAuswahl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._panelDateiAuswahl_Toolbars_Dock_Area_Left.Name = "_panelDateiAuswahl_Toolbars_Dock_Area_Left";
            this._panelDateiAuswahl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 189);
            this._panelDateiAuswahl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManagerDateiauswahl;
            // 
            // ultraToolbarsManagerDateiauswahl
            // 
            this.ultraToolbarsManagerDateiauswahl.DesignerFlags = 1;
            this.ultraToolbarsManagerDateiauswahl.DockWithinContainer = this.panelDateiAuswahl;
            this.ultraToolbarsManagerDateiauswahl.ShowFullMenusDelay = 500;
            ultraToolbarDateiAuswahl.DockedColumn = 0;
            ultraToolbarDateiAuswahl.DockedRow = 0;
            ultraToolbarDateiAuswahl.FloatingSize = new System.Drawing.Size(188, 20);
            ultraToolbarDateiAuswahl.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolDateieinlesenB});
            ultraToolbarDateiAuswahl.Text = "DateiAuswahl";
            this.ultraToolbarsManagerDateiauswahl.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbarDateiAuswahl});
            buttonTool19.SharedProps.Caption = "Dateien einlesen";
            buttonTool19.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool19.SharedProps.Enabled = false;
            this.ultraToolbarsManagerDateiauswahl.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool19});
            this.ultraToolbarsManagerDateiauswahl.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager3_ToolClick);
            // 
            // _panelDateiAuswahl_Toolbars_Dock_Area_Right
            // 
            this._panelDateiAuswahl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelDateiAuswahl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._panelDateiAuswahl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panelDateiAuswahl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelDateiAuswahl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(724, 23);
            this._panelDateiAuswahl_Toolbars_Dock_Area_Right.Name = "_panelDateiAuswahl_Toolbars_Dock_Area_Right";
            this._panelDateiAuswahl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 189);
            this._panelDateiAuswahl_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManagerDateiauswahl;
            // 
            // _panelDateiAuswahl_Toolbars_Dock_Area_Top
            // 
            this._panelDateiAuswahl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelDateiAuswahl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._panelDateiAuswahl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._panelDateiAuswahl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelDateiAuswahl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panelDateiAuswahl_Toolbars_Dock_Area_Top.Name = "_panelDateiAuswahl_Toolbars_Dock_Area_Top";
            this._panelDateiAuswahl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(724, 23);
            this._panelDateiAuswahl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManagerDateiauswahl;
            // 
            // _panelDateiAuswahl_Toolbars_Dock_Area_Bottom
            // 
            this._panelDateiAuswahl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelDateiAuswahl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._panelDateiAuswahl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panelDateiAuswahl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelDateiAuswahl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 212);
            this._panelDateiAuswahl_Toolbars_Dock_Area_Bottom.Name = "_panelDateiAuswahl_Toolbars_Dock_Area_Bottom";
            this._panelDateiAuswahl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(724, 0);
            this._panelDateiAuswahl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManagerDateiauswahl;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 26);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(184, 557);
            this.ultraGrid1.TabIndex = 6;
            this.ultraGrid1.Text = "Messwert-Tabelle";
            // 
            // panelScale
            // 
            this.panelScale.BackColor = System.Drawing.SystemColors.Control;
            this.panelScale.Controls.Add(this.ultraLabel9);
            this.panelScale.Controls.Add(this.ultraLabel4);
            this.panelScale.Controls.Add(this.ultraComboEditorScrollWeite);
            this.panelScale.Controls.Add(this.ultraComboEditorAnzeigebereich);
            this.panelScale.Controls.Add(this.ultraLabel8);
            this.panelScale.Controls.Add(this.ultraLabel7);
            this.panelScale.Controls.Add(this.ultraLabel6);
            this.panelScale.Controls.Add(this.ultraLabel5);
            this.panelScale.Controls.Add(this.ultraLabel3);
            this.panelScale.Controls.Add(this.ultraLabel2);
            this.panelScale.Controls.Add(this.udtEndView);
            this.panelScale.Controls.Add(this.udtBeginView);
            this.panelScale.Controls.Add(this.uchkDauerFest);
            this.panelScale.Controls.Add(this.editDauerMinuten);
            this.panelScale.Controls.Add(this.editDauerStunden);
            this.panelScale.Controls.Add(this.editDauerTage);
            this.panelScale.Controls.Add(this._panelScale_Toolbars_Dock_Area_Left);
            this.panelScale.Controls.Add(this._panelScale_Toolbars_Dock_Area_Right);
            this.panelScale.Controls.Add(this._panelScale_Toolbars_Dock_Area_Top);
            this.panelScale.Controls.Add(this._panelScale_Toolbars_Dock_Area_Bottom);
            this.panelScale.Location = new System.Drawing.Point(0, 26);
            this.panelScale.Name = "panelScale";
            this.panelScale.Size = new System.Drawing.Size(724, 214);
            this.panelScale.TabIndex = 4;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(550, 58);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(58, 16);
            this.ultraLabel9.TabIndex = 45;
            this.ultraLabel9.Text = "Scroll";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(324, 58);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(58, 16);
            this.ultraLabel4.TabIndex = 44;
            this.ultraLabel4.Text = "Zoom";
            // 
            // ultraComboEditorScrollWeite
            // 
            editorButton51.AccessibleName = "btnScrollLeft";
            editorButton51.Text = "früher";
            this.ultraComboEditorScrollWeite.ButtonsLeft.Add(editorButton51);
            editorButtonbtnScrollRight.AccessibleName = "btnScrollRight";
            editorButtonbtnScrollRight.Key = "RightButton";
            editorButtonbtnScrollRight.Text = "später";
            this.ultraComboEditorScrollWeite.ButtonsRight.Add(editorButtonbtnScrollRight);
            this.ultraComboEditorScrollWeite.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditorScrollWeite.Location = new System.Drawing.Point(503, 73);
            this.ultraComboEditorScrollWeite.Name = "ultraComboEditorScrollWeite";
            this.ultraComboEditorScrollWeite.Size = new System.Drawing.Size(158, 21);
            this.ultraComboEditorScrollWeite.TabIndex = 43;
            this.ultraComboEditorScrollWeite.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ultraComboEditorScrollWeite_EditorButtonClick);
            // 
            // ultraComboEditorAnzeigebereich
            // 
            editorButton31.AccessibleName = "btnFromBeginView";
            editorButton31.Text = "ab Beginn";
            this.ultraComboEditorAnzeigebereich.ButtonsLeft.Add(editorButton31);
            editorButtonbtnToEndView.AccessibleName = "btnToEndView";
            editorButtonbtnToEndView.Key = "RightButton";
            editorButtonbtnToEndView.Text = "bis Ende";
            this.ultraComboEditorAnzeigebereich.ButtonsRight.Add(editorButtonbtnToEndView);
            this.ultraComboEditorAnzeigebereich.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditorAnzeigebereich.Location = new System.Drawing.Point(259, 73);
            this.ultraComboEditorAnzeigebereich.Name = "ultraComboEditorAnzeigebereich";
            this.ultraComboEditorAnzeigebereich.Size = new System.Drawing.Size(224, 21);
            this.ultraComboEditorAnzeigebereich.TabIndex = 37;
            this.ultraComboEditorAnzeigebereich.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ultraComboEditor1_EditorButtonClick);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(197, 58);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(56, 16);
            this.ultraLabel8.TabIndex = 30;
            this.ultraLabel8.Text = "Minuten";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(28, 66);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(62, 37);
            this.ultraLabel7.TabIndex = 26;
            this.ultraLabel7.Text = "Zoom-Bereich";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(148, 58);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(56, 16);
            this.ultraLabel6.TabIndex = 25;
            this.ultraLabel6.Text = "Stunden";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(99, 58);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(56, 16);
            this.ultraLabel5.TabIndex = 24;
            this.ultraLabel5.Text = "Tage";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(259, 29);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(33, 23);
            this.ultraLabel3.TabIndex = 21;
            this.ultraLabel3.Text = "bis";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(57, 29);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 20;
            this.ultraLabel2.Text = "von";
            // 
            // udtEndView
            // 
            this.udtEndView.DateTime = new System.DateTime(2007, 8, 11, 0, 0, 0, 0);
            this.udtEndView.Location = new System.Drawing.Point(324, 27);
            this.udtEndView.MaskInput = "{date} {time}";
            this.udtEndView.Name = "udtEndView";
            this.udtEndView.Size = new System.Drawing.Size(137, 21);
            this.udtEndView.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.WhenFocused;
            this.udtEndView.TabIndex = 18;
            this.udtEndView.Value = new System.DateTime(2007, 8, 11, 0, 0, 0, 0);
            this.udtEndView.ValueChanged += new System.EventHandler(this.udtEndView_ValueChanged);
            this.udtEndView.Validating += new System.ComponentModel.CancelEventHandler(this.udtEndView_Validating);
            // 
            // udtBeginView
            // 
            this.udtBeginView.DateTime = new System.DateTime(2007, 8, 11, 0, 0, 0, 0);
            this.udtBeginView.Location = new System.Drawing.Point(99, 27);
            this.udtBeginView.MaskInput = "{date} {time}";
            this.udtBeginView.Name = "udtBeginView";
            this.udtBeginView.Size = new System.Drawing.Size(145, 21);
            this.udtBeginView.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.WhenFocused;
            this.udtBeginView.TabIndex = 17;
            this.udtBeginView.Value = new System.DateTime(2007, 8, 11, 0, 0, 0, 0);
            this.udtBeginView.ValueChanged += new System.EventHandler(this.udtBeginView_ValueChanged);
            this.udtBeginView.Validating += new System.ComponentModel.CancelEventHandler(this.udtBeginView_Validating);
            // 
            // uchkDauerFest
            // 
            this.uchkDauerFest.Location = new System.Drawing.Point(582, 23);
            this.uchkDauerFest.Name = "uchkDauerFest";
            this.uchkDauerFest.Size = new System.Drawing.Size(79, 20);
            this.uchkDauerFest.TabIndex = 27;
            this.uchkDauerFest.Text = "konstant";
            this.uchkDauerFest.Visible = false;
            // 
            // editDauerMinuten
            // 
            this.editDauerMinuten.Location = new System.Drawing.Point(196, 74);
            this.editDauerMinuten.MaskInput = "nnn";
            this.editDauerMinuten.MaxValue = ((object)(59));
            this.editDauerMinuten.MinValue = ((object)(0));
            this.editDauerMinuten.Name = "editDauerMinuten";
            this.editDauerMinuten.Size = new System.Drawing.Size(48, 21);
            this.editDauerMinuten.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.editDauerMinuten.TabIndex = 29;
            this.editDauerMinuten.ValueChanged += new System.EventHandler(this.editDauerMinuten_ValueChanged);
            // 
            // editDauerStunden
            // 
            this.editDauerStunden.Location = new System.Drawing.Point(147, 74);
            this.editDauerStunden.MaskInput = "nnn";
            this.editDauerStunden.MaxValue = ((object)(23));
            this.editDauerStunden.MinValue = ((object)(0));
            this.editDauerStunden.Name = "editDauerStunden";
            this.editDauerStunden.Size = new System.Drawing.Size(48, 21);
            this.editDauerStunden.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.editDauerStunden.TabIndex = 28;
            this.editDauerStunden.ValueChanged += new System.EventHandler(this.editDauerStunden_ValueChanged);
            // 
            // editDauerTage
            // 
            this.editDauerTage.Location = new System.Drawing.Point(97, 74);
            this.editDauerTage.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.editDauerTage.MaskInput = "nnn";
            this.editDauerTage.MinValue = ((object)(0));
            this.editDauerTage.Name = "editDauerTage";
            this.editDauerTage.Size = new System.Drawing.Size(48, 21);
            this.editDauerTage.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.editDauerTage.TabIndex = 23;
            this.editDauerTage.ValueChanged += new System.EventHandler(this.editDauerTage_ValueChanged);
            // 
            // _panelScale_Toolbars_Dock_Area_Left
            // 
            this._panelScale_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelScale_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._panelScale_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panelScale_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelScale_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._panelScale_Toolbars_Dock_Area_Left.Name = "_panelScale_Toolbars_Dock_Area_Left";
            this._panelScale_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 191);
            this._panelScale_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManagerSkalierung;
            // 
            // ultraToolbarsManagerSkalierung
            // 
            this.ultraToolbarsManagerSkalierung.DesignerFlags = 1;
            this.ultraToolbarsManagerSkalierung.DockWithinContainer = this.panelScale;
            this.ultraToolbarsManagerSkalierung.ShowFullMenusDelay = 500;
            ultraToolbarScale.DockedColumn = 0;
            ultraToolbarScale.DockedRow = 0;
            ultraToolbarScale.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolgraph,
            buttonTool16});
            ultraToolbarScale.Text = "ScaleAxis";
            this.ultraToolbarsManagerSkalierung.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbarScale});
            buttonTool11.SharedProps.Caption = "Skalieren";
            buttonTool11.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool13.SharedProps.Caption = "Alle Anzeigen";
            buttonTool13.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManagerSkalierung.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool13});
            this.ultraToolbarsManagerSkalierung.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager2_ToolClick);
            // 
            // _panelScale_Toolbars_Dock_Area_Right
            // 
            this._panelScale_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelScale_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._panelScale_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panelScale_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelScale_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(724, 23);
            this._panelScale_Toolbars_Dock_Area_Right.Name = "_panelScale_Toolbars_Dock_Area_Right";
            this._panelScale_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 191);
            this._panelScale_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManagerSkalierung;
            // 
            // _panelScale_Toolbars_Dock_Area_Top
            // 
            this._panelScale_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelScale_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._panelScale_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._panelScale_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelScale_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panelScale_Toolbars_Dock_Area_Top.Name = "_panelScale_Toolbars_Dock_Area_Top";
            this._panelScale_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(724, 23);
            this._panelScale_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManagerSkalierung;
            // 
            // _panelScale_Toolbars_Dock_Area_Bottom
            // 
            this._panelScale_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelScale_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._panelScale_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panelScale_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelScale_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 214);
            this._panelScale_Toolbars_Dock_Area_Bottom.Name = "_panelScale_Toolbars_Dock_Area_Bottom";
            this._panelScale_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(724, 0);
            this._panelScale_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManagerSkalierung;
            // 
            // panelGraphik
            // 
            this.panelGraphik.Controls.Add(this.pictureBox1);
            this.panelGraphik.Controls.Add(this.ultraChart1);
            this.panelGraphik.Controls.Add(this._panelGraphik_Toolbars_Dock_Area_Left);
            this.panelGraphik.Controls.Add(this._panelGraphik_Toolbars_Dock_Area_Right);
            this.panelGraphik.Controls.Add(this._panelGraphik_Toolbars_Dock_Area_Top);
            this.panelGraphik.Controls.Add(this._panelGraphik_Toolbars_Dock_Area_Bottom);
            this.panelGraphik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGraphik.Location = new System.Drawing.Point(0, 0);
            this.panelGraphik.Name = "panelGraphik";
            this.panelGraphik.Size = new System.Drawing.Size(724, 360);
            this.panelGraphik.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(652, 31);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(60, 31);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // ultraChart1
            // 
            this.ultraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.ultraChart1.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.ultraChart1.Axis.PE = paintElement1;
            this.ultraChart1.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.ultraChart1.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL:dd.MM - HH:mm>";
            this.ultraChart1.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart1.Axis.X.Labels.Layout.Padding = 6;
            this.ultraChart1.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart1.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.X.LineThickness = 1;
            this.ultraChart1.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.X.MajorGridLines.Visible = true;
            this.ultraChart1.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.X.MinorGridLines.Visible = false;
            this.ultraChart1.Axis.X.ScrollScale.Visible = true;
            this.ultraChart1.Axis.X.TickmarkInterval = 1;
            this.ultraChart1.Axis.X.TickmarkIntervalType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Hours;
            this.ultraChart1.Axis.X.TickmarkPercentage = 8.333333333;
            this.ultraChart1.Axis.X.Visible = true;
            this.ultraChart1.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart1.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart1.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart1.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart1.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.X2.Labels.Visible = false;
            this.ultraChart1.Axis.X2.LineThickness = 1;
            this.ultraChart1.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.X2.MajorGridLines.Visible = true;
            this.ultraChart1.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.X2.MinorGridLines.Visible = false;
            this.ultraChart1.Axis.X2.TickmarkInterval = 1;
            this.ultraChart1.Axis.X2.TickmarkIntervalType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Hours;
            this.ultraChart1.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart1.Axis.X2.Visible = false;
            this.ultraChart1.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold);
            this.ultraChart1.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.0>";
            this.ultraChart1.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart1.Axis.Y.Labels.Layout.Padding = 6;
            this.ultraChart1.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.FormatString = "<SERIES_LABEL:0.#>";
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Y.LineEndCapStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Round;
            this.ultraChart1.Axis.Y.LineThickness = 1;
            this.ultraChart1.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Y.MajorGridLines.Visible = true;
            this.ultraChart1.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Y.MinorGridLines.Visible = true;
            this.ultraChart1.Axis.Y.RangeMax = 800;
            this.ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            this.ultraChart1.Axis.Y.ScrollScale.Visible = true;
            this.ultraChart1.Axis.Y.TickmarkInterval = 1;
            this.ultraChart1.Axis.Y.Visible = true;
            this.ultraChart1.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart1.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart1.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart1.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart1.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Y2.Labels.Visible = false;
            this.ultraChart1.Axis.Y2.LineThickness = 1;
            this.ultraChart1.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Y2.MajorGridLines.Visible = true;
            this.ultraChart1.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Y2.MinorGridLines.Visible = false;
            this.ultraChart1.Axis.Y2.TickmarkInterval = 100;
            this.ultraChart1.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart1.Axis.Y2.Visible = false;
            this.ultraChart1.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart1.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart1.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Z.Labels.ItemFormatString = "";
            this.ultraChart1.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart1.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Z.Labels.Visible = false;
            this.ultraChart1.Axis.Z.LineThickness = 1;
            this.ultraChart1.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Z.MajorGridLines.Visible = true;
            this.ultraChart1.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Z.MinorGridLines.Visible = false;
            this.ultraChart1.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart1.Axis.Z.Visible = false;
            this.ultraChart1.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart1.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart1.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Z2.Labels.ItemFormatString = "";
            this.ultraChart1.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart1.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart1.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart1.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart1.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Z2.Labels.Visible = false;
            this.ultraChart1.Axis.Z2.LineThickness = 1;
            this.ultraChart1.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Z2.MajorGridLines.Visible = true;
            this.ultraChart1.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Z2.MinorGridLines.Visible = false;
            this.ultraChart1.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart1.Axis.Z2.Visible = false;
            this.ultraChart1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.ultraChart1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ultraChart1.ColorModel.AlphaLevel = ((byte)(150));
            this.ultraChart1.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ultraChart1.Data.SwapRowsAndColumns = true;
            this.ultraChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraChart1.Effects.Effects.Add(gradientEffect1);
            this.ultraChart1.EmptyChartText = "PELMELOR  POWER-GRAPH ";
            lineChartAppearance6.NullHandling = Infragistics.UltraChart.Shared.Styles.NullHandling.DontPlot;
            lineChartAppearance6.TreatDateTimeAsString = false;
            this.ultraChart1.LineChart = lineChartAppearance6;
            this.ultraChart1.Location = new System.Drawing.Point(0, 48);
            this.ultraChart1.Name = "ultraChart1";
            this.ultraChart1.ScrollBarImage = ((System.Drawing.Bitmap)(resources.GetObject("ultraChart1.ScrollBarImage")));
            this.ultraChart1.Size = new System.Drawing.Size(724, 312);
            this.ultraChart1.TabIndex = 0;
            this.ultraChart1.TitleTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ultraChart1.TitleTop.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.ultraChart1.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            this.ultraChart1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ultraChart1_MouseUp);
            this.ultraChart1.Scaling += new Infragistics.UltraChart.Shared.Events.ChartScrollScaleEventHandler(this.ultraChart1_Scaling);
            this.ultraChart1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraChart1_MouseDown);
            this.ultraChart1.Scrolling += new Infragistics.UltraChart.Shared.Events.ChartScrollScaleEventHandler(this.ultraChart1_Scrolling);
            // 
            // _panelGraphik_Toolbars_Dock_Area_Left
            // 
            this._panelGraphik_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelGraphik_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this._panelGraphik_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panelGraphik_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelGraphik_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 48);
            this._panelGraphik_Toolbars_Dock_Area_Left.Name = "_panelGraphik_Toolbars_Dock_Area_Left";
            this._panelGraphik_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 312);
            this._panelGraphik_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManagerGraphik;
            // 
            // ultraToolbarsManagerGraphik
            // 
            this.ultraToolbarsManagerGraphik.DesignerFlags = 1;
            this.ultraToolbarsManagerGraphik.DockWithinContainer = this.panelGraphik;
            this.ultraToolbarsManagerGraphik.ShowFullMenusDelay = 500;
            ultraToolbarChart.DockedColumn = 0;
            ultraToolbarChart.DockedRow = 0;
            ultraToolbarChart.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool6});
            ultraToolbarChart.Text = "UltraToolbarChart";
            this.ultraToolbarsManagerGraphik.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbarChart});
            appearance17.Image = ((object)(resources.GetObject("appearance1.Image")));
            buttonToolpreview11.SharedProps.AppearancesSmall.Appearance = appearance17;
            buttonToolpreview11.SharedProps.Caption = "Druckvorschau...";
            appearance18.Image = ((object)(resources.GetObject("appearance2.Image")));
            buttonToolprint11.SharedProps.AppearancesSmall.Appearance = appearance18;
            buttonToolprint11.SharedProps.Caption = "Drucken";
            appearance33.Image = ((object)(resources.GetObject("appearance3.Image")));
            popupToolprint.SharedProps.AppearancesSmall.Appearance = appearance33;
            popupToolprint.SharedProps.Caption = "Druck...";
            popupToolprint.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popupToolprint.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolpreview1,
            buttonToolprint});
            this.ultraToolbarsManagerGraphik.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolpreview11,
            buttonToolprint11,
            popupToolprint});
            this.ultraToolbarsManagerGraphik.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManagerGraphik_ToolClick);
            // 
            // _panelGraphik_Toolbars_Dock_Area_Right
            // 
            this._panelGraphik_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelGraphik_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this._panelGraphik_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panelGraphik_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelGraphik_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(724, 48);
            this._panelGraphik_Toolbars_Dock_Area_Right.Name = "_panelGraphik_Toolbars_Dock_Area_Right";
            this._panelGraphik_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 312);
            this._panelGraphik_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManagerGraphik;
            // 
            // _panelGraphik_Toolbars_Dock_Area_Top
            // 
            this._panelGraphik_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelGraphik_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this._panelGraphik_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._panelGraphik_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelGraphik_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panelGraphik_Toolbars_Dock_Area_Top.Name = "_panelGraphik_Toolbars_Dock_Area_Top";
            this._panelGraphik_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(724, 48);
            this._panelGraphik_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManagerGraphik;
            // 
            // _panelGraphik_Toolbars_Dock_Area_Bottom
            // 
            this._panelGraphik_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelGraphik_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this._panelGraphik_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panelGraphik_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelGraphik_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 360);
            this._panelGraphik_Toolbars_Dock_Area_Bottom.Name = "_panelGraphik_Toolbars_Dock_Area_Bottom";
            this._panelGraphik_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(724, 0);
            this._panelGraphik_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManagerGraphik;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Size = new System.Drawing.Size(243, 551);
            this.dockableWindow1.TabIndex = 15;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.ShowTextAndImage;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane1.DockedBefore = new System.Guid("d04542ca-3287-496f-b350-ef8a0d1ab99a");
            DockableControlPane2.Control = this.panelDateiAuswahl;
            DockableControlPane2.FlyoutSize = new System.Drawing.Size(154, -1);
            DockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(792, 405, 188, 177);
            DockableControlPane2.Size = new System.Drawing.Size(100, 100);
            DockableControlPane2.Text = "Datei-Auswahl";
            DockableControlPane1.Control = this.ultraGrid1;
            DockableControlPane1.FlyoutSize = new System.Drawing.Size(154, -1);
            DockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(-107, 319, 266, 149);
            DockableControlPane1.Size = new System.Drawing.Size(100, 100);
            DockableControlPane1.Text = "Tabelle";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            DockableControlPane2,
            DockableControlPane1});
            dockAreaPane1.SelectedTabIndex = 1;
            dockAreaPane1.Size = new System.Drawing.Size(184, 605);
            DockableControlPane3.Control = this.panelScale;
            DockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(432, 405, 326, 205);
            DockableControlPane3.Size = new System.Drawing.Size(100, 100);
            DockableControlPane3.Text = "Zoom  X-Achse";
            dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            DockableControlPane3});
            dockAreaPane2.Size = new System.Drawing.Size(724, 240);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Wizard;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.SlidingTabs;
            // 
            // _MainformUnpinnedTabAreaLeft
            // 
            this._MainformUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._MainformUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MainformUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 24);
            this._MainformUnpinnedTabAreaLeft.Name = "_MainformUnpinnedTabAreaLeft";
            this._MainformUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._MainformUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 605);
            this._MainformUnpinnedTabAreaLeft.TabIndex = 44;
            // 
            // _MainformUnpinnedTabAreaRight
            // 
            this._MainformUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._MainformUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MainformUnpinnedTabAreaRight.Location = new System.Drawing.Point(913, 24);
            this._MainformUnpinnedTabAreaRight.Name = "_MainformUnpinnedTabAreaRight";
            this._MainformUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._MainformUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 605);
            this._MainformUnpinnedTabAreaRight.TabIndex = 45;
            // 
            // _MainformUnpinnedTabAreaTop
            // 
            this._MainformUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._MainformUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MainformUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 24);
            this._MainformUnpinnedTabAreaTop.Name = "_MainformUnpinnedTabAreaTop";
            this._MainformUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._MainformUnpinnedTabAreaTop.Size = new System.Drawing.Size(913, 0);
            this._MainformUnpinnedTabAreaTop.TabIndex = 46;
            // 
            // _MainformUnpinnedTabAreaBottom
            // 
            this._MainformUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._MainformUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MainformUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 629);
            this._MainformUnpinnedTabAreaBottom.Name = "_MainformUnpinnedTabAreaBottom";
            this._MainformUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._MainformUnpinnedTabAreaBottom.Size = new System.Drawing.Size(913, 0);
            this._MainformUnpinnedTabAreaBottom.TabIndex = 47;
            // 
            // _MainformAutoHideControl
            // 
            this._MainformAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MainformAutoHideControl.Location = new System.Drawing.Point(22, 24);
            this._MainformAutoHideControl.Name = "_MainformAutoHideControl";
            this._MainformAutoHideControl.Owner = this.ultraDockManager1;
            this._MainformAutoHideControl.Size = new System.Drawing.Size(159, 605);
            this._MainformAutoHideControl.TabIndex = 48;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.panelDateiAuswahl);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 5);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.ultraDockManager1;
            this.dockableWindow2.Size = new System.Drawing.Size(724, 240);
            this.dockableWindow2.TabIndex = 61;
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Controls.Add(this.ultraGrid1);
            this.dockableWindow4.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = this.ultraDockManager1;
            this.dockableWindow4.Size = new System.Drawing.Size(184, 585);
            this.dockableWindow4.TabIndex = 62;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.panelScale);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 5);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.ultraDockManager1;
            this.dockableWindow3.Size = new System.Drawing.Size(724, 240);
            this.dockableWindow3.TabIndex = 63;
            // 
            // panelMainForm
            // 
            this.panelMainForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.panelMainForm.Controls.Add(this.panelGraphik);
            this.panelMainForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMainForm.Location = new System.Drawing.Point(189, 24);
            this.panelMainForm.Name = "panelMainForm";
            this.panelMainForm.Size = new System.Drawing.Size(724, 360);
            this.panelMainForm.TabIndex = 49;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow4);
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 24);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(189, 605);
            this.windowDockingArea1.TabIndex = 50;
            // 
            // windowDockingArea3
            // 
            this.windowDockingArea3.Controls.Add(this.dockableWindow3);
            this.windowDockingArea3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.windowDockingArea3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea3.Location = new System.Drawing.Point(189, 384);
            this.windowDockingArea3.Name = "windowDockingArea3";
            this.windowDockingArea3.Owner = this.ultraDockManager1;
            this.windowDockingArea3.Size = new System.Drawing.Size(724, 245);
            this.windowDockingArea3.TabIndex = 56;
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            this.ultraPrintPreviewDialog1.Printing += new Infragistics.Win.Printing.PrintingEventHandler(this.ultraPrintPreviewDialog1_Printing);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // _Mainform_Toolbars_Dock_Area_Left
            // 
            this._Mainform_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Mainform_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._Mainform_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Mainform_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Mainform_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 24);
            this._Mainform_Toolbars_Dock_Area_Left.Name = "_Mainform_Toolbars_Dock_Area_Left";
            this._Mainform_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 605);
            this._Mainform_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManagerMainMenu;
            // 
            // ultraToolbarsManagerMainMenu
            // 
            this.ultraToolbarsManagerMainMenu.DesignerFlags = 1;
            this.ultraToolbarsManagerMainMenu.DockWithinContainer = this;
            this.ultraToolbarsManagerMainMenu.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManagerMainMenu.ShowFullMenusDelay = 500;
            this.ultraToolbarsManagerMainMenu.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbarMainMenu.DockedColumn = 0;
            ultraToolbarMainMenu.DockedRow = 0;
            ultraToolbarMainMenu.IsMainMenuBar = true;
            comboBoxToolGraphSelect.InstanceProps.IsFirstInGroup = true;
            ultraToolbarMainMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuToolFile,
            popupMenuToolFormat,
            comboBoxToolGraphSelect,
            popupMenuTool2});
            ultraToolbarMainMenu.Text = "UltraToolbarMainMenu";
            this.ultraToolbarsManagerMainMenu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbarMainMenu});
            popupToolFile.SharedProps.Caption = "Datei";
            popupToolFile.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolOpen,
            buttonToolExit});
            popupMenuToolTools.SharedProps.Caption = "Extras";
            popupMenuToolTools.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolDetTestData});
            popupMenuToolHelp.SharedProps.Caption = "Hilfe";
            appearance8.Image = ((object)(resources.GetObject("appearance4.Image")));
            buttonToolOpen1.SharedProps.AppearancesSmall.Appearance = appearance8;
            buttonToolOpen1.SharedProps.Caption = "Öffnen";
            buttonTool3.SharedProps.Caption = "Beenden";
            popupMenuTool1.SharedProps.Caption = "Ansicht";
            buttonToolAlleA.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolDateiAuswahl,
            buttonTool1,
            buttonTool10,
            buttonToolAlleA});
            buttonTool6.SharedProps.Caption = "Alle";
            buttonToolDateiAuswahl1.SharedProps.Caption = "Datei-Auswahl";
            buttonToolTestdaten.SharedProps.Caption = "Testdaten";
            comboBoxToolGraphSelect1.SharedProps.Caption = "Geraet";
            comboBoxToolGraphSelect1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            comboBoxToolGraphSelect1.ValueList = valueList2;
            buttonToolImportData.SharedProps.Caption = "DatenImport";
            buttonToolImportData.SharedProps.DescriptionOnMenu = "Daten-Import";
            buttonToolImportData.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonToolRefresh.SharedProps.Caption = "Aktualisieren";
            buttonToolRefresh.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonToolAchsSkalierung.SharedProps.Caption = "Achsen-Skalierung";
            buttonToolTabelle.SharedProps.Caption = "Tabelle";
            popupMenuTool4.SharedProps.Caption = "Info";
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolAbout});
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            buttonToolInfo.SharedProps.AppearancesSmall.Appearance = appearance5;
            buttonToolInfo.SharedProps.Caption = "Über...";
            this.ultraToolbarsManagerMainMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupToolFile,
            popupMenuToolTools,
            popupMenuToolHelp,
            buttonToolOpen1,
            buttonTool3,
            popupMenuTool1,
            buttonTool6,
            buttonToolDateiAuswahl1,
            buttonToolTestdaten,
            comboBoxToolGraphSelect1,
            buttonToolImportData,
            buttonToolRefresh,
            buttonToolAchsSkalierung,
            buttonToolTabelle,
            popupMenuTool4,
            buttonToolInfo});
            this.ultraToolbarsManagerMainMenu.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_ToolValueChanged);
            this.ultraToolbarsManagerMainMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _Mainform_Toolbars_Dock_Area_Right
            // 
            this._Mainform_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Mainform_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._Mainform_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Mainform_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Mainform_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(913, 24);
            this._Mainform_Toolbars_Dock_Area_Right.Name = "_Mainform_Toolbars_Dock_Area_Right";
            this._Mainform_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 605);
            this._Mainform_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManagerMainMenu;
            // 
            // _Mainform_Toolbars_Dock_Area_Top
            // 
            this._Mainform_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Mainform_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._Mainform_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Mainform_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Mainform_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Mainform_Toolbars_Dock_Area_Top.Name = "_Mainform_Toolbars_Dock_Area_Top";
            this._Mainform_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(913, 24);
            this._Mainform_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManagerMainMenu;
            // 
            // _Mainform_Toolbars_Dock_Area_Bottom
            // 
            this._Mainform_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Mainform_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._Mainform_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Mainform_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Mainform_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 629);
            this._Mainform_Toolbars_Dock_Area_Bottom.Name = "_Mainform_Toolbars_Dock_Area_Bottom";
            this._Mainform_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(913, 0);
            this._Mainform_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManagerMainMenu;
            // 
            // Mainform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 629);
            this.Controls.Add(this._MainformAutoHideControl);
            this.Controls.Add(this.panelMainForm);
            this.Controls.Add(this.dockableWindow1);
            this.Controls.Add(this.windowDockingArea3);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._MainformUnpinnedTabAreaTop);
            this.Controls.Add(this._MainformUnpinnedTabAreaBottom);
            this.Controls.Add(this._MainformUnpinnedTabAreaRight);
            this.Controls.Add(this._MainformUnpinnedTabAreaLeft);
            this.Controls.Add(this._Mainform_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Mainform_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Mainform_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._Mainform_Toolbars_Dock_Area_Bottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Mainform";
            this.Tag = "pelmelorGmbH_PowerGraph";
            this.Text = "P O W E R G R A P H  -  Pelmelor GmbH";
            this.Load += new System.EventHandler(this.Mainform_Load);
            this.panelDateiAuswahl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeFolderAndFileSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerDateiauswahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.panelScale.ResumeLayout(false);
            this.panelScale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorScrollWeite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorAnzeigebereich)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtEndView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtBeginView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDauerMinuten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDauerStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDauerTage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerSkalierung)).EndInit();
            this.panelGraphik.ResumeLayout(false);
            this.panelGraphik.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerGraphik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow4.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.panelMainForm.ResumeLayout(false);
            this.windowDockingArea1.ResumeLayout(false);
            this.windowDockingArea3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerMainMenu)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManagerMainMenu;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Mainform_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Mainform_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Mainform_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Mainform_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinTree.UltraTree ultraTreeFolderAndFileSelect;
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart1;
        private System.Windows.Forms.Panel panelScale;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor editDauerMinuten;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor editDauerStunden;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uchkDauerFest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor editDauerTage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtEndView;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtBeginView;
        private System.Windows.Forms.Panel panelDateiAuswahl;
        private System.Windows.Forms.Timer timer1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelScale_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManagerSkalierung;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelScale_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelScale_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelScale_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelDateiAuswahl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManagerDateiauswahl;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelDateiAuswahl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelDateiAuswahl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelDateiAuswahl_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Panel panelGraphik;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelGraphik_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManagerGraphik;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelGraphik_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelGraphik_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelGraphik_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Panel panelMainForm;
        private Infragistics.Win.UltraWinDock.AutoHideControl _MainformAutoHideControl;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainformUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainformUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainformUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainformUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea3;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorAnzeigebereich;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorScrollWeite;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
