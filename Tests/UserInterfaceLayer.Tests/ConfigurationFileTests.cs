/*
 * Saves the zone settings through the menu to the file that the ProgramWindow dialog answer
 * supplies, then changes them and loads the file back. It checks the static configurations, the
 * setup form and the view after the load. A second test feeds a plain text file to the loader.
 * Each test names its file with a new Guid in the temp folder and deletes it in finally, so a
 * failed assertion still removes the file.
 */
using Models;
using UserInterfaceLayer.SetupForms;
using UserInterfaceLayer.Tests.Helpers;
using UserInterfaceLayer.ViewForms;

namespace UserInterfaceLayer.Tests
{
    public class ConfigurationFileTests
    {
        [Fact]
        public void ASavedConfigurationLoadsBackIntoTheOpenForms()
        {
            string file = Path.Combine(Path.GetTempPath(), $"{Guid.NewGuid()}.bcf");
            try
            {
                using ProgramWindow program = new ProgramWindow { FileToChoose = file };
                program.Click("SetupDetectionZoneToolStripMenuItem");
                program.Click("ViewDetectionZoneToolStripMenuItem");
                DetectionZoneSetup setup = program.Child<DetectionZoneSetup>();
                ProgramWindow.Find<RadioButton>(setup, "rdbDetectionQuickZone15m").PerformClick();
                ProgramWindow.Find<Button>(setup, "btnDetectionZoneSetupApply").PerformClick();
                // This is set straight on the static object rather than through a form, so the
                // saved file must take it from MainForm.blindZoneConfiguration itself.
                MainForm.blindZoneConfiguration.BlindCellsSelection = new[] { 3, 4, 0, 0, 0, 0, 0, 0, 0, 0 };

                program.Click("SaveConfigurationToolStripMenuItem");

                ProgramWindow.Find<RadioButton>(setup, "rdbDetectionQuickZone5m").PerformClick();
                ProgramWindow.Find<Button>(setup, "btnDetectionZoneSetupApply").PerformClick();
                // The flag is cleared so that the true asserted after loading can only come from
                // the load.
                program.Main.doesDeviceNeedUpdating = false;

                program.Click("LoadConfigurationToolStripMenuItem");

                // The 15 m quick zone saved earlier comes back as five 3 m zones (5 × 3 = 15),
                // replacing the 5 m zone applied after saving.
                Assert.Equal(new float[] { 3, 3, 3, 3, 3 }, MainForm.detectionZoneConfiguration.DetectionZoneLengths);
                Assert.Equal(5f, MainForm.detectionZoneConfiguration.DetectionZoneWidth);
                Assert.Equal(new[] { 3, 4, 0, 0, 0, 0, 0, 0, 0, 0 }, MainForm.blindZoneConfiguration.BlindCellsSelection);
                Assert.True(program.Main.doesDeviceNeedUpdating);
                Assert.Equal(3f, ProgramWindow.Find<ComboBox>(setup, "cmbDetectionZone1").SelectedValue);
                Assert.Equal("15.0 m", ProgramWindow.Find<Label>(program.Child<DetectionZoneView>(), "lblDetectionAreaLengthValue").Text);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AFileThatIsNotAConfigurationIsReportedAndChangesNothing()
        {
            string file = Path.Combine(Path.GetTempPath(), $"{Guid.NewGuid()}.bcf");
            File.WriteAllText(file, "not a configuration");
            try
            {
                using ProgramWindow program = new ProgramWindow { FileToChoose = file };
                // The reference is held so Assert.Same can show that the failed load kept the very
                // same object instead of replacing it.
                DetectionZoneConfiguration before = MainForm.detectionZoneConfiguration;

                program.Click("LoadConfigurationToolStripMenuItem");

                Assert.Equal(new[] { "Error Loading" }, program.MessageCaptions);
                Assert.Same(before, MainForm.detectionZoneConfiguration);
                Assert.False(program.Main.doesDeviceNeedUpdating);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
