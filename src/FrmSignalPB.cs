/*
 * Runs a three-step wizard that collects a problem report and emails it from a background worker.
 * The steps are a title and importance, then how the error happened, then an error-report file or
 * a description of its consequences. Four same-sized panels share one location, and each step
 * change hides one and shows another; the next and back handlers read which panel is visible to
 * know the current step. Once step three validates, BWsend runs and reads the controls through
 * Invoke. It checks connectivity, builds and sends the message, then closes the form; after a
 * failure, choosing Retry sets relance so the completion handler starts the worker again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ClipBoardManager
{
    public class FrmSignalPB : Form
    {
        internal PictureBox PictureBox7;
        internal Button ButtonAnul;
        internal Button ButtonMAJ;
        internal Label label2;
        internal Button button1;
        internal Label Label12;
        internal PictureBox PictureBox1;
        internal Label Label11;
        private Panel panel1;
        internal Panel panel2;
        internal Label label3;
        internal PictureBox pictureBox4;
        internal Panel PanelAlert;
        internal Label Label5;
        internal PictureBox pictureBox3;
        internal PictureBox pictureBox2;
        internal CheckBox infosyst;
        internal TextBox TBcommentaire;
        internal Label Label9;
        private Label label1;
        private Panel panel3;
        internal Panel panel5;
        internal Label label6;
        internal PictureBox pictureBox6;
        private Label label8;
        private Label label4;
        internal Button button2;
        private Panel panel4;
        private Button button3;
        private OpenFileDialog openFileDialog1;
        private TextBox textBox1;
        private Panel panel6;
        internal Panel panel9;
        internal Label label16;
        internal PictureBox pictureBox10;
        internal Label label15;
        private ComboBox comboBox1;
        internal Panel panel7;
        internal Label label7;
        internal PictureBox pictureBox5;
        internal Panel panel8;
        internal Label label10;
        internal PictureBox pictureBox8;
        internal PictureBox pictureBox9;
        internal TextBox textBox2;
        internal Label label13;
        private Label label14;
        private Label label19;
        internal Panel panel10;
        internal Label label18;
        internal PictureBox pictureBox12;
        private TextBox textBox3;
        private Label label17;
        internal PictureBox pictureBox11;
        private Panel panelEnvoie;
        internal Panel panel13;
        internal Label label22;
        internal PictureBox pictureBox14;
        private Label label21;
        private ProgressBar progressBar1;
        private Label label20;
        private BackgroundWorker BWsend;
        /// <summary>
        /// BWsend_DoWork sets this to 1 when the user picks Retry after a failure;
        /// BWsend_RunWorkerCompleted reads it to restart the worker and puts it back to 0.
        /// </summary>
        private int relance = 0;
        /// <summary>
        /// InitializeComponent never assigns this, and Dispose releases it only when it is
        /// non-null.
        /// </summary>
        private IContainer components = null;

        public FrmSignalPB()
        {
            // Of the four step panels, only panel6 is left visible by the designer, so the form
            // opens on step 1.
            InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The filter limits the dialog to .txt files, and Cancel changes nothing. The whole
            // file goes into textBox1, which step 3 validation and the email body both read.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                label4.Text = openFileDialog1.FileName;
                textBox1.Text = File.ReadAllText(label4.Text);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Restores the label's designer text and empties textBox1, so the report no longer
            // counts toward step 3 validation or the email.
            label4.Text = "Aucun rapport d'erreur donné";
            textBox1.Text = "";
        }

        /// <summary>
        /// Each branch validates the current step's fields and returns early with a warning if they
        /// are empty. Otherwise it swaps panels and updates the step caption in Label12.
        /// </summary>
        private void ButtonMAJ_Click(object sender, EventArgs e)
        {
            // Qualification du problème
            if (panel6.Visible == true)
            {
                // comboBox1 is a drop-down list of three fixed entries, so empty Text means
                // nothing has been chosen yet.
                if(textBox2.Text == "" || comboBox1.Text == "")
                {
                    MessageBox.Show("Veuillez donner la catégorie de l'erreur ainsi que son importance.", "Champs vides", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                else
                {
                    // Back becomes usable from step 2 onward.
                    button1.Enabled = true;
                    panel1.Visible = true;
                    panel6.Visible = false;
                    Label12.Text = "Étapes : 2/3 > Conditions de réalisations de l'erreur";
                }
            }
            // Comment l'utilisateur a fait?
            else if(panel1.Visible == true)
            {
                if (TBcommentaire.Text == "")
                {
                    MessageBox.Show("Veuillez nous dire comment l'erreur s'est produite.", "Champs vide", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                else
                {
                    // Step 3 is the last, so the same button now submits.
                    ButtonMAJ.Text = "Envoyer";
                    panel3.Visible = true;
                    panel1.Visible = false;
                    Label12.Text = "Étapes : 3/3 > Conséquences de l'erreur";
                }
            }
            else if (panel3.Visible == true)
            {
                // Only one source is required: either a loaded report in textBox1 or typed
                // consequences in textBox3.
                if(textBox1.Text == "" && textBox3.Text == "")
                {
                    MessageBox.Show("Veuillez donner un rapport d'erreur OU nous dire ce que l'erreur à engendrée.", "Champs vides", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                else
                {
                    // Disabling all three buttons keeps the user from changing step or cancelling,
                    // and from starting the worker again while it runs.
                    ButtonMAJ.Enabled = false;
                    button1.Enabled = false;
                    ButtonAnul.Enabled = false;
                    panel3.Visible = false;
                    panelEnvoie.Visible = true;
                    Label12.Text = "Envoie en cours ...";

                    // BWsend_DoWork runs off the UI thread, so the form keeps repainting during
                    // the network calls.
                    BWsend.RunWorkerAsync();
                }
            }
        }

        private void ButtonAnul_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Step 2 returns to step 1 and disables Back again. Step 3 returns to step 2 and restores
        /// the next-button text that step 3 had changed; on step 1 or while sending, no branch
        /// matches and nothing happens.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (panel1.Visible == true)
            {
                button1.Enabled = false;
                panel1.Visible = false;
                panel6.Visible = true;
                Label12.Text = "Étapes : 1/3 > Caractèristique de l'erreur";
            }
            else if (panel3.Visible == true)
            {
                panel1.Visible = true;
                panel3.Visible = false;
                Label12.Text = "Étapes : 2/3 > Conditions de réalisations de l'erreur";
                ButtonMAJ.Text = "Suivant >";
            }
        }

        /// <summary>
        /// Runs on a worker thread, so every control read or write goes through Invoke. After
        /// Retry, the completion handler restarts the whole sequence from the connectivity check,
        /// with the entered data still in the controls.
        /// </summary>
        private void BWsend_DoWork(object sender, DoWorkEventArgs e)
        {
            // Vérification de connexion à l'espace iNternet
            this.Invoke(new Action(() => label20.Text = "Vérification d'une connexion à Internet ..."));

            try
            {
                // Opening and at once disposing a web request is the connectivity test; any
                // exception lands in the catch below.
                using (WebClient client = new WebClient())
                using (client.OpenRead("http://www.google.com")) ;
            }
            catch (Exception ex)
            {

                DialogResult resultacc = MessageBox.Show("Impossible de se connecter à Internet. Vérifier votre connexion Internet." + Environment.NewLine + "> " + ex.Message + Environment.NewLine + Environment.NewLine + "ATTENTION : Vous perdez toutes les informations saisies en cliquant sur \"Annuler\" !", "Erreur de connexion", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand);

                // Cancel closes the form and discards the input. Retry sets the flag and ends this
                // run so the completion handler can start a new one.
                if (resultacc == DialogResult.Cancel)
                {
                    this.Invoke(new Action(() => Close()));
                    return;
                }
                else
                {
                    relance = 1;
                    return;
                }
            }

            this.Invoke(new Action(() => label20.Text = "Préparation de l'envoie ..."));

            try
            {
                MailMessage mess = new MailMessage("bugreport@apps.example", "bugreport@apps.example");
                // Invoke runs the lambda synchronously on the UI thread, so titre is filled before
                // the next line reads it; the later locals follow the same pattern.
                string titre = "";
                this.Invoke(new Action(() => titre = textBox2.Text));
                mess.Subject = "Problème signalé (" + Application.ProductName + ")/" + titre;
                this.Invoke(new Action(() => label20.Text = "Préparation de l'envoie ..."));

                string importance = "";
                this.Invoke(new Action(() => importance = comboBox1.Text));
                // Maps the three list entries to mail priorities; text matching none of them
                // leaves the message's default priority.
                if (importance == "Faible") { mess.Priority = MailPriority.Low; }
                if (importance == "Modérée") { mess.Priority = MailPriority.Normal; }
                if (importance == "Importante") { mess.Priority = MailPriority.High; }

                string comment = "";
                this.Invoke(new Action(() => comment = TBcommentaire.Text));
                mess.Body = "Comment il a fait fait ? :" + Environment.NewLine + comment + Environment.NewLine + Environment.NewLine + "Ce que cela à provoquer : " + Environment.NewLine;
                string rapport = "";
                this.Invoke(new Action(() => rapport = textBox1.Text));
                string provoq = "";
                this.Invoke(new Action(() => provoq = textBox3.Text));
                // The report file takes precedence: if textBox1 and textBox3 both hold text, only
                // the file content is sent.
                if (rapport != "")
                {
                    mess.Body += rapport;
                }
                else
                {
                    mess.Body += provoq;
                }

                mess.Body += Environment.NewLine + Environment.NewLine + "Autres infos : " + Environment.NewLine;
                bool inf = false;
                this.Invoke(new Action(() => inf = infosyst.Checked));
                // System details are appended only when the step 2 checkbox is ticked, matching
                // the consent text beside it. Otherwise the section just reads "Non autorisé".
                if (inf == true)
                {
                    mess.Body += "Version logiciel : " + Application.ProductVersion + Environment.NewLine +
                        "Nom du système d'exploitation : " + RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default).OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion").GetValue("ProductName")?.ToString() + Environment.NewLine +
                        "Version du système d'exploitation : " + Environment.OSVersion?.ToString() + Environment.NewLine +
                        "OS 64 bits ? : " + Environment.Is64BitOperatingSystem.ToString() + Environment.NewLine +
                        "Logiciel 64 bits ? : " + Environment.Is64BitProcess.ToString() + Environment.NewLine +
                        "Mémoire disponible : " + new PerformanceCounter("Memory", "Available MBytes").NextValue().ToString() + " Mo." + Environment.NewLine;
                }
                else
                {
                    mess.Body += "Non autorisé";
                }

                SmtpClient sc = new SmtpClient();
                sc.Credentials = new NetworkCredential("<SMTP_USERNAME>", "<SMTP_PASSWORD>");
                sc.EnableSsl = true;

                this.Invoke(new Action(() => label20.Text = "Envoie en cours ..."));
                // Both the message and the client are disposed after Send, whether it succeeds or
                // throws.
                using (mess) using (sc) sc.Send(mess);

                this.Invoke(new Action(() => label20.Text = "Envoie términé"));
                // Switches the bar from marquee to solid blocks and fills it to 100 to show
                // completion.
                this.Invoke(new Action(() => progressBar1.Style = ProgressBarStyle.Blocks));
                this.Invoke(new Action(() => label21.Visible = false));
                this.Invoke(new Action(() => progressBar1.Value = 100));
                // Blocks the worker for 1.5 seconds so the finished state is visible before the
                // form closes.
                Thread.Sleep(1500);
                this.Invoke(new Action(() => Close()));
            }
            catch (Exception exc)
            {

                // Also catches failures while building the body, such as the registry or
                // performance counter reads, not only send errors.
                DialogResult result = MessageBox.Show("Impossible de préparer/envoyer votre mail d'erreur. Réessayer plus tard." + Environment.NewLine + "> " + exc.Message + Environment.NewLine + Environment.NewLine + "ATTENTION : Vous perdez toutes les informations saisies en cliquant sur \"Annuler\" !", "Erreur de préparation/envoie", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand);

                if (result == DialogResult.Cancel)
                {
                    this.Invoke(new Action(() => Close()));
                    return;
                }
                else
                {
                    relance = 1;
                }
            }
        }

        /// <summary>
        /// Runs after DoWork returns; it starts a new run only when a retry was requested, then
        /// clears the flag.
        /// </summary>
        private void BWsend_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if(relance == 1)
            {
                BWsend.RunWorkerAsync();
                relance = 0;
            }
        }

        /// <summary>
        /// Releases the designer container, if any, and then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel6, panel1, panel3 and panelEnvoie share location (12, 71) and size 585×288, with
        /// only panel6 visible at start. It also wires the button Click handlers and the worker's
        /// DoWork and RunWorkerCompleted events.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSignalPB));
            this.PictureBox7 = new PictureBox();
            this.ButtonAnul = new Button();
            this.ButtonMAJ = new Button();
            this.label2 = new Label();
            this.button1 = new Button();
            this.Label12 = new Label();
            this.PictureBox1 = new PictureBox();
            this.Label11 = new Label();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.label3 = new Label();
            this.pictureBox4 = new PictureBox();
            this.PanelAlert = new Panel();
            this.Label5 = new Label();
            this.pictureBox3 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.infosyst = new CheckBox();
            this.TBcommentaire = new TextBox();
            this.Label9 = new Label();
            this.label1 = new Label();
            this.panel3 = new Panel();
            this.label19 = new Label();
            this.panel10 = new Panel();
            this.label18 = new Label();
            this.pictureBox12 = new PictureBox();
            this.textBox3 = new TextBox();
            this.label17 = new Label();
            this.pictureBox11 = new PictureBox();
            this.textBox1 = new TextBox();
            this.button2 = new Button();
            this.panel4 = new Panel();
            this.button3 = new Button();
            this.label4 = new Label();
            this.panel5 = new Panel();
            this.label6 = new Label();
            this.pictureBox6 = new PictureBox();
            this.label8 = new Label();
            this.openFileDialog1 = new OpenFileDialog();
            this.panel6 = new Panel();
            this.panel9 = new Panel();
            this.label16 = new Label();
            this.pictureBox10 = new PictureBox();
            this.label15 = new Label();
            this.comboBox1 = new ComboBox();
            this.panel7 = new Panel();
            this.label7 = new Label();
            this.pictureBox5 = new PictureBox();
            this.panel8 = new Panel();
            this.label10 = new Label();
            this.pictureBox8 = new PictureBox();
            this.pictureBox9 = new PictureBox();
            this.textBox2 = new TextBox();
            this.label13 = new Label();
            this.label14 = new Label();
            this.panelEnvoie = new Panel();
            this.label21 = new Label();
            this.progressBar1 = new ProgressBar();
            this.label20 = new Label();
            this.panel13 = new Panel();
            this.label22 = new Label();
            this.pictureBox14 = new PictureBox();
            this.BWsend = new BackgroundWorker();
            ((ISupportInitialize)(this.PictureBox7)).BeginInit();
            ((ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.PanelAlert.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel10.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel9.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.panel7.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel8.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.panelEnvoie.SuspendLayout();
            this.panel13.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox14)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBox7
            // 
            this.PictureBox7.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.PictureBox7.BackColor = Color.DarkGray;
            this.PictureBox7.Location = new Point(12, 365);
            this.PictureBox7.Name = "PictureBox7";
            this.PictureBox7.Size = new Size(585, 1);
            this.PictureBox7.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PictureBox7.TabIndex = 40;
            this.PictureBox7.TabStop = false;
            // 
            // ButtonAnul
            // 
            this.ButtonAnul.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.ButtonAnul.FlatAppearance.BorderColor = Color.White;
            this.ButtonAnul.FlatAppearance.BorderSize = 2;
            this.ButtonAnul.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ButtonAnul.ForeColor = Color.Black;
            this.ButtonAnul.Location = new Point(518, 379);
            this.ButtonAnul.Name = "ButtonAnul";
            this.ButtonAnul.Size = new Size(80, 28);
            this.ButtonAnul.TabIndex = 38;
            this.ButtonAnul.Text = "Annuler";
            this.ButtonAnul.UseVisualStyleBackColor = true;
            this.ButtonAnul.Click += new EventHandler(this.ButtonAnul_Click);
            // 
            // ButtonMAJ
            // 
            this.ButtonMAJ.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.ButtonMAJ.FlatAppearance.BorderColor = Color.White;
            this.ButtonMAJ.FlatAppearance.BorderSize = 2;
            this.ButtonMAJ.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ButtonMAJ.ForeColor = Color.Black;
            this.ButtonMAJ.Location = new Point(414, 379);
            this.ButtonMAJ.Name = "ButtonMAJ";
            this.ButtonMAJ.Size = new Size(98, 28);
            this.ButtonMAJ.TabIndex = 37;
            this.ButtonMAJ.Text = "Suivant >";
            this.ButtonMAJ.UseVisualStyleBackColor = true;
            this.ButtonMAJ.Click += new EventHandler(this.ButtonMAJ_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Open Sans", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.DimGray;
            this.label2.Location = new Point(7, 385);
            this.label2.Name = "label2";
            this.label2.Size = new Size(146, 17);
            this.label2.TabIndex = 39;
            this.label2.Text = "Version actuelle :  X.X.X.X";
            // 
            // button1
            // 
            this.button1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.button1.Enabled = false;
            this.button1.FlatAppearance.BorderColor = Color.White;
            this.button1.FlatAppearance.BorderSize = 2;
            this.button1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.Black;
            this.button1.Location = new Point(310, 379);
            this.button1.Name = "button1";
            this.button1.Size = new Size(98, 28);
            this.button1.TabIndex = 41;
            this.button1.Text = "< Précédent";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // Label12
            // 
            this.Label12.BackColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.Label12.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label12.ForeColor = SystemColors.ButtonHighlight;
            this.Label12.Location = new Point(65, 40);
            this.Label12.Name = "Label12";
            this.Label12.Size = new Size(553, 25);
            this.Label12.TabIndex = 58;
            this.Label12.Text = "Étapes : 1/3 > Caractèristique de l'erreur";
            // 
            // PictureBox1
            // 
            this.PictureBox1.BackColor = Color.White;
            this.PictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.PictureBox1.Image = ((Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new Point(0, 0);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(65, 65);
            this.PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 59;
            this.PictureBox1.TabStop = false;
            // 
            // Label11
            // 
            this.Label11.BackColor = SystemColors.Control;
            this.Label11.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label11.Location = new Point(65, 0);
            this.Label11.Name = "Label11";
            this.Label11.Size = new Size(553, 40);
            this.Label11.TabIndex = 57;
            this.Label11.Text = "Assistant de signalement d'un problème avec un programme.\r\nClipBoardManager";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.PanelAlert);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.infosyst);
            this.panel1.Controls.Add(this.TBcommentaire);
            this.panel1.Controls.Add(this.Label9);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(12, 71);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(585, 288);
            this.panel1.TabIndex = 60;
            this.panel1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel2.BackColor = Color.PaleTurquoise;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.pictureBox4);
            this.panel2.Location = new Point(111, 220);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(362, 64);
            this.panel2.TabIndex = 43;
            // 
            // label3
            // 
            this.label3.BackColor = Color.PaleTurquoise;
            this.label3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.label3.ImageAlign = ContentAlignment.MiddleLeft;
            this.label3.Location = new Point(33, 1);
            this.label3.Name = "label3";
            this.label3.Size = new Size(328, 61);
            this.label3.TabIndex = 1;
            this.label3.Text = "En cochant cette case, vous acceptez l'envoie des informations suivantes : nom du système d'exploitation, version du système d'exploitation, version du logiciel, norme 64 bits et mémoire disponible.";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new Point(-1, 15);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(32, 32);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // PanelAlert
            // 
            this.PanelAlert.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.PanelAlert.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(125)))));
            this.PanelAlert.BorderStyle = BorderStyle.FixedSingle;
            this.PanelAlert.Controls.Add(this.Label5);
            this.PanelAlert.Controls.Add(this.pictureBox3);
            this.PanelAlert.Location = new Point(111, 160);
            this.PanelAlert.Name = "PanelAlert";
            this.PanelAlert.Size = new Size(362, 32);
            this.PanelAlert.TabIndex = 42;
            // 
            // Label5
            // 
            this.Label5.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(25)))), ((int)(((byte)(25)))));
            this.Label5.ImageAlign = ContentAlignment.MiddleLeft;
            this.Label5.Location = new Point(33, -1);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(324, 32);
            this.Label5.TabIndex = 1;
            this.Label5.Text = "Vous devez être clair et précis dans vos explications.";
            this.Label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new Point(-1, -1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(32, 32);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pictureBox2.BackColor = Color.DarkGray;
            this.pictureBox2.Location = new Point(111, 200);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(362, 1);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 41;
            this.pictureBox2.TabStop = false;
            // 
            // infosyst
            // 
            this.infosyst.AutoSize = true;
            this.infosyst.Location = new Point(111, 203);
            this.infosyst.Name = "infosyst";
            this.infosyst.Size = new Size(215, 17);
            this.infosyst.TabIndex = 7;
            this.infosyst.Text = "Inclure les informations complémentaires";
            this.infosyst.UseVisualStyleBackColor = true;
            // 
            // TBcommentaire
            // 
            this.TBcommentaire.AcceptsReturn = true;
            this.TBcommentaire.Location = new Point(111, 71);
            this.TBcommentaire.Multiline = true;
            this.TBcommentaire.Name = "TBcommentaire";
            this.TBcommentaire.ScrollBars = ScrollBars.Vertical;
            this.TBcommentaire.Size = new Size(362, 87);
            this.TBcommentaire.TabIndex = 6;
            // 
            // Label9
            // 
            this.Label9.Location = new Point(111, 55);
            this.Label9.Name = "Label9";
            this.Label9.Size = new Size(362, 13);
            this.Label9.TabIndex = 8;
            this.Label9.Text = "Comment avez-vous fait ?";
            this.Label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Location = new Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(573, 46);
            this.label1.TabIndex = 0;
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.panel10);
            this.panel3.Controls.Add(this.textBox3);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.pictureBox11);
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Location = new Point(12, 71);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(585, 288);
            this.panel3.TabIndex = 61;
            this.panel3.Visible = false;
            // 
            // label19
            // 
            this.label19.Location = new Point(360, 77);
            this.label19.Name = "label19";
            this.label19.Size = new Size(213, 17);
            this.label19.TabIndex = 69;
            this.label19.Text = "Dite-nous ce que l'erreur à engendrer :";
            this.label19.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel10
            // 
            this.panel10.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel10.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(125)))));
            this.panel10.BorderStyle = BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.label18);
            this.panel10.Controls.Add(this.pictureBox12);
            this.panel10.Location = new Point(360, 248);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(213, 32);
            this.panel10.TabIndex = 68;
            // 
            // label18
            // 
            this.label18.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(25)))), ((int)(((byte)(25)))));
            this.label18.ImageAlign = ContentAlignment.MiddleLeft;
            this.label18.Location = new Point(33, -1);
            this.label18.Name = "label18";
            this.label18.Size = new Size(175, 32);
            this.label18.TabIndex = 1;
            this.label18.Text = "Soyez clair et précis dans vos explications.";
            this.label18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = ((Image)(resources.GetObject("pictureBox12.Image")));
            this.pictureBox12.Location = new Point(-1, -1);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new Size(32, 32);
            this.pictureBox12.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox12.TabIndex = 0;
            this.pictureBox12.TabStop = false;
            // 
            // textBox3
            // 
            this.textBox3.AcceptsReturn = true;
            this.textBox3.Location = new Point(360, 97);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ScrollBars = ScrollBars.Vertical;
            this.textBox3.Size = new Size(213, 149);
            this.textBox3.TabIndex = 67;
            // 
            // label17
            // 
            this.label17.AutoEllipsis = true;
            this.label17.BorderStyle = BorderStyle.FixedSingle;
            this.label17.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new Point(330, 167);
            this.label17.Name = "label17";
            this.label17.Size = new Size(26, 21);
            this.label17.TabIndex = 64;
            this.label17.Text = "OU";
            this.label17.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pictureBox11.BackColor = Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.pictureBox11.Location = new Point(343, 81);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new Size(1, 199);
            this.pictureBox11.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox11.TabIndex = 66;
            this.pictureBox11.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(10, 128);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Size = new Size(316, 102);
            this.textBox1.TabIndex = 65;
            // 
            // button2
            // 
            this.button2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.button2.FlatAppearance.BorderColor = Color.White;
            this.button2.FlatAppearance.BorderSize = 2;
            this.button2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = Color.Black;
            this.button2.Location = new Point(80, 67);
            this.button2.Name = "button2";
            this.button2.Size = new Size(181, 28);
            this.button2.TabIndex = 64;
            this.button2.Text = "Rechercher un rapport d'erreur";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.button3);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Location = new Point(10, 81);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(316, 48);
            this.panel4.TabIndex = 63;
            // 
            // button3
            // 
            this.button3.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = Color.Red;
            this.button3.Location = new Point(285, 17);
            this.button3.Name = "button3";
            this.button3.Size = new Size(23, 23);
            this.button3.TabIndex = 63;
            this.button3.Text = "X";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // label4
            // 
            this.label4.AutoEllipsis = true;
            this.label4.BorderStyle = BorderStyle.FixedSingle;
            this.label4.Location = new Point(6, 18);
            this.label4.Name = "label4";
            this.label4.Size = new Size(279, 21);
            this.label4.TabIndex = 62;
            this.label4.Text = "Aucun rapport d'erreur donné";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel5.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(125)))));
            this.panel5.BorderStyle = BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.pictureBox6);
            this.panel5.Location = new Point(10, 232);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(316, 48);
            this.panel5.TabIndex = 42;
            // 
            // label6
            // 
            this.label6.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(25)))), ((int)(((byte)(25)))));
            this.label6.ImageAlign = ContentAlignment.MiddleLeft;
            this.label6.Location = new Point(33, -1);
            this.label6.Name = "label6";
            this.label6.Size = new Size(282, 45);
            this.label6.TabIndex = 1;
            this.label6.Text = "L'entièreter du texte inscrit dans le fichier donné sera lu par le développeur. Merci de ne pas donner d'informations personnelles.";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new Point(-1, 6);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(32, 32);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 0;
            this.pictureBox6.TabStop = false;
            // 
            // label8
            // 
            this.label8.Location = new Point(5, 5);
            this.label8.Name = "label8";
            this.label8.Size = new Size(573, 55);
            this.label8.TabIndex = 0;
            this.label8.Text = resources.GetString("label8.Text");
            this.label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Fichier texte|*.txt";
            this.openFileDialog1.Title = "Ouvrir un rapport d'erreur";
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.panel9);
            this.panel6.Controls.Add(this.label15);
            this.panel6.Controls.Add(this.comboBox1);
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Controls.Add(this.panel8);
            this.panel6.Controls.Add(this.pictureBox9);
            this.panel6.Controls.Add(this.textBox2);
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.label14);
            this.panel6.Location = new Point(12, 71);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(585, 288);
            this.panel6.TabIndex = 61;
            // 
            // panel9
            // 
            this.panel9.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel9.BackColor = Color.PaleTurquoise;
            this.panel9.BorderStyle = BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.label16);
            this.panel9.Controls.Add(this.pictureBox10);
            this.panel9.Location = new Point(111, 208);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(362, 50);
            this.panel9.TabIndex = 44;
            // 
            // label16
            // 
            this.label16.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.label16.ImageAlign = ContentAlignment.MiddleLeft;
            this.label16.Location = new Point(33, 1);
            this.label16.Name = "label16";
            this.label16.Size = new Size(328, 45);
            this.label16.TabIndex = 1;
            this.label16.Text = "Une importance \"importante\" concerne les erreurs qui empêchent/bloquent l'utilisation de l'application. Cela peut aussi concerner les failles de sécurités. ";
            this.label16.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = ((Image)(resources.GetObject("pictureBox10.Image")));
            this.pictureBox10.Location = new Point(-1, 8);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new Size(32, 32);
            this.pictureBox10.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox10.TabIndex = 0;
            this.pictureBox10.TabStop = false;
            // 
            // label15
            // 
            this.label15.Location = new Point(108, 155);
            this.label15.Name = "label15";
            this.label15.Size = new Size(66, 13);
            this.label15.TabIndex = 45;
            this.label15.Text = "Importance :";
            this.label15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Faible",
            "Modérée",
            "Importante"});
            this.comboBox1.Location = new Point(176, 151);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(297, 21);
            this.comboBox1.TabIndex = 44;
            // 
            // panel7
            // 
            this.panel7.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel7.BackColor = Color.PaleTurquoise;
            this.panel7.BorderStyle = BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label7);
            this.panel7.Controls.Add(this.pictureBox5);
            this.panel7.Location = new Point(111, 84);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(362, 50);
            this.panel7.TabIndex = 43;
            // 
            // label7
            // 
            this.label7.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.label7.ImageAlign = ContentAlignment.MiddleLeft;
            this.label7.Location = new Point(33, 1);
            this.label7.Name = "label7";
            this.label7.Size = new Size(328, 45);
            this.label7.TabIndex = 1;
            this.label7.Text = "Donner la catégorie de votre erreur peut signifier donner un titre à votre erreur.\r\nExemple : \"Erreur d'ouverture du tableau d'éléments copiés\"";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new Point(-1, 8);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(32, 32);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel8.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(125)))));
            this.panel8.BorderStyle = BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.label10);
            this.panel8.Controls.Add(this.pictureBox8);
            this.panel8.Location = new Point(111, 174);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(362, 32);
            this.panel8.TabIndex = 42;
            // 
            // label10
            // 
            this.label10.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(25)))), ((int)(((byte)(25)))));
            this.label10.ImageAlign = ContentAlignment.MiddleLeft;
            this.label10.Location = new Point(33, -1);
            this.label10.Name = "label10";
            this.label10.Size = new Size(324, 32);
            this.label10.TabIndex = 1;
            this.label10.Text = "Veuillez estimer sans abuser, estimez correctement si vous souhaitez que l'erreur soit résolu plus rapidement.";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = ((Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new Point(-1, -1);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new Size(32, 32);
            this.pictureBox8.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 0;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pictureBox9.BackColor = Color.DarkGray;
            this.pictureBox9.Location = new Point(111, 146);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new Size(362, 1);
            this.pictureBox9.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabIndex = 41;
            this.pictureBox9.TabStop = false;
            // 
            // textBox2
            // 
            this.textBox2.AcceptsReturn = true;
            this.textBox2.Location = new Point(176, 62);
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = ScrollBars.Vertical;
            this.textBox2.Size = new Size(297, 20);
            this.textBox2.TabIndex = 6;
            // 
            // label13
            // 
            this.label13.Location = new Point(107, 65);
            this.label13.Name = "label13";
            this.label13.Size = new Size(58, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "Catégorie :";
            this.label13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Location = new Point(5, 6);
            this.label14.Name = "label14";
            this.label14.Size = new Size(573, 40);
            this.label14.TabIndex = 0;
            this.label14.Text = "Dans cette première partie, vous devez donner la catégorie de votre erreur ainsi que estimer la gravité de cette erreur en séléctionnant une importance.";
            this.label14.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelEnvoie
            // 
            this.panelEnvoie.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.panelEnvoie.BorderStyle = BorderStyle.FixedSingle;
            this.panelEnvoie.Controls.Add(this.label21);
            this.panelEnvoie.Controls.Add(this.progressBar1);
            this.panelEnvoie.Controls.Add(this.label20);
            this.panelEnvoie.Controls.Add(this.panel13);
            this.panelEnvoie.Location = new Point(12, 71);
            this.panelEnvoie.Name = "panelEnvoie";
            this.panelEnvoie.Size = new Size(585, 288);
            this.panelEnvoie.TabIndex = 62;
            this.panelEnvoie.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.label21.ForeColor = Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.label21.Location = new Point(109, 95);
            this.label21.Name = "label21";
            this.label21.Size = new Size(99, 13);
            this.label21.TabIndex = 46;
            this.label21.Text = "Veuillez patienter ...";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(111, 113);
            this.progressBar1.MarqueeAnimationSpeed = 25;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(362, 17);
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 45;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new Point(106, 73);
            this.label20.Name = "label20";
            this.label20.Size = new Size(350, 22);
            this.label20.TabIndex = 44;
            this.label20.Text = "Vérification d'une connexion à Internet ...";
            // 
            // panel13
            // 
            this.panel13.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel13.BackColor = Color.PaleTurquoise;
            this.panel13.BorderStyle = BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.label22);
            this.panel13.Controls.Add(this.pictureBox14);
            this.panel13.Location = new Point(111, 133);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(362, 49);
            this.panel13.TabIndex = 43;
            // 
            // label22
            // 
            this.label22.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.label22.ImageAlign = ContentAlignment.MiddleLeft;
            this.label22.Location = new Point(33, 1);
            this.label22.Name = "label22";
            this.label22.Size = new Size(328, 45);
            this.label22.TabIndex = 1;
            this.label22.Text = "L'envoie peut être plus ou moins long selon la vitesse de votre connexion Internet. Cela prend généralement quelques secondes.";
            this.label22.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Image = ((Image)(resources.GetObject("pictureBox14.Image")));
            this.pictureBox14.Location = new Point(-1, 7);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new Size(32, 32);
            this.pictureBox14.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox14.TabIndex = 0;
            this.pictureBox14.TabStop = false;
            // 
            // BWsend
            // 
            this.BWsend.WorkerSupportsCancellation = true;
            this.BWsend.DoWork += new DoWorkEventHandler(this.BWsend_DoWork);
            this.BWsend.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BWsend_RunWorkerCompleted);
            // 
            // FrmSignalPB
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(610, 419);
            this.Controls.Add(this.panelEnvoie);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.PictureBox7);
            this.Controls.Add(this.ButtonAnul);
            this.Controls.Add(this.ButtonMAJ);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSignalPB";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Signaler un problème";
            ((ISupportInitialize)(this.PictureBox7)).EndInit();
            ((ISupportInitialize)(this.PictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            this.PanelAlert.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel10.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox12)).EndInit();
            ((ISupportInitialize)(this.pictureBox11)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel9.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox10)).EndInit();
            this.panel7.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel8.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox8)).EndInit();
            ((ISupportInitialize)(this.pictureBox9)).EndInit();
            this.panelEnvoie.ResumeLayout(false);
            this.panelEnvoie.PerformLayout();
            this.panel13.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox14)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
