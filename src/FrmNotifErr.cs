/*
 * Lays out an error in three parts beneath the title bar: a bold dark red message, a line with the
 * error code and a read-only scrolling box of details. All four values, the title included, come
 * from ClassDonnees in the Load handler, and OK closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ClipBoardManager
{
    /// <summary>
    /// Non-modal error notice. The caller creates it, fills ClassDonnees.TEMPtitre, TEMPmessage,
    /// TEMPCodeErr and TEMPmsgErr, then shows it, so they are read when it is shown.
    /// </summary>
    public class FrmNotifErr : Form
    {
        internal Label labelMessage;
        internal Label labelCode;
        internal TextBox textBoxDetails;
        internal Button ButtonOK;
        private IContainer components = null;

        public FrmNotifErr()
        {
            InitializeComponent();
        }

        private void FrmNotifErr_Load(object sender, EventArgs e)
        {
            // Replaces the "Erreur" title that InitializeComponent set, because Load always runs
            // after it.
            Text = ClassDonnees.TEMPtitre;
            labelMessage.Text = ClassDonnees.TEMPmessage;
            // The code is appended after a fixed French prefix, so the label reads "Code d'erreur
            // : " followed by the value.
            labelCode.Text = "Code d'erreur : " + ClassDonnees.TEMPCodeErr;
            // A read-only TextBox still lets the user select and copy the details, and its
            // vertical scroll bar handles long messages.
            textBoxDetails.Text = ClassDonnees.TEMPmsgErr;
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
            this.labelMessage = new Label();
            this.labelCode = new Label();
            this.textBoxDetails = new TextBox();
            this.ButtonOK = new Button();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelMessage.ForeColor = Color.DarkRed;
            this.labelMessage.Location = new Point(12, 9);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(420, 40);
            this.labelMessage.TabIndex = 0;
            // 
            // labelCode
            // 
            this.labelCode.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelCode.Location = new Point(12, 52);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new Size(420, 18);
            this.labelCode.TabIndex = 1;
            // 
            // textBoxDetails
            // 
            this.textBoxDetails.Location = new Point(12, 74);
            this.textBoxDetails.Multiline = true;
            this.textBoxDetails.Name = "textBoxDetails";
            this.textBoxDetails.ReadOnly = true;
            this.textBoxDetails.ScrollBars = ScrollBars.Vertical;
            this.textBoxDetails.Size = new Size(420, 110);
            this.textBoxDetails.TabIndex = 2;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ButtonOK.Location = new Point(352, 192);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(80, 28);
            this.ButtonOK.TabIndex = 3;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new EventHandler(this.ButtonOK_Click);
            // 
            // FrmNotifErr
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(444, 232);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.textBoxDetails);
            this.Controls.Add(this.ButtonOK);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FrmNotifErr";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Erreur";
            this.TopMost = true;
            this.Load += new EventHandler(this.FrmNotifErr_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
