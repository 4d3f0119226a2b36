using System.Reflection;

namespace UserInterfaceLayer.HelpForms
{
    /// <summary>
    /// Child form that shows the program's title and the version of the running assembly.
    /// </summary>
    public class AboutHelpForm : Form
    {
        private Label lblTitle;
        private Label lblVersion;
        private Button btnAboutHelpFormClose;

        public AboutHelpForm()
        {
            InitializeComponent();
        }

        private void AboutHelpForm_Load(object sender, EventArgs e)
        {
            // The title is the MDI parent's, so it is only known once the form has a parent.
            lblTitle.Text = MdiParent.Text;
            // The version of the assembly that holds this form, which the test expects to match
            // MainForm's.
            lblVersion.Text = $"Version {Assembly.GetExecutingAssembly().GetName().Version}";
        }

        private void btnAboutHelpFormClose_Click(object sender, EventArgs e)
        {
            // Closing disposes this instance, so the menu makes a new form the next time.
            Close();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutHelpForm));
            lblTitle = new Label();
            lblVersion = new Label();
            btnAboutHelpFormClose = new Button();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            lblTitle.Location = new Point(12, 15);
            lblTitle.Name = "lblTitle";
            // 
            // lblVersion
            // 
            lblVersion.AutoSize = true;
            lblVersion.Location = new Point(12, 50);
            lblVersion.Name = "lblVersion";
            // 
            // btnAboutHelpFormClose
            // 
            btnAboutHelpFormClose.Location = new Point(212, 80);
            btnAboutHelpFormClose.Name = "btnAboutHelpFormClose";
            btnAboutHelpFormClose.Size = new Size(80, 23);
            btnAboutHelpFormClose.TabIndex = 0;
            btnAboutHelpFormClose.Text = "OK";
            btnAboutHelpFormClose.UseVisualStyleBackColor = true;
            btnAboutHelpFormClose.Click += btnAboutHelpFormClose_Click;
            // 
            // AboutHelpForm
            // 
            AcceptButton = btnAboutHelpFormClose;
            ClientSize = new Size(304, 115);
            Controls.Add(btnAboutHelpFormClose);
            Controls.Add(lblVersion);
            Controls.Add(lblTitle);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutHelpForm";
            Tag = "UserInterfaceLayer.HelpForms.AboutHelpForm";
            Text = "About";
            Load += AboutHelpForm_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
