/*
 * Lets the user pick one group by position for Form1. Form1 must set ClassDonnees.TEMPGrpeTXTlist
 * before creating the dialog, because the constructor reads it once to fill the drop-down. The
 * DropDownList style allows only listed entries, and the answer goes back through the static
 * TEMPGrpeTXTdel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ClipBoardManager
{
    /// <summary>
    /// "Retirer un groupe": offers the groups of ClassDonnees.TEMPGrpeTXTlist (joined by "|") and
    /// leaves the chosen index in ClassDonnees.TEMPGrpeTXTdel, or -1 when none is chosen. Both
    /// buttons just close it, and Form1 reads the index.
    /// </summary>
    public class FrmDelGrpe : Form
    {
        internal Label label1;
        internal ComboBox comboBox1;
        internal Button ButtonOK;
        internal Button ButtonAnul;
        private IContainer components = null;

        public FrmDelGrpe()
        {
            InitializeComponent();
            // Entry i of the combo box is the i-th "|"-separated name, the position Form1 gets
            // back. An empty string still adds one blank entry at index 0.
            comboBox1.Items.AddRange(ClassDonnees.TEMPGrpeTXTlist.Split('|'));
            ClassDonnees.TEMPGrpeTXTdel = -1;
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when Retirer is pressed with nothing chosen, the same value a
            // cancel leaves.
            ClassDonnees.TEMPGrpeTXTdel = comboBox1.SelectedIndex;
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
            this.comboBox1 = new ComboBox();
            this.ButtonOK = new Button();
            this.ButtonAnul = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Groupe à retirer :";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new Point(15, 34);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(257, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ButtonOK.Location = new Point(106, 64);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(80, 28);
            this.ButtonOK.TabIndex = 2;
            this.ButtonOK.Text = "Retirer";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new EventHandler(this.ButtonOK_Click);
            // 
            // ButtonAnul
            // 
            this.ButtonAnul.DialogResult = DialogResult.Cancel;
            this.ButtonAnul.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ButtonAnul.Location = new Point(192, 64);
            this.ButtonAnul.Name = "ButtonAnul";
            this.ButtonAnul.Size = new Size(80, 28);
            this.ButtonAnul.TabIndex = 3;
            this.ButtonAnul.Text = "Annuler";
            this.ButtonAnul.UseVisualStyleBackColor = true;
            // 
            // FrmDelGrpe
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.ButtonAnul;
            this.ClientSize = new Size(284, 104);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ButtonAnul);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDelGrpe";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Retirer un groupe";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
