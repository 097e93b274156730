namespace ClipBoardManager
{
    using ClipBoardManager;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copierSousFormeDeTexteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copierSousFormeDeFichierdossierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copierSousFormeDimageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copierLeToutSousFormeDeTexteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.btnX = new System.Windows.Forms.ToolStripButton();
            this.btnV = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TBdate = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.PBtype = new System.Windows.Forms.PictureBox();
            this.TBtype = new System.Windows.Forms.TextBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CBgrpe = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TBtxt = new System.Windows.Forms.TextBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.voirEnPleinÉcranToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DTPa = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.CBgrpeR = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.TBcontenu = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.CBtype = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.DTPb = new System.Windows.Forms.DateTimePicker();
            this.button1 = new System.Windows.Forms.Button();
            this.CHECKdate = new System.Windows.Forms.CheckBox();
            this.CHECKtype = new System.Windows.Forms.CheckBox();
            this.CHECKcontenu = new System.Windows.Forms.CheckBox();
            this.CHECKgrpe = new System.Windows.Forms.CheckBox();
            this.labelResult = new System.Windows.Forms.Label();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.listView1 = new System.Windows.Forms.ListView();
            this.LVfound = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBtype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copierSousFormeDeTexteToolStripMenuItem,
            this.copierSousFormeDeFichierdossierToolStripMenuItem,
            this.copierSousFormeDimageToolStripMenuItem,
            this.toolStripSeparator2,
            this.copierLeToutSousFormeDeTexteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(270, 114);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // copierSousFormeDeTexteToolStripMenuItem
            // 
            this.copierSousFormeDeTexteToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.copierSousFormeDeTexteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copierSousFormeDeTexteToolStripMenuItem.Image")));
            this.copierSousFormeDeTexteToolStripMenuItem.Name = "copierSousFormeDeTexteToolStripMenuItem";
            this.copierSousFormeDeTexteToolStripMenuItem.Size = new System.Drawing.Size(269, 26);
            this.copierSousFormeDeTexteToolStripMenuItem.Text = "Copier sous forme de texte";
            this.copierSousFormeDeTexteToolStripMenuItem.Click += new System.EventHandler(this.copierSousFormeDeTexteToolStripMenuItem_Click);
            // 
            // copierSousFormeDeFichierdossierToolStripMenuItem
            // 
            this.copierSousFormeDeFichierdossierToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.copierSousFormeDeFichierdossierToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copierSousFormeDeFichierdossierToolStripMenuItem.Image")));
            this.copierSousFormeDeFichierdossierToolStripMenuItem.Name = "copierSousFormeDeFichierdossierToolStripMenuItem";
            this.copierSousFormeDeFichierdossierToolStripMenuItem.Size = new System.Drawing.Size(269, 26);
            this.copierSousFormeDeFichierdossierToolStripMenuItem.Text = "Copier sous forme de fichier/dossier";
            this.copierSousFormeDeFichierdossierToolStripMenuItem.Click += new System.EventHandler(this.copierSousFormeDeFichierdossierToolStripMenuItem_Click);
            // 
            // copierSousFormeDimageToolStripMenuItem
            // 
            this.copierSousFormeDimageToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.copierSousFormeDimageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copierSousFormeDimageToolStripMenuItem.Image")));
            this.copierSousFormeDimageToolStripMenuItem.Name = "copierSousFormeDimageToolStripMenuItem";
            this.copierSousFormeDimageToolStripMenuItem.Size = new System.Drawing.Size(269, 26);
            this.copierSousFormeDimageToolStripMenuItem.Text = "Copier sous forme d\'image";
            this.copierSousFormeDimageToolStripMenuItem.Click += new System.EventHandler(this.copierSousFormeDimageToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(266, 6);
            // 
            // copierLeToutSousFormeDeTexteToolStripMenuItem
            // 
            this.copierLeToutSousFormeDeTexteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copierLeToutSousFormeDeTexteToolStripMenuItem.Image")));
            this.copierLeToutSousFormeDeTexteToolStripMenuItem.Name = "copierLeToutSousFormeDeTexteToolStripMenuItem";
            this.copierLeToutSousFormeDeTexteToolStripMenuItem.Size = new System.Drawing.Size(269, 26);
            this.copierLeToutSousFormeDeTexteToolStripMenuItem.Text = "Copier le tout sous forme de texte";
            this.copierLeToutSousFormeDeTexteToolStripMenuItem.Click += new System.EventHandler(this.copierLeToutSousFormeDeTexteToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icons8-text-20 (1).png");
            this.imageList1.Images.SetKeyName(1, "file.ico");
            this.imageList1.Images.SetKeyName(2, "image.ico");
            this.imageList1.Images.SetKeyName(3, "DXPTaskRingtone_50.ico");
            this.imageList1.Images.SetKeyName(4, "imageres_3.ico");
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipText = "L\'élément copié \"\" à été copié dans votre presse-papier.";
            this.notifyIcon1.BalloonTipTitle = "Elément copié";
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "ClipBoardManager";
            this.notifyIcon1.Visible = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(588, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(31, 24);
            this.pictureBox1.TabIndex = 48;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "listCBM";
            this.saveFileDialog1.FileName = "Ma liste d\'éléments copiés";
            this.saveFileDialog1.InitialDirectory = "Documents";
            this.saveFileDialog1.Title = "Choisissez un emplacement où enregistrer la liste.";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "listCBM";
            this.openFileDialog1.FileName = "Ma liste d\'éléments copiés";
            this.openFileDialog1.InitialDirectory = "Documents";
            this.openFileDialog1.Title = "Choisissez un emplacement où ouvrir la liste.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(773, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 49;
            this.label1.Text = "test";
            this.label1.Visible = false;
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripSeparator5,
            this.toolStripButton3,
            this.ToolStripButton7,
            this.toolStripSeparator6,
            this.ToolStripButton8,
            this.ToolStripButton6,
            this.ToolStripButton9,
            this.toolStripSeparator1,
            this.toolStripButton5,
            this.toolStripButton10,
            this.toolStripSeparator7,
            this.toolStripButton2,
            this.btnX,
            this.btnV});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(964, 50);
            this.toolStrip.TabIndex = 50;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Margin = new System.Windows.Forms.Padding(1);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(44, 48);
            this.toolStripButton4.Text = "Ouvrir";
            this.toolStripButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton4.ToolTipText = "Ouvrir une liste";
            this.toolStripButton4.Click += new System.EventHandler(this.ouvrirUneListeToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Margin = new System.Windows.Forms.Padding(1);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 48);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Margin = new System.Windows.Forms.Padding(1);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(67, 48);
            this.toolStripButton3.Text = "Enregistrer";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Enregistrer la liste";
            this.toolStripButton3.Click += new System.EventHandler(this.sauvergarderLaListeToolStripMenuItem_Click);
            // 
            // ToolStripButton7
            // 
            this.ToolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton7.Image")));
            this.ToolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton7.Margin = new System.Windows.Forms.Padding(1);
            this.ToolStripButton7.Name = "ToolStripButton7";
            this.ToolStripButton7.Size = new System.Drawing.Size(94, 48);
            this.ToolStripButton7.Text = "Enregistrer sous";
            this.ToolStripButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButton7.ToolTipText = "Enregistrer sous la liste";
            this.ToolStripButton7.Click += new System.EventHandler(this.enregistrerSousLaListeToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 50);
            // 
            // ToolStripButton8
            // 
            this.ToolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton8.Image")));
            this.ToolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton8.Margin = new System.Windows.Forms.Padding(1);
            this.ToolStripButton8.Name = "ToolStripButton8";
            this.ToolStripButton8.Size = new System.Drawing.Size(114, 48);
            this.ToolStripButton8.Text = "Faire une recherche";
            this.ToolStripButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButton8.ToolTipText = "Rechercher un/des élément(s) de la liste";
            this.ToolStripButton8.Click += new System.EventHandler(this.ToolStripButton8_Click);
            // 
            // ToolStripButton6
            // 
            this.ToolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton6.Image")));
            this.ToolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton6.Margin = new System.Windows.Forms.Padding(1);
            this.ToolStripButton6.Name = "ToolStripButton6";
            this.ToolStripButton6.Size = new System.Drawing.Size(86, 48);
            this.ToolStripButton6.Text = "Annuler triage";
            this.ToolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButton6.ToolTipText = "Annuler le triage en cours";
            this.ToolStripButton6.Click += new System.EventHandler(this.annulerLesTriesToolStripMenuItem_Click);
            // 
            // ToolStripButton9
            // 
            this.ToolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton9.Image")));
            this.ToolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton9.Margin = new System.Windows.Forms.Padding(1);
            this.ToolStripButton9.Name = "ToolStripButton9";
            this.ToolStripButton9.Size = new System.Drawing.Size(66, 48);
            this.ToolStripButton9.Text = "Supprimer";
            this.ToolStripButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButton9.ToolTipText = "Supprimer un/des élément(s) de la liste";
            this.ToolStripButton9.Click += new System.EventHandler(this.supprimerUndesÉlémentsDeLaListeToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 50);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(50, 47);
            this.toolStripButton5.Text = "Ajouter";
            this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton5.ToolTipText = "Ajouter un groupe";
            this.toolStripButton5.Click += new System.EventHandler(this.ToolStripButton5_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(45, 47);
            this.toolStripButton10.Text = "Retirer";
            this.toolStripButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton10.ToolTipText = "Retirer un groupe";
            this.toolStripButton10.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 50);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(70, 47);
            this.toolStripButton2.Text = "Paramètres";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.Click += new System.EventHandler(this.paramètresToolStripMenuItem_Click);
            // 
            // btnX
            // 
            this.btnX.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.btnX.Image = ((System.Drawing.Image)(resources.GetObject("btnX.Image")));
            this.btnX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(53, 47);
            this.btnX.Text = "Annuler";
            this.btnX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnX.Visible = false;
            this.btnX.Click += new System.EventHandler(this.btnX_Click);
            // 
            // btnV
            // 
            this.btnV.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.btnV.Image = ((System.Drawing.Image)(resources.GetObject("btnV.Image")));
            this.btnV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnV.Name = "btnV";
            this.btnV.Size = new System.Drawing.Size(46, 47);
            this.btnV.Text = "Valider";
            this.btnV.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnV.Visible = false;
            this.btnV.Click += new System.EventHandler(this.btnV_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.TBdate);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.pictureBox5);
            this.panel1.Controls.Add(this.PBtype);
            this.panel1.Controls.Add(this.TBtype);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.CBgrpe);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(817, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(147, 383);
            this.panel1.TabIndex = 51;
            // 
            // TBdate
            // 
            this.TBdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TBdate.Location = new System.Drawing.Point(6, 350);
            this.TBdate.Name = "TBdate";
            this.TBdate.ReadOnly = true;
            this.TBdate.Size = new System.Drawing.Size(133, 20);
            this.TBdate.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 332);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 15);
            this.label6.TabIndex = 13;
            this.label6.Text = "Date/heure :";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox5.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.pictureBox5.Location = new System.Drawing.Point(6, 325);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(133, 1);
            this.pictureBox5.TabIndex = 12;
            this.pictureBox5.TabStop = false;
            // 
            // PBtype
            // 
            this.PBtype.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PBtype.Location = new System.Drawing.Point(6, 70);
            this.PBtype.Name = "PBtype";
            this.PBtype.Size = new System.Drawing.Size(20, 20);
            this.PBtype.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PBtype.TabIndex = 10;
            this.PBtype.TabStop = false;
            // 
            // TBtype
            // 
            this.TBtype.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TBtype.Location = new System.Drawing.Point(25, 70);
            this.TBtype.Name = "TBtype";
            this.TBtype.ReadOnly = true;
            this.TBtype.Size = new System.Drawing.Size(114, 20);
            this.TBtype.TabIndex = 9;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.pictureBox3.Location = new System.Drawing.Point(6, 273);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(133, 1);
            this.pictureBox3.TabIndex = 8;
            this.pictureBox3.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(4, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 15);
            this.label5.TabIndex = 6;
            this.label5.Text = "Contenu :";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.pictureBox2.Location = new System.Drawing.Point(6, 96);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(133, 1);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 15);
            this.label4.TabIndex = 3;
            this.label4.Text = "Type :";
            // 
            // CBgrpe
            // 
            this.CBgrpe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CBgrpe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBgrpe.FormattingEnabled = true;
            this.CBgrpe.Items.AddRange(new object[] {
            "(aucun)"});
            this.CBgrpe.Location = new System.Drawing.Point(6, 298);
            this.CBgrpe.Name = "CBgrpe";
            this.CBgrpe.Size = new System.Drawing.Size(133, 21);
            this.CBgrpe.TabIndex = 2;
            this.CBgrpe.SelectedIndexChanged += new System.EventHandler(this.CBgrpe_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 280);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 15);
            this.label3.TabIndex = 1;
            this.label3.Text = "Groupe :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(1, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 22);
            this.label2.TabIndex = 0;
            this.label2.Text = "Détails";
            // 
            // TBtxt
            // 
            this.TBtxt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TBtxt.ContextMenuStrip = this.contextMenuStrip2;
            this.TBtxt.Location = new System.Drawing.Point(824, 172);
            this.TBtxt.Multiline = true;
            this.TBtxt.Name = "TBtxt";
            this.TBtxt.Size = new System.Drawing.Size(133, 146);
            this.TBtxt.TabIndex = 11;
            this.TBtxt.TextChanged += new System.EventHandler(this.TBtxt_TextChanged);
            this.TBtxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TBtxt_KeyDown);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.voirEnPleinÉcranToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(176, 30);
            // 
            // voirEnPleinÉcranToolStripMenuItem
            // 
            this.voirEnPleinÉcranToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("voirEnPleinÉcranToolStripMenuItem.Image")));
            this.voirEnPleinÉcranToolStripMenuItem.Name = "voirEnPleinÉcranToolStripMenuItem";
            this.voirEnPleinÉcranToolStripMenuItem.Size = new System.Drawing.Size(175, 26);
            this.voirEnPleinÉcranToolStripMenuItem.Text = "Voir en plein écran";
            this.voirEnPleinÉcranToolStripMenuItem.Click += new System.EventHandler(this.voirEnPleinÉcranToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.labelResult);
            this.panel2.Controls.Add(this.CHECKtype);
            this.panel2.Controls.Add(this.CHECKcontenu);
            this.panel2.Controls.Add(this.CHECKgrpe);
            this.panel2.Controls.Add(this.CHECKdate);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.DTPb);
            this.panel2.Controls.Add(this.DTPa);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.CBgrpeR);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.pictureBox8);
            this.panel2.Controls.Add(this.pictureBox6);
            this.panel2.Controls.Add(this.TBcontenu);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.CBtype);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.pictureBox4);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Location = new System.Drawing.Point(0, 343);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(818, 90);
            this.panel2.TabIndex = 52;
            this.panel2.Visible = false;
            // 
            // DTPa
            // 
            this.DTPa.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.DTPa.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTPa.Location = new System.Drawing.Point(485, 53);
            this.DTPa.Name = "DTPa";
            this.DTPa.Size = new System.Drawing.Size(143, 20);
            this.DTPa.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(482, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 15);
            this.label10.TabIndex = 18;
            this.label10.Text = "Par date :";
            // 
            // CBgrpeR
            // 
            this.CBgrpeR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBgrpeR.FormattingEnabled = true;
            this.CBgrpeR.Items.AddRange(new object[] {
            "(aucun)"});
            this.CBgrpeR.Location = new System.Drawing.Point(332, 53);
            this.CBgrpeR.Name = "CBgrpeR";
            this.CBgrpeR.Size = new System.Drawing.Size(133, 21);
            this.CBgrpeR.TabIndex = 17;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(329, 35);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 15);
            this.label11.TabIndex = 16;
            this.label11.Text = "Par groupe :";
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.pictureBox8.Location = new System.Drawing.Point(475, 35);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(1, 45);
            this.pictureBox8.TabIndex = 15;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.pictureBox6.Location = new System.Drawing.Point(322, 34);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(1, 45);
            this.pictureBox6.TabIndex = 14;
            this.pictureBox6.TabStop = false;
            // 
            // TBcontenu
            // 
            this.TBcontenu.Location = new System.Drawing.Point(131, 52);
            this.TBcontenu.Multiline = true;
            this.TBcontenu.Name = "TBcontenu";
            this.TBcontenu.Size = new System.Drawing.Size(180, 21);
            this.TBcontenu.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(128, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 15);
            this.label9.TabIndex = 12;
            this.label9.Text = "Par contenu :";
            // 
            // CBtype
            // 
            this.CBtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBtype.FormattingEnabled = true;
            this.CBtype.Items.AddRange(new object[] {
            "Texte",
            "Fichier",
            "Dossier",
            "Image"});
            this.CBtype.Location = new System.Drawing.Point(16, 52);
            this.CBtype.Name = "CBtype";
            this.CBtype.Size = new System.Drawing.Size(95, 21);
            this.CBtype.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(13, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 15);
            this.label8.TabIndex = 8;
            this.label8.Text = "Par type :";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.pictureBox4.Location = new System.Drawing.Point(121, 34);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(1, 45);
            this.pictureBox4.TabIndex = 7;
            this.pictureBox4.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(2, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 22);
            this.label7.TabIndex = 6;
            this.label7.Text = "Rechercher";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(634, 56);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(13, 15);
            this.label12.TabIndex = 21;
            this.label12.Text = "à";
            // 
            // DTPb
            // 
            this.DTPb.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.DTPb.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTPb.Location = new System.Drawing.Point(653, 53);
            this.DTPb.Name = "DTPb";
            this.DTPb.Size = new System.Drawing.Size(143, 20);
            this.DTPb.TabIndex = 20;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(736, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 22;
            this.button1.Text = "Rechercher";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // CHECKdate
            // 
            this.CHECKdate.AutoSize = true;
            this.CHECKdate.Location = new System.Drawing.Point(537, 37);
            this.CHECKdate.Name = "CHECKdate";
            this.CHECKdate.Size = new System.Drawing.Size(15, 14);
            this.CHECKdate.TabIndex = 23;
            this.CHECKdate.UseVisualStyleBackColor = true;
            // 
            // CHECKtype
            // 
            this.CHECKtype.AutoSize = true;
            this.CHECKtype.Location = new System.Drawing.Point(68, 36);
            this.CHECKtype.Name = "CHECKtype";
            this.CHECKtype.Size = new System.Drawing.Size(15, 14);
            this.CHECKtype.TabIndex = 26;
            this.CHECKtype.UseVisualStyleBackColor = true;
            // 
            // CHECKcontenu
            // 
            this.CHECKcontenu.AutoSize = true;
            this.CHECKcontenu.Location = new System.Drawing.Point(204, 36);
            this.CHECKcontenu.Name = "CHECKcontenu";
            this.CHECKcontenu.Size = new System.Drawing.Size(15, 14);
            this.CHECKcontenu.TabIndex = 25;
            this.CHECKcontenu.UseVisualStyleBackColor = true;
            // 
            // CHECKgrpe
            // 
            this.CHECKgrpe.AutoSize = true;
            this.CHECKgrpe.Location = new System.Drawing.Point(399, 37);
            this.CHECKgrpe.Name = "CHECKgrpe";
            this.CHECKgrpe.Size = new System.Drawing.Size(15, 14);
            this.CHECKgrpe.TabIndex = 24;
            this.CHECKgrpe.UseVisualStyleBackColor = true;
            // 
            // labelResult
            // 
            this.labelResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelResult.Location = new System.Drawing.Point(446, 5);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(284, 23);
            this.labelResult.TabIndex = 27;
            this.labelResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Type d\'élément :";
            this.columnHeader1.Width = 107;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Elément copié :";
            this.columnHeader4.Width = 446;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Groupe :";
            this.columnHeader2.Width = 129;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Copié le/à :";
            this.columnHeader3.Width = 116;
            // 
            // listView1
            // 
            this.listView1.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader4,
            this.columnHeader2,
            this.columnHeader3});
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 50);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(818, 383);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TabIndex = 42;
            this.listView1.TileSize = new System.Drawing.Size(1, 1);
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            this.listView1.ItemActivate += new System.EventHandler(this.listView1_ItemActivate);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.ListView1_SelectedIndexChanged);
            this.listView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDown);
            this.listView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseUp);
            // 
            // LVfound
            // 
            this.LVfound.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.LVfound.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LVfound.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LVfound.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.LVfound.ContextMenuStrip = this.contextMenuStrip1;
            this.LVfound.FullRowSelect = true;
            this.LVfound.GridLines = true;
            this.LVfound.HideSelection = false;
            this.LVfound.Location = new System.Drawing.Point(0, 50);
            this.LVfound.MultiSelect = false;
            this.LVfound.Name = "LVfound";
            this.LVfound.Size = new System.Drawing.Size(818, 294);
            this.LVfound.SmallImageList = this.imageList1;
            this.LVfound.TabIndex = 53;
            this.LVfound.TileSize = new System.Drawing.Size(1, 1);
            this.LVfound.UseCompatibleStateImageBehavior = false;
            this.LVfound.View = System.Windows.Forms.View.Details;
            this.LVfound.Visible = false;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Type d\'élément :";
            this.columnHeader5.Width = 107;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Elément copié :";
            this.columnHeader6.Width = 446;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Groupe :";
            this.columnHeader7.Width = 129;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Copié le/à :";
            this.columnHeader8.Width = 116;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(964, 433);
            this.Controls.Add(this.TBtxt);
            this.Controls.Add(this.LVfound);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.listView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ClipBoardManager";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBtype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Timer timer1;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copierSousFormeDeTexteToolStripMenuItem;
        private ToolStripMenuItem copierSousFormeDeFichierdossierToolStripMenuItem;
        private ToolStripMenuItem copierSousFormeDimageToolStripMenuItem;
        private ImageList imageList1;
        private PictureBox pictureBox1;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private Label label1;
        private ToolStrip toolStrip;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton3;
        private ToolStripButton ToolStripButton7;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton ToolStripButton8;
        private ToolStripButton ToolStripButton6;
        private ToolStripButton ToolStripButton9;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton btnX;
        private ToolStripButton btnV;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton10;
        private Panel panel1;
        private Label label4;
        private ComboBox CBgrpe;
        private Label label3;
        private Label label2;
        private Label label6;
        private Label label5;
        private Panel panel2;
        private Label label10;
        private ComboBox CBgrpeR;
        private Label label11;
        private PictureBox pictureBox8;
        private PictureBox pictureBox6;
        private TextBox TBcontenu;
        private Label label9;
        private ComboBox CBtype;
        private Label label8;
        private PictureBox pictureBox4;
        private Label label7;
        private Label label12;
        private DateTimePicker DTPb;
        private DateTimePicker DTPa;
        private Button button1;
        private System.Windows.Forms.TextBox TBdate;
        private System.Windows.Forms.PictureBox PBtype;
        private System.Windows.Forms.TextBox TBtype;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.TextBox TBtxt;
        private CheckBox CHECKdate;
        private CheckBox CHECKtype;
        private CheckBox CHECKcontenu;
        private CheckBox CHECKgrpe;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        internal System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        internal System.Windows.Forms.ColumnHeader columnHeader3;
        internal System.Windows.Forms.ListView listView1;
        internal System.Windows.Forms.ListView LVfound;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        internal System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        internal System.Windows.Forms.ColumnHeader columnHeader8;
        private Label labelResult;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem voirEnPleinÉcranToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem copierLeToutSousFormeDeTexteToolStripMenuItem;
    }
}
