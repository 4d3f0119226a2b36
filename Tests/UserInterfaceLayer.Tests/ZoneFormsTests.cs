/*
 * Drives the zone setup forms and the three views through the menus. It checks MainForm's static
 * detection and blind zone configurations, the doesDeviceNeedUpdating flag, the captions
 * ProgramWindow collects, and the length and width labels the views draw. Hand-picked combo box
 * entries go through ProgramWindow.Pick so that SelectionChangeCommitted fires as for a user's
 * choice; quick zone radio buttons and the Apply and Cancel buttons are clicked. The assembly
 * attribute turns off parallel runs for the whole test assembly, so no two tests act on the same
 * static configurations and open forms at once.
 */
using Models;
using UserInterfaceLayer.SetupForms;
using UserInterfaceLayer.Tests.Helpers;
using UserInterfaceLayer.ViewForms;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UserInterfaceLayer.Tests
{
    public class ZoneFormsTests
    {
        [Fact]
        public void EachSetupFormAndViewOpensFromItsMenuShowingTheDefaults()
        {
            using ProgramWindow program = new ProgramWindow();

            program.Click("SetupDetectionZoneToolStripMenuItem");
            program.Click("SetupBlindZoneToolStripMenuItem");
            program.Click("ViewDetectionZoneToolStripMenuItem");
            program.Click("ViewBlindZoneToolStripMenuItem");
            program.Click("ViewCombinedZonesToolStripMenuItem");

            Assert.Empty(program.MessageCaptions);
            Assert.Equal("Disconnected", program.Status);
            DetectionZoneSetup detectionZoneSetup = program.Child<DetectionZoneSetup>();
            // By default zone 1 is 2 m and the width 4 m, so the detection view shows 5 × 2 = 10.0
            // m and the combined view 4.0 m. The blind zones default to 1 m each, as checked after
            // a refused quick zone below, which gives 5.0 m.
            Assert.Equal(2f, ProgramWindow.Find<ComboBox>(detectionZoneSetup, "cmbDetectionZone1").SelectedValue);
            Assert.Equal(4f, ProgramWindow.Find<ComboBox>(detectionZoneSetup, "cmbDetectionZoneWidth").SelectedValue);
            Assert.Equal(2.5f, ProgramWindow.Find<ComboBox>(program.Child<BlindZoneSetup>(), "cmbBlindZone").SelectedValue);
            Assert.Equal("10.0 m", ProgramWindow.Find<Label>(program.Child<DetectionZoneView>(), "lblDetectionAreaLengthValue").Text);
            Assert.Equal("5.0 m", ProgramWindow.Find<Label>(program.Child<BlindZoneView>(), "lblBlindAreaLengthValue").Text);
            Assert.Equal("4.0 m", ProgramWindow.Find<Label>(program.Child<CombinedZonesView>(), "lblDetectionAreaWidthValue").Text);
        }

        [Fact]
        public void DetectionQuickZoneAndApplyRedrawTheOpenViewsAndRaiseTheWidthToItsMinimum()
        {
            using ProgramWindow program = new ProgramWindow();
            program.Click("SetupDetectionZoneToolStripMenuItem");
            program.Click("ViewDetectionZoneToolStripMenuItem");
            program.Click("ViewCombinedZonesToolStripMenuItem");
            DetectionZoneSetup setup = program.Child<DetectionZoneSetup>();

            // The 20 m quick zone splits into five 4 m zones.
            ProgramWindow.Find<RadioButton>(setup, "rdbDetectionQuickZone20m").PerformClick();
            ProgramWindow.Find<Button>(setup, "btnDetectionZoneSetupApply").PerformClick();

            // 20 m allows no width below 6.0, so the default 4.0 is raised with a warning.
            Assert.Equal(new[] { "Setup Changed" }, program.MessageCaptions);
            Assert.Equal(new float[] { 4, 4, 4, 4, 4 }, MainForm.detectionZoneConfiguration.DetectionZoneLengths);
            Assert.Equal(6f, MainForm.detectionZoneConfiguration.DetectionZoneWidth);
            // Apply marks the device as needing a write.
            Assert.True(program.Main.doesDeviceNeedUpdating);
            Assert.Equal("20.0 m", ProgramWindow.Find<Label>(program.Child<DetectionZoneView>(), "lblDetectionAreaLengthValue").Text);
            Assert.Equal("6.0 m", ProgramWindow.Find<Label>(program.Child<CombinedZonesView>(), "lblDetectionAreaWidthValue").Text);
        }

        [Fact]
        public void DetectionZonesPickedByHandBelowOneMetreAreRefused()
        {
            using ProgramWindow program = new ProgramWindow();
            program.Click("SetupDetectionZoneToolStripMenuItem");
            ComboBox zone1 = ProgramWindow.Find<ComboBox>(program.Child<DetectionZoneSetup>(), "cmbDetectionZone1");

            // A value below 1 m is refused with Invalid Setup, and the box goes back to its
            // previous 2 m.
            ProgramWindow.Pick(zone1, 0.6f);

            Assert.Equal(new[] { "Invalid Setup" }, program.MessageCaptions);
            Assert.Equal(2f, zone1.SelectedValue);

            // 5 m plus the four other 2 m zones gives the 13 m total.
            ProgramWindow.Pick(zone1, 5f);

            // Each zone may take what is left of 60 m: 60 - 13 + 2 for zone 2.
            Assert.Equal(13f, MainForm.detectionZoneConfiguration.TotalDetectionLengthUsed);
            Assert.Equal(49f, MainForm.detectionZoneConfiguration.DetectionZoneMaximumValue[1]);
        }

        [Fact]
        public void AShorterDetectionZoneTakesTheBlindZoneInsideItOnApply()
        {
            using ProgramWindow program = new ProgramWindow();
            program.Click("SetupDetectionZoneToolStripMenuItem");
            DetectionZoneSetup setup = program.Child<DetectionZoneSetup>();

            // The 4 m quick zone gives five 0.8 m zones. With a 2 m width, the detection zone is
            // shorter and narrower than the default 5 m, 2.5 m wide blind zone, whose lengths and
            // width it replaces on Apply.
            ProgramWindow.Find<RadioButton>(setup, "rdbDetectionQuickZone4m").PerformClick();
            ProgramWindow.Pick(ProgramWindow.Find<ComboBox>(setup, "cmbDetectionZoneWidth"), 2f);
            ProgramWindow.Find<Button>(setup, "btnDetectionZoneSetupApply").PerformClick();

            Assert.Equal(new float[] { 0.8f, 0.8f, 0.8f, 0.8f, 0.8f }, MainForm.blindZoneConfiguration.BlindZoneLengths);
            Assert.Equal(2f, MainForm.blindZoneConfiguration.BlindZoneWidth);
        }

        [Fact]
        public void BlindQuickZoneCellsAndApplyRedrawTheBlindZoneView()
        {
            using ProgramWindow program = new ProgramWindow();
            program.Click("SetupBlindZoneToolStripMenuItem");
            program.Click("ViewBlindZoneToolStripMenuItem");
            BlindZoneSetup setup = program.Child<BlindZoneSetup>();

            // The 10 m quick zone gives five 2 m blind zones, and cells 2 and 7 are checked before
            // Apply.
            ProgramWindow.Find<RadioButton>(setup, "rdbBlindQuickZone10m").PerformClick();
            ProgramWindow.Find<CheckBox>(setup, "chbBlindCell2").Checked = true;
            ProgramWindow.Find<CheckBox>(setup, "chbBlindCell7").Checked = true;
            ProgramWindow.Find<Button>(setup, "btnBlindZoneSetupApply").PerformClick();

            BlindZoneConfiguration applied = MainForm.blindZoneConfiguration;
            Assert.Equal(new float[] { 2, 2, 2, 2, 2 }, applied.BlindZoneLengths);
            // The selection lists cell 7 ahead of cell 2 although cell 2 was checked first, and
            // the eight unused slots stay 0.
            Assert.Equal(new[] { 7, 2, 0, 0, 0, 0, 0, 0, 0, 0 }, applied.BlindCellsSelection);
            Assert.Equal("10.0 m", ProgramWindow.Find<Label>(program.Child<BlindZoneView>(), "lblBlindAreaLengthValue").Text);
            // Blind zone Apply marks the device as needing a write, as detection Apply does.
            Assert.True(program.Main.doesDeviceNeedUpdating);
        }

        [Fact]
        public void BlindZoneChoicesPastTheRulesAreRefused()
        {
            using ProgramWindow program = new ProgramWindow();
            program.Click("SetupBlindZoneToolStripMenuItem");
            BlindZoneSetup setup = program.Child<BlindZoneSetup>();

            // 15 m of blind zone does not fit in the 10 m detection zone.
            ProgramWindow.Find<RadioButton>(setup, "rdbBlindQuickZone15m").PerformClick();

            // The refused quick zone leaves the default 1 m zones in place and its radio button
            // unchecked.
            Assert.Equal(new float[] { 1, 1, 1, 1, 1 }, MainForm.blindZoneConfiguration.BlindZoneLengths);
            Assert.False(ProgramWindow.Find<RadioButton>(setup, "rdbBlindQuickZone15m").Checked);

            // An eleventh blind cell is unchecked again.
            for (int cell = 1; cell <= 11; cell++)
                ProgramWindow.Find<CheckBox>(setup, $"chbBlindCell{cell}").Checked = true;

            Assert.False(ProgramWindow.Find<CheckBox>(setup, "chbBlindCell11").Checked);
            // One Invalid Setup comes from the refused quick zone and one from the eleventh cell.
            Assert.Equal(new[] { "Invalid Setup", "Invalid Setup" }, program.MessageCaptions);
        }

        [Fact]
        public void BlindZoneLengthsPickedByHandRebuildTheWidthList()
        {
            using ProgramWindow program = new ProgramWindow();
            program.Click("SetupBlindZoneToolStripMenuItem");
            BlindZoneSetup setup = program.Child<BlindZoneSetup>();
            ComboBox width = ProgramWindow.Find<ComboBox>(setup, "cmbBlindZone");

            // 2.5 m and four 0.6 m zones make 4.9 m, which allows 2.0 m.
            ProgramWindow.Find<RadioButton>(setup, "rdbBlindQuickZone3m").PerformClick();
            ProgramWindow.Pick(ProgramWindow.Find<ComboBox>(setup, "cmbBlindZone1"), 2.5f);

            // The pick goes through without a message and reaches the configuration.
            ProgramWindow.Pick(width, 2f);

            Assert.Empty(program.MessageCaptions);
            Assert.Equal(2f, MainForm.blindZoneConfiguration.BlindZoneWidth);

            // 8.4 m allows no width below 3.5 m.
            ProgramWindow.Pick(ProgramWindow.Find<ComboBox>(setup, "cmbBlindZone1"), 6f);

            // Zone 1 at 6 m with four 0.6 m zones gives the 8.4 m, so the 2 m width already chosen
            // is raised in both the box and the configuration.
            Assert.Equal(new[] { "Setup Changed" }, program.MessageCaptions);
            Assert.Equal(3.5f, width.SelectedValue);
            Assert.Equal(3.5f, MainForm.blindZoneConfiguration.BlindZoneWidth);
        }

        [Fact]
        public void CancelInTheBlindZoneFormPutsBackWhatWasLastApplied()
        {
            using ProgramWindow program = new ProgramWindow();
            program.Click("SetupBlindZoneToolStripMenuItem");
            BlindZoneSetup setup = program.Child<BlindZoneSetup>();

            ProgramWindow.Find<RadioButton>(setup, "rdbBlindQuickZone10m").PerformClick();
            // Cancel without Apply leaves the default 1 m zones.
            ProgramWindow.Find<Button>(setup, "btnBlindZoneSetupCancel").PerformClick();

            Assert.Equal(new float[] { 1, 1, 1, 1, 1 }, MainForm.blindZoneConfiguration.BlindZoneLengths);

            // A choice made after Apply is put back too.
            program.Click("SetupBlindZoneToolStripMenuItem");
            setup = program.Child<BlindZoneSetup>();
            ProgramWindow.Find<RadioButton>(setup, "rdbBlindQuickZone4m").PerformClick();
            ProgramWindow.Find<Button>(setup, "btnBlindZoneSetupApply").PerformClick();
            ProgramWindow.Find<RadioButton>(setup, "rdbBlindQuickZone10m").PerformClick();
            // Cancel restores the 0.8 m zones of the 4 m quick zone applied before, not the
            // defaults.
            ProgramWindow.Find<Button>(setup, "btnBlindZoneSetupCancel").PerformClick();

            Assert.Equal(new float[] { 0.8f, 0.8f, 0.8f, 0.8f, 0.8f }, MainForm.blindZoneConfiguration.BlindZoneLengths);
        }

        [Fact]
        public void ABlindZoneShorterThanOneMetreIsDrawnInFiveEqualRows()
        {
            using ProgramWindow program = new ProgramWindow();
            program.Click("ViewBlindZoneToolStripMenuItem");
            // Five 0.1 m zones make a 0.5 m blind zone.
            MainForm.blindZoneConfiguration.BlindZoneLengths = new float[] { 0.1f, 0.1f, 0.1f, 0.1f, 0.1f };

            // The event is raised by hand because the lengths were set directly on the static
            // object.
            program.Main.ThrowConfigurationChangedEvent();

            List<int> rows = program.Child<BlindZoneView>().zoneHeights;
            // All five row heights are equal, and each lies between 1 and 385 / 5 = 77.
            Assert.InRange(rows[0], 1, 385 / 5);
            Assert.Equal(Enumerable.Repeat(rows[0], 5), rows);
        }
    }
}
