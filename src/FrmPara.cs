/*
 * Edits the three stored options each time the form is shown. VisibleChanged copies ClassDonnees
 * into the fields. Valider writes the fields back to the settings and to ClassDonnees, then sets
 * DialogResult. Annuler closes without writing anything. "Signaler un problème" opens another
 * dialog on top of this one, and this one stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ClipBoardManager
{
    /// <summary>
    /// "Paramètres": the list's path, its password and whether it opens at start. Form1 creates
    /// it before Form1_Load fills ClassDonnees and keeps it, so the fields are filled each time
    /// it is shown. Valider writes them to the settings, saved for the next start, and to
    /// ClassDonnees for "Enregistrer".
    /// </summary>
    public class FrmPara : Form
    {
        internal Label label1;
        internal TextBox TBchemin;
        internal Label label2;
        internal TextBox TBmdp;
        internal CheckBox CHECKauto;
        internal Button ButtonOK;
        internal Button ButtonAnul;
        internal Button ButtonSignaler;
        private IContainer components = null;

        public FrmPara()
        {
            InitializeComponent();
        }

        private void FrmPara_VisibleChanged(object sender, EventArgs e)
        {
            // The handler fires on hide as well as on show, and only the showing refills the
            // fields. Text typed and then cancelled is therefore replaced by the stored values the
            // next time the form appears.
            if (Visible)
            {
                TBchemin.Text = ClassDonnees.Chemin;
                TBmdp.Text = ClassDonnees.MotDePasse;
                CHECKauto.Checked = ClassDonnees.OuvertureAUTO;
            }
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // The settings are saved first, for the next start. ClassDonnees then receives the
            // same values, so a save later in this session uses the new path without a restart.
            Properties.Settings.Default.Chem = TBchemin.Text;
            Properties.Settings.Default.MDP = TBmdp.Text;
            Properties.Settings.Default.OpenAUTO = CHECKauto.Checked;
            Properties.Settings.Default.Save();
            ClassDonnees.Chemin = TBchemin.Text;
            ClassDonnees.MotDePasse = TBmdp.Text;
            ClassDonnees.OuvertureAUTO = CHECKauto.Checked;
            // Setting DialogResult closes a form shown with ShowDialog, so no Close call is needed
            // here. ButtonAnul's Cancel result does the same.
            DialogResult = DialogResult.OK;
        }

        private void ButtonSignaler_Click(object sender, EventArgs e)
        {
            // Shown modally over this dialog, and its result is not read.
            new FrmSignalPB().ShowDialog();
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
            this.TBchemin = new TextBox();
            this.label2 = new Label();
            this.TBmdp = new TextBox();
            this.CHECKauto = new CheckBox();
            this.ButtonOK = new Button();
            this.ButtonAnul = new Button();
            this.ButtonSignaler = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Emplacement de la liste :";
            // 
            // TBchemin
            // 
            this.TBchemin.Location = new Point(15, 32);
            this.TBchemin.Name = "TBchemin";
            this.TBchemin.Size = new Size(357, 20);
            this.TBchemin.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(12, 62);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Mot de passe de la liste :";
            // 
            // TBmdp
            // 
            this.TBmdp.Location = new Point(15, 82);
            this.TBmdp.Name = "TBmdp";
            this.TBmdp.PasswordChar = '*';
            this.TBmdp.Size = new Size(357, 20);
            this.TBmdp.TabIndex = 3;
            // 
            // CHECKauto
            // 
            this.CHECKauto.AutoSize = true;
            this.CHECKauto.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CHECKauto.Location = new Point(15, 112);
            this.CHECKauto.Name = "CHECKauto";
            this.CHECKauto.TabIndex = 4;
            this.CHECKauto.Text = "Ouvrir la liste au démarrage";
            this.CHECKauto.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ButtonOK.Location = new Point(206, 144);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(80, 28);
            this.ButtonOK.TabIndex = 5;
            this.ButtonOK.Text = "Valider";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new EventHandler(this.ButtonOK_Click);
            // 
            // ButtonAnul
            // 
            this.ButtonAnul.DialogResult = DialogResult.Cancel;
            this.ButtonAnul.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ButtonAnul.Location = new Point(292, 144);
            this.ButtonAnul.Name = "ButtonAnul";
            this.ButtonAnul.Size = new Size(80, 28);
            this.ButtonAnul.TabIndex = 6;
            this.ButtonAnul.Text = "Annuler";
            this.ButtonAnul.UseVisualStyleBackColor = true;
            // 
            // ButtonSignaler
            // 
            this.ButtonSignaler.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSignaler.Location = new Point(12, 144);
            this.ButtonSignaler.Name = "ButtonSignaler";
            this.ButtonSignaler.Size = new Size(140, 28);
            this.ButtonSignaler.TabIndex = 7;
            this.ButtonSignaler.Text = "Signaler un problème";
            this.ButtonSignaler.UseVisualStyleBackColor = true;
            this.ButtonSignaler.Click += new EventHandler(this.ButtonSignaler_Click);
            // 
            // FrmPara
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.ButtonAnul;
            this.ClientSize = new Size(384, 184);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TBchemin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TBmdp);
            this.Controls.Add(this.CHECKauto);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ButtonAnul);
            this.Controls.Add(this.ButtonSignaler);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPara";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Paramètres";
            this.VisibleChanged += new EventHandler(this.FrmPara_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
