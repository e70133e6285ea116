/*
 * Dialog that activates the program with a three-part key. When the startup checkbox is ticked,
 * the register button stores a "NoEnregistrementDemarrage" flag in the executable's configuration
 * and closes. Otherwise it joins the three boxes with '-', encodes the key and the machine name,
 * and asks a SOAP service to register them; on success it saves both encoded values to user
 * settings. The KeyUp handlers spread a pasted dash-separated key across the boxes. The caller
 * sets Demarrage before showing the form, since OnActivated reads it.
 */
namespace PelteLix
{
    using System;
    using System.Configuration;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using PelteLix.Properties;
    using PelteLix.PelteLixWeb;

    public class frmEnregistrement : Form
    {
        /// <summary>
        /// Set by the caller and read on each activation to decide whether the startup checkbox is
        /// visible.
        /// </summary>
        public bool Demarrage;
        private Button btAnnuler;
        private Button btEnreg;
        private IContainer components;
        private TextBox textBox4;
        private TextBox textBox3;
        private TextBox textBox1;
        private Label lblKey;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private CheckBox chkDemarrage;

        public frmEnregistrement()
        {
            this.InitializeComponent();
            // Captions come from the resource manager after InitializeComponent, replacing the
            // designer's fixed French texts.
            this.btEnreg.Text = RessourcesManagerTELVALIX.GetString("frmEnregistrement_enregistrer");
            this.btAnnuler.Text = RessourcesManagerTELVALIX.GetString("frmEnregistrement_annuler");
            this.Text = RessourcesManagerTELVALIX.GetString("frmEnregistrement_titre");
            this.chkDemarrage.Text = RessourcesManagerTELVALIX.GetString("frmEnregistrement_RecDemarrage");
        }

        private void btAnnuler_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btEnreg_Click(object sender, EventArgs e)
        {
            // A ticked checkbox wins: the key boxes are ignored and the service is not contacted.
            if (this.chkDemarrage.Checked)
            {
                System.Configuration.Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // The entry is added only if absent and then set either way, so any existing value
                // ends up as "1". Saving with Modified writes only changed settings.
                if (configuration.AppSettings.Settings["NoEnregistrementDemarrage"] == null)
                {
                    configuration.AppSettings.Settings.Add("NoEnregistrementDemarrage", "1");
                }
                configuration.AppSettings.Settings["NoEnregistrementDemarrage"].Value = "1";
                configuration.Save(ConfigurationSaveMode.Modified);
                this.Close();
            }
            else
            {
                bool flag = false;
                // The boxes are joined back with '-', so "AB", "CD", "EF" become "AB-CD-EF". Empty
                // boxes still produce the dashes.
                string key = this.textBox1.Text + "-" + this.textBox3.Text + "-" + this.textBox4.Text;
                key = EncryptionActivationTELVALIX.EncodeKey(key);
                string idOrdinateur = Environment.MachineName;
                // Any failure while creating or calling the client shows a message and leaves flag
                // false, so the second failure message below is shown as well.
                try
                {
                    string encodedId = EncryptionActivationTELVALIX.Encode(idOrdinateur);
                    PelteLix.PelteLixWeb.registerSoapClient client = new registerSoapClient();
                    // The product name, the encoded key and the encoded machine name are sent. The
                    // service's bool answer alone decides success.
                    flag = client.registerSoft("QRCode Creator", key, encodedId);
                }
                catch (Exception)
                {
                    MessageBox.Show(RessourcesManagerTELVALIX.GetString("frmEnregistrement_texteActivationImpossible"), RessourcesManagerTELVALIX.GetString("frmEnregistrement_titreActivationImpossible"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                if (flag)
                {
                    // The licence value is the encoded machine name, which ties the stored licence
                    // to this computer's name.
                    string licence = EncryptionActivationTELVALIX.Encode(idOrdinateur);
                    System.Configuration.Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoaming);
                    // The encoded key is stored, not the text typed, in per-user settings saved on
                    // the next line.
                    Settings.Default.enregistrement = key;
                    Settings.Default.licence = licence;
                    Settings.Default.Save();
                    MessageBox.Show(RessourcesManagerTELVALIX.GetString("frmEnregistrement_texteActivationReussie"), RessourcesManagerTELVALIX.GetString("frmEnregistrement_titreActivationReussie"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
                else
                {
                    MessageBox.Show(RessourcesManagerTELVALIX.GetString("frmEnregistrement_texteActivationImpossible2"), RessourcesManagerTELVALIX.GetString("frmEnregistrement_titreActivationImpossible"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // Visibility is refreshed on every activation, so a change to Demarrage while the form
            // is open shows the next time it gets focus.
            this.chkDemarrage.Visible = this.Demarrage;
        }

        /// <summary>
        /// Designer layout: panel2 holds the label, the three key boxes and the checkbox, and
        /// panel1 holds the two buttons. Both are centred in a one-column table whose rows take
        /// about 61% and 39% of the height.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmEnregistrement));
            this.btAnnuler = new Button();
            this.btEnreg = new Button();
            this.textBox4 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox1 = new TextBox();
            this.lblKey = new Label();
            this.panel1 = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.chkDemarrage = new CheckBox();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            base.SuspendLayout();
            this.btAnnuler.BackColor = Color.FromArgb(0xac, 0xe0, 0x62);
            this.btAnnuler.FlatAppearance.BorderSize = 0;
            this.btAnnuler.FlatAppearance.MouseOverBackColor = Color.FromArgb(0x7e, 0xc0, 0x1f);
            this.btAnnuler.FlatStyle = FlatStyle.Flat;
            this.btAnnuler.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btAnnuler.ForeColor = Color.FromArgb(0x44, 0x21, 0x2);
            this.btAnnuler.Location = new Point(0x7a, 3);
            this.btAnnuler.Name = "btAnnuler";
            this.btAnnuler.Size = new Size(0x51, 0x17);
            this.btAnnuler.TabIndex = 6;
            this.btAnnuler.Text = "Annuler";
            this.btAnnuler.UseVisualStyleBackColor = false;
            this.btAnnuler.Click += new EventHandler(this.btAnnuler_Click);
            this.btEnreg.BackColor = Color.FromArgb(0xac, 0xe0, 0x62);
            this.btEnreg.FlatAppearance.BorderSize = 0;
            this.btEnreg.FlatAppearance.MouseOverBackColor = Color.FromArgb(0x7e, 0xc0, 0x1f);
            this.btEnreg.FlatStyle = FlatStyle.Flat;
            this.btEnreg.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btEnreg.ForeColor = Color.FromArgb(0x44, 0x21, 0x2);
            this.btEnreg.Location = new Point(3, 3);
            this.btEnreg.Name = "btEnreg";
            this.btEnreg.Size = new Size(0x51, 0x17);
            this.btEnreg.TabIndex = 5;
            this.btEnreg.Text = "Enregistrer";
            this.btEnreg.UseVisualStyleBackColor = false;
            this.btEnreg.Click += new EventHandler(this.btEnreg_Click);
            this.textBox4.BorderStyle = BorderStyle.FixedSingle;
            this.textBox4.Location = new Point(0xbf, 0x17);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(0x4c, 20);
            this.textBox4.TabIndex = 4;
            this.textBox4.KeyUp += new KeyEventHandler(this.textBox4_KeyUp);
            this.textBox3.BorderStyle = BorderStyle.FixedSingle;
            this.textBox3.Location = new Point(0x62, 0x17);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(0x4c, 20);
            this.textBox3.TabIndex = 3;
            this.textBox3.KeyUp += new KeyEventHandler(this.textBox3_KeyUp);
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.Location = new Point(7, 0x17);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(0x4c, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.KeyUp += new KeyEventHandler(this.textBox1_KeyUp);
            this.lblKey.AutoSize = true;
            this.lblKey.Location = new Point(4, 7);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new Size(0x66, 13);
            this.lblKey.TabIndex = 0;
            this.lblKey.Text = "Clé d'enregistrement";
            this.panel1.Anchor = AnchorStyles.None;
            this.panel1.Controls.Add(this.btEnreg);
            this.panel1.Controls.Add(this.btAnnuler);
            this.panel1.Location = new Point(0xc0, 0xd6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(200, 0x21);
            this.panel1.TabIndex = 7;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 60.97561f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 39.02439f));
            this.tableLayoutPanel1.Size = new Size(0x248, 0x11f);
            this.tableLayoutPanel1.TabIndex = 1;
            this.panel2.Anchor = AnchorStyles.None;
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.chkDemarrage);
            this.panel2.Controls.Add(this.textBox4);
            this.panel2.Controls.Add(this.textBox3);
            this.panel2.Controls.Add(this.lblKey);
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Location = new Point(0x9d, 0x31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(270, 0x4b);
            this.panel2.TabIndex = 8;
            this.chkDemarrage.AutoSize = true;
            this.chkDemarrage.Location = new Point(7, 0x37);
            this.chkDemarrage.Name = "chkDemarrage";
            this.chkDemarrage.Size = new Size(80, 0x11);
            this.chkDemarrage.TabIndex = 5;
            this.chkDemarrage.Text = "checkBox1";
            this.chkDemarrage.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x248, 0x11f);
            base.Controls.Add(this.tableLayoutPanel1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "frmEnregistrement";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frmEnregistrement";
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Once a dash appears, the text is split and the parts go to the first, second and third
        /// box in order. Pasting "AB-CD-EF" here fills all three, and parts beyond the third are
        /// dropped. Setting Text from code does not raise KeyUp.
        /// </summary>
        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.textBox1.Text.Contains<char>('-'))
            {
                string[] strArray = this.textBox1.Text.Split(new char[] { '-' });
                if (strArray.Length != 0)
                {
                    this.textBox1.Text = strArray[0];
                }
                if (strArray.Length > 1)
                {
                    this.textBox3.Text = strArray[1];
                }
                if (strArray.Length > 2)
                {
                    this.textBox4.Text = strArray[2];
                }
            }
        }

        /// <summary>
        /// With one dash, the part before it stays here and the part after moves to the last box.
        /// With two or more dashes, the first three parts are laid out from the first box, so
        /// "AB-CD-EF" pasted here still fills all three.
        /// </summary>
        private void textBox3_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.textBox3.Text.Contains<char>('-'))
            {
                string[] strArray = this.textBox3.Text.Split(new char[] { '-' });
                if (strArray.Length != 0)
                {
                    this.textBox3.Text = strArray[0];
                }
                if (strArray.Length > 1)
                {
                    this.textBox4.Text = strArray[1];
                }
                if (strArray.Length > 2)
                {
                    this.textBox1.Text = strArray[0];
                    this.textBox3.Text = strArray[1];
                    this.textBox4.Text = strArray[2];
                }
            }
        }

        /// <summary>
        /// With one dash, only the text before it is kept. With three or more parts, the first
        /// three are spread over all boxes.
        /// </summary>
        private void textBox4_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.textBox4.Text.Contains<char>('-'))
            {
                string[] strArray = this.textBox4.Text.Split(new char[] { '-' });
                if (strArray.Length != 0)
                {
                    this.textBox4.Text = strArray[0];
                }
                if (strArray.Length > 2)
                {
                    this.textBox1.Text = strArray[0];
                    this.textBox3.Text = strArray[1];
                    this.textBox4.Text = strArray[2];
                }
            }
        }
    }
}
