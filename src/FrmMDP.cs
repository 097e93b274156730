/*
 * Shows a fixed-size, centred dialog. Load shows the red failure line only when
 * ClassDonnees.LastTentative is "Echec". Enter counts as OK because ButtonOK is the AcceptButton.
 * Escape and Annuler close the dialog through CancelButton.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ClipBoardManager
{
    /// <summary>
    /// Asks for the password of a list that does not decrypt with the one in the settings.
    /// OK puts the typed password in ClassDonnees.TEMPmdp; any other result cancels the opening.
    /// </summary>
    public class FrmMDP : Form
    {
        internal Label label1;
        internal Label labelEchec;
        internal TextBox textBox1;
        internal Button ButtonOK;
        internal Button ButtonAnul;
        private IContainer components = null;

        public FrmMDP()
        {
            InitializeComponent();
        }

        private void FrmMDP_Load(object sender, EventArgs e)
        {
            // Decrypt sets "Echec" after a wrong password, before its caller asks again.
            labelEchec.Visible = ClassDonnees.LastTentative == "Echec";
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // The password is stored before DialogResult is set, so it is already in place when
            // ShowDialog returns OK.
            ClassDonnees.TEMPmdp = textBox1.Text;
            // Setting DialogResult on a modal form closes it. No other code is needed to dismiss
            // it.
            DialogResult = DialogResult.OK;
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
            this.labelEchec = new Label();
            this.textBox1 = new TextBox();
            this.ButtonOK = new Button();
            this.ButtonAnul = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(340, 34);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cette liste est protégée par un autre mot de passe que celui des paramètres. Saisissez son mot de passe :";
            // 
            // labelEchec
            // 
            this.labelEchec.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelEchec.ForeColor = Color.Red;
            this.labelEchec.Location = new Point(12, 72);
            this.labelEchec.Name = "labelEchec";
            this.labelEchec.Size = new Size(340, 18);
            this.labelEchec.TabIndex = 2;
            this.labelEchec.Text = "Le dernier mot de passe saisi est incorrect.";
            this.labelEchec.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(15, 47);
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '*';
            this.textBox1.Size = new Size(337, 20);
            this.textBox1.TabIndex = 1;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ButtonOK.Location = new Point(186, 96);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(80, 28);
            this.ButtonOK.TabIndex = 3;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new EventHandler(this.ButtonOK_Click);
            // 
            // ButtonAnul
            // 
            this.ButtonAnul.DialogResult = DialogResult.Cancel;
            this.ButtonAnul.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ButtonAnul.Location = new Point(272, 96);
            this.ButtonAnul.Name = "ButtonAnul";
            this.ButtonAnul.Size = new Size(80, 28);
            this.ButtonAnul.TabIndex = 4;
            this.ButtonAnul.Text = "Annuler";
            this.ButtonAnul.UseVisualStyleBackColor = true;
            // 
            // FrmMDP
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.ButtonAnul;
            this.ClientSize = new Size(364, 136);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.labelEchec);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ButtonAnul);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMDP";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Mot de passe de la liste";
            this.Load += new EventHandler(this.FrmMDP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
