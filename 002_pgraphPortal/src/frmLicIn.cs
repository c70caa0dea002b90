/*
 * Dialog form that collects a licensee name and a masked license key, exposed through LicName and
 * LicKey. OK and Abbruch set DialogResult to OK or Cancel.
 */
namespace pgraph.Portal
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinMaskedEdit;

    public class frmLicIn : Form
    {
        // Fields
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteName;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit umeKey;

        private Infragistics.Win.Misc.UltraButton ubtnAbbruch;

        // Methods
        public frmLicIn()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true, while base.Dispose runs in both
            // cases.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(frmLicIn));
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uteName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.umeKey = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ubtnAbbruch = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).BeginInit();
            base.SuspendLayout();
            this.ultraLabel2.Location = new System.Drawing.Point(0x21, 0x5e);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(0x93, 0x10);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Freischalt-Key eingeben:";
            this.ultraButton1.Location = new Point(360, 0x70);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(0x54, 0x1d);
            this.ultraButton1.TabIndex = 3;
            this.ultraButton1.Text = "OK";
            this.ultraButton1.Click += new EventHandler(this.ultraButton1_Click);
            this.ultraLabel1.Location = new System.Drawing.Point(0x21, 0x26);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(0xe1, 15);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "Programm freischalten für:  Name ( Firma ):";
            this.uteName.Location = new System.Drawing.Point(0x21, 0x3a);
            this.uteName.Name = "uteName";
            this.uteName.Size = new System.Drawing.Size(0x19b, 0x15);
            this.uteName.TabIndex = 1;
            appearance.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            appearance.FontData.Name = "Courier New";
            appearance.FontData.SizeInPoints = 14f;
            appearance.ForeColor = Color.Blue;
            this.umeKey.Appearance = appearance;
            this.umeKey.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.umeKey.InputMask = ">AAAAA\\-AAAAA\\-AAAAA\\-AAAAA";
            this.umeKey.Location = new Point(0x21, 0x70);
            this.umeKey.Name = "umeKey";
            this.umeKey.Size = new System.Drawing.Size(0x121, 0x1d);
            this.umeKey.TabIndex = 2;
            this.umeKey.Text = "---";
            this.ubtnAbbruch.Location = new System.Drawing.Point(360, 0x9c);
            this.ubtnAbbruch.Name = "ubtnAbbruch";
            this.ubtnAbbruch.Size = new System.Drawing.Size(0x54, 0x1d);
            this.ubtnAbbruch.TabIndex = 9;
            this.ubtnAbbruch.Text = "Abbruch";
            this.ubtnAbbruch.Click += new EventHandler(this.ubtnAbbruch_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x1f5, 0xda);
            base.Controls.Add(this.ubtnAbbruch);
            base.Controls.Add(this.umeKey);
            base.Controls.Add(this.ultraLabel2);
            base.Controls.Add(this.ultraButton1);
            base.Controls.Add(this.ultraLabel1);
            base.Controls.Add(this.uteName);
            base.Icon = (System.Drawing.Icon)manager.GetObject("$this.Icon");
            base.Name = "frmLicIn";
            this.Text = "Eingabe des Lizenz-Schlüssels";
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void ubtnAbbruch_Click(object sender, EventArgs e)
        {
            // Setting DialogResult alone closes a form shown with ShowDialog.
            DialogResult = DialogResult.Cancel;
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // DialogResult is set to OK before closing so the caller sees OK rather than Cancel.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        // Properties
        public string LicKey
        {
            get
            {
                // The mask allows four uppercased groups of five letters or digits separated by
                // literal hyphens. Removing the hyphens leaves up to 20 characters, the length
                // GetRegCode returns.
                return this.umeKey.Text.Replace("-", "");
            }
        }

        public string LicName
        {
            get
            {
                return this.uteName.Text;
            }
        }
    }
}
