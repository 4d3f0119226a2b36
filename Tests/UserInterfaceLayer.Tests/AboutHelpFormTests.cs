/*
 * Checks that the About menu item opens one AboutHelpForm child, brings back that same form on a
 * second click, and shows the main window's text and the assembly version. Once that form is
 * closed, a further click creates a new one.
 */
using UserInterfaceLayer.HelpForms;
using UserInterfaceLayer.Tests.Helpers;

namespace UserInterfaceLayer.Tests
{
    public class AboutHelpFormTests
    {
        [Fact]
        public void AboutOpensOnceWithTheTitleAndVersionAndAgainAfterClosing()
        {
            using ProgramWindow program = new ProgramWindow();

            program.Click("AboutToolStripMenuItem");
            AboutHelpForm about = program.Child<AboutHelpForm>();
            program.Click("AboutToolStripMenuItem");

            // Child uses SingleOrDefault, so a second AboutHelpForm among the children would throw
            // before this comparison is reached.
            Assert.Same(about, program.Child<AboutHelpForm>());
            Assert.Equal(program.Main.Text, ProgramWindow.Find<Label>(about, "lblTitle").Text);
            Assert.Equal($"Version {typeof(MainForm).Assembly.GetName().Version}", ProgramWindow.Find<Label>(about, "lblVersion").Text);

            ProgramWindow.Find<Button>(about, "btnAboutHelpFormClose").PerformClick();
            Application.DoEvents();
            program.Click("AboutToolStripMenuItem");

            Assert.NotNull(program.Child<AboutHelpForm>());
            Assert.NotSame(about, program.Child<AboutHelpForm>());
        }
    }
}
