/*
 * Shows a confirmation that names the saved list. On Load the label receives Message, a line break
 * and ClassDonnees.TEMPchemin in quotes, and OK closes the notice. Message is a protected field,
 * so a subclass constructor runs after this one and can replace it before Load reads it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ClipBoardManager
{
    /// <summary>
    /// Non-modal notice shown once a list was saved. It names the list held in
    /// ClassDonnees.TEMPchemin, read when the notice is shown.
    /// </summary>
    public class FrmNotif : Form
    {
        internal Label label1;
        internal Button ButtonOK;
        /// <summary>
        /// Text put before the list's path. FrmNotif2 gives its own.
        /// </summary>
        protected string Message = "La liste a bien été enregistrée sous :";
        private IContainer components = null;

        public FrmNotif()
        {
            InitializeComponent();
        }

        private void FrmNotif_Load(object sender, EventArgs e)
        {
            // Built at Load rather than in the constructor, so both a path set after construction
            // and a subclass's Message appear. For example, with TEMPchemin set to liste.listCBM,
            // the second line reads "liste.listCBM" with the quotes.
            label1.Text = Message + Environment.NewLine + "\"" + ClassDonnees.TEMPchemin + "\"";
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.ButtonOK = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(360, 60);
            this.label1.TabIndex = 0;
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ButtonOK.Location = new Point(292, 80);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(80, 28);
            this.ButtonOK.TabIndex = 1;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new EventHandler(this.ButtonOK_Click);
            // 
            // FrmNotif
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(384, 120);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ButtonOK);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FrmNotif";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Enregistrement réussi";
            this.TopMost = true;
            this.Load += new EventHandler(this.FrmNotif_Load);
            this.ResumeLayout(false);
        }
    }
}
