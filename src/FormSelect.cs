/*
 * Lists supported pass-thru devices found in the local machine registry and passes the user's
 * choice back through two public string fields. On load, the form opens the PassThruSupport key,
 * falling back to its Wow6432Node path. It reads each subkey's Name value, adds recognised names
 * to the device list, and adds a single J2534 entry to the hidden interface list. If nothing
 * matches, it shows an error and closes. OK copies both combo box texts into the fields and sets
 * the result to OK. Every other way out leaves Cancel, the default set in the constructor.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace DataRecorder
{
    public class FormSelect : Form
    {
        private const string PASSTHRU_REGISTRY_PATH = "Software\\PassThruSupport.04.04";
        /// <summary>
        /// This is the same key as 32-bit software sees it on 64-bit Windows, and it is read only
        /// when the native path is missing.
        /// </summary>
        private const string PASSTHRU_REGISTRY_PATH_6432 = "Software\\Wow6432Node\\PassThruSupport.04.04";

        //
        // Public members
        //

        public FormSelect()
        {
            InitializeComponent();

            // Default
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Only the OK handler assigns these fields, so after a Cancel they keep whatever value
        /// they had before, null on a new form.
        /// </summary>
        public string m_strInterface;
        public string m_strDevice;

		//
		// Private members
		//
        private enum InternetConnectionState : int
        {
            /// <summary>
            /// These are bit flags, so several may be set at once; the code below tests only the
            /// call's return value, not these flags.
            /// </summary>
            INTERNET_CONNECTION_MODEM = 1,
            INTERNET_CONNECTION_LAN = 2,
            INTERNET_CONNECTION_PROXY = 4,
            INTERNET_RAS_INSTALLED = 16,
            INTERNET_CONNECTION_OFFLINE = 32,
            INTERNET_CONNECTION_CONFIGURED = 64
        }
        /// <summary>
        /// Returns true when Windows reports some connection, writes the connection kind into the
        /// flags, and expects 0 as the reserved argument.
        /// </summary>
        [DllImport("WININET", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern bool InternetGetConnectedState(ref
            InternetConnectionState lpdwFlags, int dwReserved);

        private void shinyButtonOK_Click(object sender, System.EventArgs e)
        {
            // With the DropDownList style, Text is the selected entry, or an empty string if
            // nothing is selected.
            m_strInterface = comboBoxInterface.Text;
            m_strDevice = comboBoxDevice.Text;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void shinyButtonCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FormSelect_Load(object sender, System.EventArgs e)
        {
            // Open HKLM:\SOFTWARE\PassThruSupport.04.04
            RegistryKey regiVSA = Registry.LocalMachine.OpenSubKey(PASSTHRU_REGISTRY_PATH, false);
            // A null result means the key is absent or can't be opened, so the alternate path is
            // tried before giving up.
            if (regiVSA == null)
            {
                // Open HKLM:\SOFTWARE\Wow6432Node\PassThruSupport.04.04
                regiVSA = Registry.LocalMachine.OpenSubKey(PASSTHRU_REGISTRY_PATH_6432, false);
                if (regiVSA == null)
                {
                    MessageBox.Show("Driver(s) for supported SolbeVik device(s) not installed.", "Error");

                    DialogResult = DialogResult.Cancel;
                    Close();

                    return;
                }
            }

            // Check each key under
            foreach (string strKeyName in regiVSA.GetSubKeyNames())
            {
                // Subkeys that can't be opened come back null and are skipped.
                RegistryKey regiKey = regiVSA.OpenSubKey(strKeyName);
                if (regiKey != null)
                {
                    // A missing Name value becomes the empty default, falls to the default branch,
                    // and is ignored.
                    switch (regiKey.GetValue("Name", "").ToString())
                    {
                        case "d-briDGe":
                        case "VSI-2534":
                        case "VSI-NxGen":
                        case "VSI-NxGen PLUS":
                        case "SoftBridge":
                        case "FLASH2 All-Makes Reprogrammer":
                        case "WoW! Flash Box":
                        case "Netbridge":
                        case "KeylessRide HotWire":
                        case "SVCI":
                        case "DPA Classic":
                        case "DPA 5":
                        case "DPA XL":
                        case "DPA XL PRO":
                        case "LENS":
                        case "Delphi Euro 5 Diagnostics":
                            // The interface entry is added only on the first recognised device, so
                            // it appears once however many devices match.
                            if (!comboBoxInterface.Items.Contains("J2534"))
                            {
                                comboBoxInterface.Items.Add("J2534");
                                comboBoxInterface.SelectedIndex = 0;
                            }
                            // Several subkeys may report the same Name; this check keeps each name
                            // listed once, and resetting the index keeps the first one selected.
                            if (!comboBoxDevice.Items.Contains(regiKey.GetValue("Name", "").ToString()))
                            {
                                // Does not exist
                                comboBoxDevice.Items.Add(regiKey.GetValue("Name", "").ToString());
                                comboBoxDevice.SelectedIndex = 0;
                            }
                            break;
                        default:
                            break;
                    }
                    regiKey.Close();
                }
            }
            regiVSA.Close();

            // This is also reached when the key exists but no subkey matched, so the result stays
            // Cancel.
            if (comboBoxInterface.Items.Count == 0 ||
                comboBoxDevice.Items.Count == 0)
            {
                MessageBox.Show("Driver(s) for supported SolbeVik device(s) not installed.", "Error");

                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void shinyButtonOK_MouseHover(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void shinyButtonOK_MouseLeave(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void usersManualMenuItem_Click(object sender, System.EventArgs e)
        {
            InternetConnectionState flags = 0;
            bool bInternetConnection = InternetGetConnectedState(ref flags, 0);
            // When this is false, the manual is not opened and an error message is shown instead.
            if (bInternetConnection == true)
            {
                // Manual location
                System.Diagnostics.Process.Start("https://www.brasanix.com/wp-content/uploads/Data-Recorder-Manual.pdf");
            }
            else
            {
                MessageBox.Show("Help Manual Error\nSorry, something went wrong. Please check your network connection and try again.\n", "Error");
            }
        }

        private void versionInformationMenuItem_Click(object sender, System.EventArgs e)
        {
            // Version Information
            AboutBox formAboutBox = new AboutBox();
            // Show is modeless, so this form stays usable while the about box is open.
            formAboutBox.Show();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelect));
            this.comboBoxInterface = new System.Windows.Forms.ComboBox();
            this.comboBoxDevice = new System.Windows.Forms.ComboBox();
            this.labelDevice = new System.Windows.Forms.Label();
            this.labelInterface = new System.Windows.Forms.Label();
            this.shinyButtonOK = new Buttons.ShinyButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usersManualMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionInformationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BottomBorder = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BottomBorder)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxInterface
            // 
            this.comboBoxInterface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInterface.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxInterface.FormattingEnabled = true;
            this.comboBoxInterface.Location = new System.Drawing.Point(15, 93);
            this.comboBoxInterface.Name = "comboBoxInterface";
            this.comboBoxInterface.Size = new System.Drawing.Size(255, 24);
            this.comboBoxInterface.TabIndex = 13;
            this.comboBoxInterface.Visible = false;
            // 
            // comboBoxDevice
            // 
            this.comboBoxDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxDevice.FormattingEnabled = true;
            this.comboBoxDevice.Location = new System.Drawing.Point(15, 46);
            this.comboBoxDevice.Name = "comboBoxDevice";
            this.comboBoxDevice.Size = new System.Drawing.Size(255, 24);
            this.comboBoxDevice.TabIndex = 14;
            // 
            // labelDevice
            // 
            this.labelDevice.AutoSize = true;
            this.labelDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDevice.Location = new System.Drawing.Point(15, 30);
            this.labelDevice.Name = "labelDevice";
            this.labelDevice.Size = new System.Drawing.Size(57, 16);
            this.labelDevice.TabIndex = 15;
            this.labelDevice.Text = "Device";
            // 
            // labelInterface
            // 
            this.labelInterface.AutoSize = true;
            this.labelInterface.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInterface.Location = new System.Drawing.Point(15, 74);
            this.labelInterface.Name = "labelInterface";
            this.labelInterface.Size = new System.Drawing.Size(68, 16);
            this.labelInterface.TabIndex = 16;
            this.labelInterface.Text = "Interface";
            this.labelInterface.Visible = false;
            // 
            // shinyButtonOK
            // 
            this.shinyButtonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shinyButtonOK.ForeColor = System.Drawing.Color.White;
            this.shinyButtonOK.GradientBottom = System.Drawing.Color.DimGray;
            this.shinyButtonOK.GradientTop = System.Drawing.Color.Green;
            this.shinyButtonOK.Location = new System.Drawing.Point(93, 124);
            this.shinyButtonOK.Name = "shinyButtonOK";
            this.shinyButtonOK.Size = new System.Drawing.Size(99, 26);
            this.shinyButtonOK.TabIndex = 11;
            this.shinyButtonOK.Text = "OK";
            this.shinyButtonOK.UseVisualStyleBackColor = true;
            this.shinyButtonOK.Click += new System.EventHandler(this.shinyButtonOK_Click);
            this.shinyButtonOK.MouseLeave += new System.EventHandler(this.shinyButtonOK_MouseLeave);
            this.shinyButtonOK.MouseHover += new System.EventHandler(this.shinyButtonOK_MouseHover);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(284, 24);
            this.menuStrip1.TabIndex = 17;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.usersManualMenuItem,
            this.versionInformationMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // usersManualMenuItem
            // 
            this.usersManualMenuItem.Name = "usersManualMenuItem";
            this.usersManualMenuItem.Size = new System.Drawing.Size(178, 22);
            this.usersManualMenuItem.Text = "User\'s Manual";
            this.usersManualMenuItem.Click += new System.EventHandler(this.usersManualMenuItem_Click);
            // 
            // versionInformationMenuItem
            // 
            this.versionInformationMenuItem.Name = "versionInformationMenuItem";
            this.versionInformationMenuItem.Size = new System.Drawing.Size(178, 22);
            this.versionInformationMenuItem.Text = "Version Information";
            this.versionInformationMenuItem.Click += new System.EventHandler(this.versionInformationMenuItem_Click);
            // 
            // BottomBorder
            // 
            this.BottomBorder.Image = ((System.Drawing.Image)(resources.GetObject("BottomBorder.Image")));
            this.BottomBorder.Location = new System.Drawing.Point(0, 159);
            this.BottomBorder.Margin = new System.Windows.Forms.Padding(0);
            this.BottomBorder.Name = "BottomBorder";
            this.BottomBorder.Size = new System.Drawing.Size(284, 32);
            this.BottomBorder.TabIndex = 18;
            this.BottomBorder.TabStop = false;
            // 
            // FormSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 177);
            this.Controls.Add(this.BottomBorder);
            this.Controls.Add(this.labelInterface);
            this.Controls.Add(this.labelDevice);
            this.Controls.Add(this.comboBoxDevice);
            this.Controls.Add(this.comboBoxInterface);
            this.Controls.Add(this.shinyButtonOK);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Recorder - Configuration";
            this.Load += new System.EventHandler(this.FormSelect_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BottomBorder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Buttons.ShinyButton shinyButtonOK;
        private System.Windows.Forms.ComboBox comboBoxInterface;
        private System.Windows.Forms.ComboBox comboBoxDevice;
        private System.Windows.Forms.Label labelDevice;
        private System.Windows.Forms.Label labelInterface;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usersManualMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionInformationMenuItem;
        private System.Windows.Forms.PictureBox BottomBorder;
    }
}
