namespace UserInterfaceLayer
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.LoadFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.SystemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DisconnectSensorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.WriteConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReadConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.SaveConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LoadConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetupDetectionZoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetupBlindZoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewDetectionZoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewBlindZoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewCombinedZonesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelBlank = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripConnectionStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.MenuStrip1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // LoadFileDialog
            // 
            this.LoadFileDialog.DefaultExt = "bcf";
            this.LoadFileDialog.Filter = "Backsense Configuration File| *.bcf";
            this.LoadFileDialog.InitialDirectory = "Documents";
            this.LoadFileDialog.Title = "Load Backsense Configuration File";
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.DefaultExt = "bcf";
            this.SaveFileDialog.FileName = "BS8100Configuration";
            this.SaveFileDialog.Filter = "Backsense Configuration File| *.bcf";
            this.SaveFileDialog.InitialDirectory = "Documents";
            this.SaveFileDialog.Title = "Save Backsense Configuration File";
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.MenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SystemToolStripMenuItem,
            this.SetupToolStripMenuItem,
            this.ViewToolStripMenuItem,
            this.HelpToolStripMenuItem});
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.MenuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.MenuStrip1.TabIndex = 1;
            this.MenuStrip1.Text = "MenuStrip1";
            // 
            // SystemToolStripMenuItem
            // 
            this.SystemToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ConnectToolStripMenuItem,
            this.DisconnectSensorToolStripMenuItem,
            this.toolStripSeparator1,
            this.WriteConfigurationToolStripMenuItem,
            this.ReadConfigurationToolStripMenuItem,
            this.toolStripSeparator2,
            this.SaveConfigurationToolStripMenuItem,
            this.LoadConfigurationToolStripMenuItem,
            this.toolStripSeparator3,
            this.ExitToolStripMenuItem});
            this.SystemToolStripMenuItem.Name = "SystemToolStripMenuItem";
            this.SystemToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.SystemToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Y)));
            this.SystemToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.SystemToolStripMenuItem.Text = "S&ystem";
            // 
            // ConnectToolStripMenuItem
            // 
            this.ConnectToolStripMenuItem.Name = "ConnectToolStripMenuItem";
            this.ConnectToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.ConnectToolStripMenuItem.Text = "Connect";
            this.ConnectToolStripMenuItem.Click += new System.EventHandler(this.ConnectToolStripMenuItem_Click);
            // 
            // DisconnectSensorToolStripMenuItem
            // 
            this.DisconnectSensorToolStripMenuItem.Enabled = false;
            this.DisconnectSensorToolStripMenuItem.Name = "DisconnectSensorToolStripMenuItem";
            this.DisconnectSensorToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.DisconnectSensorToolStripMenuItem.Text = "Disconnect";
            this.DisconnectSensorToolStripMenuItem.Click += new System.EventHandler(this.DisconnectSensorToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // WriteConfigurationToolStripMenuItem
            // 
            this.WriteConfigurationToolStripMenuItem.Enabled = false;
            this.WriteConfigurationToolStripMenuItem.Name = "WriteConfigurationToolStripMenuItem";
            this.WriteConfigurationToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.WriteConfigurationToolStripMenuItem.Text = "Write Configuration";
            this.WriteConfigurationToolStripMenuItem.Click += new System.EventHandler(this.WriteConfigurationToolStripMenuItem_Click);
            // 
            // ReadConfigurationToolStripMenuItem
            // 
            this.ReadConfigurationToolStripMenuItem.Enabled = false;
            this.ReadConfigurationToolStripMenuItem.Name = "ReadConfigurationToolStripMenuItem";
            this.ReadConfigurationToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.ReadConfigurationToolStripMenuItem.Text = "Read Configuration";
            this.ReadConfigurationToolStripMenuItem.Click += new System.EventHandler(this.ReadConfigurationToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // SaveConfigurationToolStripMenuItem
            // 
            this.SaveConfigurationToolStripMenuItem.Name = "SaveConfigurationToolStripMenuItem";
            this.SaveConfigurationToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.SaveConfigurationToolStripMenuItem.Text = "Save Configuration";
            this.SaveConfigurationToolStripMenuItem.Click += new System.EventHandler(this.SaveConfigurationToolStripMenuItem_Click);
            // 
            // LoadConfigurationToolStripMenuItem
            // 
            this.LoadConfigurationToolStripMenuItem.Name = "LoadConfigurationToolStripMenuItem";
            this.LoadConfigurationToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.LoadConfigurationToolStripMenuItem.Text = "Load Configuration";
            this.LoadConfigurationToolStripMenuItem.Click += new System.EventHandler(this.LoadConfigurationToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.ExitToolStripMenuItem.Text = "Exit";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // SetupToolStripMenuItem
            // 
            this.SetupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SetupDetectionZoneToolStripMenuItem,
            this.SetupBlindZoneToolStripMenuItem});
            this.SetupToolStripMenuItem.Name = "SetupToolStripMenuItem";
            this.SetupToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
            this.SetupToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.SetupToolStripMenuItem.Text = "&Setup";
            // 
            // SetupDetectionZoneToolStripMenuItem
            // 
            this.SetupDetectionZoneToolStripMenuItem.Name = "SetupDetectionZoneToolStripMenuItem";
            this.SetupDetectionZoneToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.SetupDetectionZoneToolStripMenuItem.Text = "Detection Zone";
            this.SetupDetectionZoneToolStripMenuItem.Click += new System.EventHandler(this.SetupDetectionZoneToolStripMenuItem_Click);
            // 
            // SetupBlindZoneToolStripMenuItem
            // 
            this.SetupBlindZoneToolStripMenuItem.Name = "SetupBlindZoneToolStripMenuItem";
            this.SetupBlindZoneToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.SetupBlindZoneToolStripMenuItem.Text = "Blind Zone";
            this.SetupBlindZoneToolStripMenuItem.Click += new System.EventHandler(this.SetupBlindZoneToolStripMenuItem_Click);
            // 
            // ViewToolStripMenuItem
            // 
            this.ViewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ViewDetectionZoneToolStripMenuItem,
            this.ViewBlindZoneToolStripMenuItem,
            this.ViewCombinedZonesToolStripMenuItem});
            this.ViewToolStripMenuItem.Name = "ViewToolStripMenuItem";
            this.ViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.V)));
            this.ViewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.ViewToolStripMenuItem.Text = "&View";
            // 
            // ViewDetectionZoneToolStripMenuItem
            // 
            this.ViewDetectionZoneToolStripMenuItem.Name = "ViewDetectionZoneToolStripMenuItem";
            this.ViewDetectionZoneToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.ViewDetectionZoneToolStripMenuItem.Text = "Detection Zone";
            this.ViewDetectionZoneToolStripMenuItem.Click += new System.EventHandler(this.ViewDetectionZoneToolStripMenuItem_Click);
            // 
            // ViewBlindZoneToolStripMenuItem
            // 
            this.ViewBlindZoneToolStripMenuItem.Name = "ViewBlindZoneToolStripMenuItem";
            this.ViewBlindZoneToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.ViewBlindZoneToolStripMenuItem.Text = "Blind Zone";
            this.ViewBlindZoneToolStripMenuItem.Click += new System.EventHandler(this.ViewBlindZoneToolStripMenuItem_Click);
            // 
            // ViewCombinedZonesToolStripMenuItem
            // 
            this.ViewCombinedZonesToolStripMenuItem.Name = "ViewCombinedZonesToolStripMenuItem";
            this.ViewCombinedZonesToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.ViewCombinedZonesToolStripMenuItem.Text = "Combined Zones";
            this.ViewCombinedZonesToolStripMenuItem.Click += new System.EventHandler(this.ViewCombinedZonesToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AboutToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H)));
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.HelpToolStripMenuItem.Text = "&Help";
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.AboutToolStripMenuItem.Text = "About";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelBlank,
            this.toolStripConnectionStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 707);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabelBlank
            // 
            this.toolStripStatusLabelBlank.Name = "toolStripStatusLabelBlank";
            this.toolStripStatusLabelBlank.Size = new System.Drawing.Size(914, 17);
            this.toolStripStatusLabelBlank.Spring = true;
            // 
            // toolStripConnectionStatus
            // 
            this.toolStripConnectionStatus.Name = "toolStripConnectionStatus";
            this.toolStripConnectionStatus.Size = new System.Drawing.Size(79, 17);
            this.toolStripConnectionStatus.Text = "Disconnected";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.MenuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.MenuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinimumSize = new System.Drawing.Size(500, 250);
            this.Name = "MainForm";
            this.Text = "BS-8100 Configuration Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog LoadFileDialog;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.MenuStrip MenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem SystemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ConnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DisconnectSensorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WriteConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReadConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LoadConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViewDetectionZoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViewBlindZoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SetupDetectionZoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SetupBlindZoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripConnectionStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelBlank;
        private System.Windows.Forms.ToolStripMenuItem ViewCombinedZonesToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList1;
    }
}
