/*
 * Shows a credits window whose inner panel scrolls upward inside a fixed outer panel. On load the
 * form creates its LocalizeMe helper and takes its title from the language strings when the key is
 * present. It then adds one flag-and-name row per language file to the inner panel, growing the
 * panel as it goes, and parks it just below the outer panel's visible area. Each timer tick moves
 * it up one pixel until it has fully left the top, when it wraps back to the bottom.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LanguageClass;

namespace App
{
    public class CreditsForm : Form
    {
        /// <summary>
        /// Base folder of the running executable; the language file and flag image paths below are
        /// built from it.
        /// </summary>
        private string apppath = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode("");
        private LocalizeMe localize;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Label DisclaimerLabel;
        private Label LicensedtoLabel;
        private Label label1;
        private Label ProductInfolabel;
        private Label AddressLabel;
        private Label Address2Label;
        private Label LicensedtoEmail;
        private Label LicensedtoPhone;
        private Label LicensedtoConentity;
        /// <summary>
        /// Clipping window for MoviePanel2, its child: only the part of MoviePanel2 inside this
        /// panel's 381x115 area is visible.
        /// </summary>
        private Panel MoviePanel;
        private Panel MoviePanel2;
        private Timer timer1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private PictureBox Logo;

        public CreditsForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        public void PopulateFileList()
        {
            // Rows start just under label1 (at 98 in the designer, so the first row sits at 102)
            // and are 20 px apart. Three languages put rows at 102, 122 and 142 and grow the panel
            // from 115 to 175.
            int top = label1.Top + 4;
            const int lineHeight = 20;
            string[] files = localize.GetFilesList();
            foreach (string language in files)
            {
                PictureBox picture = new PictureBox();
                picture.Width = 16;
                picture.Height = 13;
                picture.SizeMode = PictureBoxSizeMode.CenterImage;
                // A language with no image file still gets a row, with a blank picture.
                if (File.Exists(apppath + StringDecoder.Decode("") + language + StringDecoder.Decode("")))
                {
                    picture.Image = new Bitmap(apppath + StringDecoder.Decode("") + language + StringDecoder.Decode(""));
                }
                picture.Left = 194;
                picture.Top = top;
                Label label = new Label();
                label.Width = 154;
                label.Height = 13;
                label.Left = 216;
                label.Top = top; // the top position
                label.Text = localize.getSingleValue(apppath + StringDecoder.Decode("") + language + StringDecoder.Decode(""), StringDecoder.Decode(""));
                MoviePanel2.Controls.Add(picture);
                MoviePanel2.Controls.Add(label);
                top += lineHeight;
                MoviePanel2.Height += lineHeight;
            }
        }

        private void CreditsForm_Load(object sender, EventArgs e)
        {
            timer1.Enabled = true;
            // localize must exist before PopulateFileList runs, since that method reads it.
            localize = new LocalizeMe(this);
            if(localize.LanguageStrings.ContainsKey(StringDecoder.Decode("")))
                Text = localize.LanguageStrings[StringDecoder.Decode("")]+StringDecoder.Decode("");
            
            PopulateFileList();
            // Setting Top to the outer panel's height hides the panel just below the visible area,
            // so the scroll starts off-screen.
            MoviePanel2.Top = MoviePanel.Height; 
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            MoviePanel2.Top -= 1;               // relative to the location of MoviePanel
            // The panel moves exactly one pixel per tick, so this equality is reached once its
            // bottom edge passes the outer top. A 175 px panel starting at 115 takes 290 ticks,
            // about 35 seconds at the 120 ms interval.
            if (MoviePanel2.Top == MoviePanel2.Height * -1)
                MoviePanel2.Top = MoviePanel.Height;    // relative to the location of MoviePanel             
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreditsForm));
            Logo = new System.Windows.Forms.PictureBox();
            Address2Label = new System.Windows.Forms.Label();
            LicensedtoPhone = new System.Windows.Forms.Label();
            DisclaimerLabel = new System.Windows.Forms.Label();
            LicensedtoLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            MoviePanel = new System.Windows.Forms.Panel();
            MoviePanel2 = new System.Windows.Forms.Panel();
            LicensedtoEmail = new System.Windows.Forms.Label();
            AddressLabel = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            LicensedtoConentity = new System.Windows.Forms.Label();
            timer1 = new System.Windows.Forms.Timer(components);
            ProductInfolabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(Logo)).BeginInit();
            MoviePanel.SuspendLayout();
            MoviePanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Logo
            // 
            Logo.BackColor = System.Drawing.Color.Black;
            Logo.Image = (System.Drawing.Image)(resources.GetObject(StringDecoder.Decode("")));
            Logo.Location = new System.Drawing.Point(12, 12);
            Logo.Name = StringDecoder.Decode("");
            Logo.Size = new System.Drawing.Size(200, 254);
            Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            Logo.TabIndex = 0;
            Logo.TabStop = false;
            // 
            // Address2Label
            // 
            Address2Label.Font = new System.Drawing.Font(StringDecoder.Decode(""), 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Address2Label.Location = new System.Drawing.Point(218, 12);
            Address2Label.Name = StringDecoder.Decode("");
            Address2Label.Size = new System.Drawing.Size(382, 45);
            Address2Label.TabIndex = 1;
            Address2Label.Text = StringDecoder.Decode("");
            Address2Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // LicensedtoPhone
            // 
            LicensedtoPhone.Location = new System.Drawing.Point(218, 52);
            LicensedtoPhone.Name = StringDecoder.Decode("");
            LicensedtoPhone.Size = new System.Drawing.Size(187, 18);
            LicensedtoPhone.TabIndex = 2;
            LicensedtoPhone.Text = StringDecoder.Decode("");
            LicensedtoPhone.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DisclaimerLabel
            // 
            DisclaimerLabel.Font = new System.Drawing.Font(StringDecoder.Decode(""), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DisclaimerLabel.Location = new System.Drawing.Point(220, 125);
            DisclaimerLabel.Name = StringDecoder.Decode("");
            DisclaimerLabel.Size = new System.Drawing.Size(377, 23);
            DisclaimerLabel.TabIndex = 3;
            DisclaimerLabel.Text = StringDecoder.Decode("");
            DisclaimerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LicensedtoLabel
            // 
            LicensedtoLabel.Location = new System.Drawing.Point(14, 9);
            LicensedtoLabel.Name = StringDecoder.Decode("");
            LicensedtoLabel.Size = new System.Drawing.Size(169, 19);
            LicensedtoLabel.TabIndex = 4;
            LicensedtoLabel.Text = StringDecoder.Decode("");
            LicensedtoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            LicensedtoLabel.UseMnemonic = false;
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(189, 12);
            label2.Name = StringDecoder.Decode("");
            label2.Size = new System.Drawing.Size(181, 16);
            label2.TabIndex = 5;
            label2.Text = StringDecoder.Decode("");
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(14, 98);
            label1.Name = StringDecoder.Decode("");
            label1.Size = new System.Drawing.Size(169, 17);
            label1.TabIndex = 6;
            label1.Text = StringDecoder.Decode("");
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label1.UseMnemonic = false;
            // 
            // MoviePanel
            // 
            MoviePanel.Controls.Add(MoviePanel2);
            MoviePanel.Location = new System.Drawing.Point(219, 151);
            MoviePanel.Name = StringDecoder.Decode("");
            MoviePanel.Size = new System.Drawing.Size(381, 115);
            MoviePanel.TabIndex = 8;
            // 
            // MoviePanel2
            // 
            MoviePanel2.Controls.Add(LicensedtoEmail);
            MoviePanel2.Controls.Add(AddressLabel);
            MoviePanel2.Controls.Add(label5);
            MoviePanel2.Controls.Add(label4);
            MoviePanel2.Controls.Add(LicensedtoLabel);
            MoviePanel2.Controls.Add(label3);
            MoviePanel2.Controls.Add(label1);
            MoviePanel2.Controls.Add(label7);
            MoviePanel2.Controls.Add(label2);
            MoviePanel2.Location = new System.Drawing.Point(0, 0);
            MoviePanel2.Name = StringDecoder.Decode("");
            MoviePanel2.Size = new System.Drawing.Size(381, 115);
            MoviePanel2.TabIndex = 13;
            // 
            // LicensedtoEmail
            // 
            LicensedtoEmail.Location = new System.Drawing.Point(189, 79);
            LicensedtoEmail.Name = StringDecoder.Decode("");
            LicensedtoEmail.Size = new System.Drawing.Size(181, 16);
            LicensedtoEmail.TabIndex = 16;
            LicensedtoEmail.Text = StringDecoder.Decode("");
            // 
            // AddressLabel
            // 
            AddressLabel.Location = new System.Drawing.Point(189, 63);
            AddressLabel.Name = StringDecoder.Decode("");
            AddressLabel.Size = new System.Drawing.Size(181, 16);
            AddressLabel.TabIndex = 15;
            AddressLabel.Text = StringDecoder.Decode("");
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(14, 60);
            label5.Name = StringDecoder.Decode("");
            label5.Size = new System.Drawing.Size(169, 19);
            label5.TabIndex = 14;
            label5.Text = StringDecoder.Decode("");
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label5.UseMnemonic = false;
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(189, 47);
            label4.Name = StringDecoder.Decode("");
            label4.Size = new System.Drawing.Size(181, 16);
            label4.TabIndex = 13;
            label4.Text = StringDecoder.Decode("");
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(189, 31);
            label3.Name = StringDecoder.Decode("");
            label3.Size = new System.Drawing.Size(181, 16);
            label3.TabIndex = 12;
            label3.Text = StringDecoder.Decode("");
            // 
            // label7
            // 
            label7.Location = new System.Drawing.Point(14, 28);
            label7.Name = StringDecoder.Decode("");
            label7.Size = new System.Drawing.Size(169, 19);
            label7.TabIndex = 10;
            label7.Text = StringDecoder.Decode("");
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label7.UseMnemonic = false;
            // 
            // label6
            // 
            label6.Location = new System.Drawing.Point(220, 89);
            label6.Name = StringDecoder.Decode("");
            label6.Size = new System.Drawing.Size(380, 19);
            label6.TabIndex = 9;
            label6.Text = StringDecoder.Decode("");
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LicensedtoConentity
            // 
            LicensedtoConentity.Location = new System.Drawing.Point(220, 70);
            LicensedtoConentity.Name = StringDecoder.Decode("");
            LicensedtoConentity.Size = new System.Drawing.Size(380, 19);
            LicensedtoConentity.TabIndex = 10;
            LicensedtoConentity.Text = StringDecoder.Decode("");
            LicensedtoConentity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            timer1.Interval = 120;
            timer1.Tick += new System.EventHandler(timer1_Tick);
            // 
            // ProductInfolabel
            // 
            ProductInfolabel.Location = new System.Drawing.Point(411, 52);
            ProductInfolabel.Name = StringDecoder.Decode("");
            ProductInfolabel.Size = new System.Drawing.Size(189, 18);
            ProductInfolabel.TabIndex = 11;
            ProductInfolabel.Text = StringDecoder.Decode("");
            // 
            // CreditsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 344);
            this.Controls.Add(ProductInfolabel);
            this.Controls.Add(LicensedtoConentity);
            this.Controls.Add(label6);
            this.Controls.Add(MoviePanel);
            this.Controls.Add(DisclaimerLabel);
            this.Controls.Add(LicensedtoPhone);
            this.Controls.Add(Address2Label);
            this.Controls.Add(Logo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringDecoder.Decode("");
            this.Text = StringDecoder.Decode("");
            this.Load += new System.EventHandler(CreditsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(Logo)).EndInit();
            MoviePanel.ResumeLayout(false);
            MoviePanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
