using System.IO.Ports;

namespace UserInterfaceLayer.ComPortForms
{
    /// <summary>
    /// Child form that lists this computer's serial ports. Choosing one sets the port MainForm
    /// connects on; the user then clicks Connect again.
    /// </summary>
    public class ComPortSetup : Form
    {
        private Label lblComPort;
        private ListBox lstComPorts;
        private Button btnComPortSetupOk;
        private Button btnComPortSetupCancel;

        public ComPortSetup()
        {
            InitializeComponent();
        }

        private void ComPortSetup_Load(object sender, EventArgs e)
        {
            // The list is filled only on Load, so a port added later shows only when the form is
            // opened again.
            lstComPorts.Items.AddRange(SerialPort.GetPortNames());
        }

        private void btnComPortSetupOk_Click(object sender, EventArgs e)
        {
            // With no port chosen the form stays open, so the choice can still be made.
            if (lstComPorts.SelectedItem is string portName)
            {
                (MdiParent as MainForm).SelectedComPort.SelectedComPort = portName;
                // Only the choice is stored here; connecting waits for the next Connect click.
                Close();
            }
        }

        private void btnComPortSetupCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves the chosen port as it was.
            Close();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComPortSetup));
            lblComPort = new Label();
            lstComPorts = new ListBox();
            btnComPortSetupOk = new Button();
            btnComPortSetupCancel = new Button();
            SuspendLayout();
            // 
            // lblComPort
            // 
            lblComPort.AutoSize = true;
            lblComPort.Location = new Point(12, 9);
            lblComPort.Name = "lblComPort";
            lblComPort.Text = "Com Port:";
            // 
            // lstComPorts
            // 
            lstComPorts.Location = new Point(12, 30);
            lstComPorts.Name = "lstComPorts";
            lstComPorts.Size = new Size(200, 95);
            lstComPorts.TabIndex = 0;
            // 
            // btnComPortSetupOk
            // 
            btnComPortSetupOk.Location = new Point(36, 135);
            btnComPortSetupOk.Name = "btnComPortSetupOk";
            btnComPortSetupOk.Size = new Size(80, 23);
            btnComPortSetupOk.TabIndex = 1;
            btnComPortSetupOk.Text = "OK";
            btnComPortSetupOk.UseVisualStyleBackColor = true;
            btnComPortSetupOk.Click += btnComPortSetupOk_Click;
            // 
            // btnComPortSetupCancel
            // 
            btnComPortSetupCancel.Location = new Point(122, 135);
            btnComPortSetupCancel.Name = "btnComPortSetupCancel";
            btnComPortSetupCancel.Size = new Size(80, 23);
            btnComPortSetupCancel.TabIndex = 2;
            btnComPortSetupCancel.Text = "Cancel";
            btnComPortSetupCancel.UseVisualStyleBackColor = true;
            btnComPortSetupCancel.Click += btnComPortSetupCancel_Click;
            // 
            // ComPortSetup
            // 
            AcceptButton = btnComPortSetupOk;
            CancelButton = btnComPortSetupCancel;
            ClientSize = new Size(224, 170);
            Controls.Add(btnComPortSetupCancel);
            Controls.Add(btnComPortSetupOk);
            Controls.Add(lstComPorts);
            Controls.Add(lblComPort);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ComPortSetup";
            Tag = "UserInterfaceLayer.ComPortForms.ComPortSetup";
            Text = "Setup - Com Port";
            Load += ComPortSetup_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
