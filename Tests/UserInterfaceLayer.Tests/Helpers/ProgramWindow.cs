using Microsoft.Extensions.DependencyInjection;

namespace UserInterfaceLayer.Tests.Helpers
{
    /// <summary>
    /// The program as Program.Main joins it: its container and MainForm, shown. Clicks go through
    /// the menus. Message boxes that open meanwhile are noted by caption and closed; a file dialog
    /// is given FileToChoose and confirmed.
    /// </summary>
    public sealed class ProgramWindow : IDisposable
    {
        private readonly System.Windows.Forms.Timer dialogAnswerer = new System.Windows.Forms.Timer { Interval = 50 };

        public ProgramWindow()
        {
            Program.BuildServiceProvider();
            Main = Program.ServiceProvider.GetRequiredService<MainForm>();
            Main.Show();

            dialogAnswerer.Tick += AnswerDialogs;
            dialogAnswerer.Start();
        }

        public MainForm Main { get; }

        public List<string> MessageCaptions { get; } = new List<string>();

        public string FileToChoose { get; set; }

        public string Status => ((StatusStrip)Main.Controls["statusStrip"]).Items["toolStripConnectionStatus"].Text;

        public ToolStripMenuItem MenuItem(string name) =>
            Main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(menu => menu.DropDownItems.OfType<ToolStripMenuItem>()).Single(item => item.Name == name);

        public void Click(string menuItemName)
        {
            MenuItem(menuItemName).PerformClick();
            Application.DoEvents();
        }

        public T Child<T>() where T : Form => Main.MdiChildren.OfType<T>().SingleOrDefault();

        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        /// <summary>
        /// Raises SelectionChangeCommitted as a combo box does when the user picks an entry.
        /// </summary>
        public static void Pick(ComboBox comboBox, object value)
        {
            comboBox.SelectedValue = value;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(comboBox, new object[] { EventArgs.Empty });
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    MessageCaptions.Add(form.Text);
                    form.Close();
                }
                else if (form.GetType().Name == "DialogForm")
                {
                    // The file name box stands above the file type box.
                    form.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = FileToChoose;
                    form.AcceptButton.PerformClick();
                }
            }
        }

        public void Dispose()
        {
            dialogAnswerer.Dispose();
            // Nothing is left unwritten, so closing asks nothing.
            Main.doesDeviceNeedUpdating = false;
            if (Main.port.IsOpen)
                Main.port.Close();
            Main.Close();
            Main.Dispose();
        }
    }
}
