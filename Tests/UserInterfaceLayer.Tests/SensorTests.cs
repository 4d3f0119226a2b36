/*
 * Runs MainForm's connect, read, write and disconnect commands through the menus against the
 * python script that SensorStandIn starts on its own pseudo port. The tests check the status text,
 * which menu items are enabled, the message captions ProgramWindow collects, and the static zone
 * configurations. A read fills those configurations and the open forms and leaves the link up,
 * while a write leaves the link down. The write test then opens a second ProgramWindow on the same
 * SensorStandIn and checks that the configuration after its read matches what the first window
 * wrote.
 */
using Models;
using UserInterfaceLayer.ComPortForms;
using UserInterfaceLayer.SetupForms;
using UserInterfaceLayer.Tests.Helpers;
using UserInterfaceLayer.ViewForms;

namespace UserInterfaceLayer.Tests
{
    /// <summary>
    /// Connect, read, write and disconnect through MainForm's serial code, against the sensor
    /// stand-in.
    /// </summary>
    public class SensorTests
    {
        /// <summary>
        /// This helper only chooses the port and clicks Connect, so each caller asserts on the
        /// outcome itself.
        /// </summary>
        private static void Connect(ProgramWindow program, SensorStandIn sensor)
        {
            program.Main.SelectedComPort.SelectedComPort = sensor.Port;
            program.Click("ConnectToolStripMenuItem");
        }

        [Fact]
        public void ConnectWithNoPortChosenOffersThePortsAndUsesTheOneChosen()
        {
            using SensorStandIn sensor = new SensorStandIn();
            using ProgramWindow program = new ProgramWindow();

            // With no port chosen yet, Connect opens ComPortSetup instead of opening a port.
            program.Click("ConnectToolStripMenuItem");
            ComPortSetup comPortSetup = program.Child<ComPortSetup>();
            // The list is held so its items can still be checked after Cancel closes the form.
            ListBox ports = ProgramWindow.Find<ListBox>(comPortSetup, "lstComPorts");
            ProgramWindow.Find<Button>(comPortSetup, "btnComPortSetupCancel").PerformClick();
            Application.DoEvents();

            Assert.Contains(sensor.Port, ports.Items.Cast<string>());
            Assert.Equal("none", program.Main.SelectedComPort.SelectedComPort);

            program.Click("ConnectToolStripMenuItem");
            comPortSetup = program.Child<ComPortSetup>();
            ProgramWindow.Find<ListBox>(comPortSetup, "lstComPorts").SelectedItem = sensor.Port;
            ProgramWindow.Find<Button>(comPortSetup, "btnComPortSetupOk").PerformClick();
            Application.DoEvents();

            Assert.Null(program.Child<ComPortSetup>());
            // OK only records the port; the link stays down until Connect is clicked again.
            Assert.Equal("Disconnected", program.Status);

            program.Click("ConnectToolStripMenuItem");

            Assert.Equal("Connected", program.Status);
            // Connecting enables Read, Write and Disconnect and disables Connect, the reverse of
            // the state checked after Disconnect.
            Assert.True(program.MenuItem("ReadConfigurationToolStripMenuItem").Enabled);
            Assert.True(program.MenuItem("WriteConfigurationToolStripMenuItem").Enabled);
            Assert.True(program.MenuItem("DisconnectSensorToolStripMenuItem").Enabled);
            Assert.False(program.MenuItem("ConnectToolStripMenuItem").Enabled);
            Assert.Empty(program.MessageCaptions);
        }

        [Fact]
        public void ReadBringsTheSensorsValuesIntoTheOpenFormsAndViews()
        {
            using SensorStandIn sensor = new SensorStandIn();
            using ProgramWindow program = new ProgramWindow();
            // The setup form and the blind view are opened first, so the read's effect on open
            // forms can be checked.
            program.Click("SetupDetectionZoneToolStripMenuItem");
            program.Click("ViewBlindZoneToolStripMenuItem");
            // A detection zone shorter than the blind zone hands its lengths to the blind zone on
            // Apply; the read must still fill the two apart.
            DetectionZoneSetup setup = program.Child<DetectionZoneSetup>();
            ProgramWindow.Find<RadioButton>(setup, "rdbDetectionQuickZone4m").PerformClick();
            ProgramWindow.Find<Button>(setup, "btnDetectionZoneSetupApply").PerformClick();
            Connect(program, sensor);

            program.Click("ReadConfigurationToolStripMenuItem");

            Assert.Equal(new[] { "Message Received Successfully" }, program.MessageCaptions);
            DetectionZoneConfiguration detection = MainForm.detectionZoneConfiguration;
            // Five 2.5 m zones make the 12.5 m total asserted next, and five 0.8 m blind zones
            // make the 4.0 m that the blind view shows.
            Assert.Equal(new[] { 2.5f, 2.5f, 2.5f, 2.5f, 2.5f }, detection.DetectionZoneLengths);
            Assert.Equal(new[] { 4.5f, 12f, 12.5f }, new[] { detection.DetectionZoneWidth, detection.TriggerOutputLength, detection.TotalDetectionLengthUsed });
            Assert.Equal(2, detection.BuzzerStartingZone);
            BlindZoneConfiguration blind = MainForm.blindZoneConfiguration;
            Assert.Equal(new[] { 0.8f, 0.8f, 0.8f, 0.8f, 0.8f }, blind.BlindZoneLengths);
            Assert.Equal(3f, blind.BlindZoneWidth);
            // The cell list keeps ten slots, with unused ones at 0.
            Assert.Equal(new[] { 1, 2, 3, 4, 0, 0, 0, 0, 0, 0 }, blind.BlindCellsSelection);
            Assert.Equal(4.5f, ProgramWindow.Find<ComboBox>(setup, "cmbDetectionZoneWidth").SelectedValue);
            Assert.Equal("4.0 m", ProgramWindow.Find<Label>(program.Child<BlindZoneView>(), "lblBlindAreaLengthValue").Text);
            // A read leaves the link open, unlike a write.
            Assert.Equal("Connected", program.Status);
        }

        [Fact]
        public void WriteStoresTheConfigurationThatTheNextReadReturns()
        {
            using SensorStandIn sensor = new SensorStandIn();
            // Dispose closes the port if it is still open and closes MainForm before the second
            // window connects to the same sensor.
            using (ProgramWindow program = new ProgramWindow())
            {
                Connect(program, sensor);
                // 30 m takes both bytes of a length.
                MainForm.detectionZoneConfiguration.DetectionZoneLengths = new float[] { 30, 6, 6, 6, 6 };
                MainForm.detectionZoneConfiguration.DetectionZoneWidth = 7f;
                MainForm.detectionZoneConfiguration.TriggerOutputLength = 20.5f;
                MainForm.detectionZoneConfiguration.BuzzerStartingZone = 3;
                MainForm.blindZoneConfiguration.BlindZoneLengths = new float[] { 0.6f, 0.6f, 0.6f, 0.6f, 0.6f };
                MainForm.blindZoneConfiguration.BlindZoneWidth = 2f;
                MainForm.blindZoneConfiguration.BlindCellsSelection = new[] { 20, 17, 5, 0, 0, 0, 0, 0, 0, 0 };
                // The fields were set straight on the static objects, so the change notification
                // is raised by hand before writing.
                program.Main.ThrowConfigurationChangedEvent();

                program.Click("WriteConfigurationToolStripMenuItem");

                Assert.Equal(new[] { "Message Sent Successfully" }, program.MessageCaptions);
                Assert.False(program.Main.doesDeviceNeedUpdating);
                // A write ends with the link closed, so the second window below has to connect
                // again.
                Assert.Equal("Disconnected", program.Status);
                Assert.True(program.MenuItem("ConnectToolStripMenuItem").Enabled);
            }

            using (ProgramWindow program = new ProgramWindow())
            {
                Connect(program, sensor);
                program.Click("ReadConfigurationToolStripMenuItem");

                DetectionZoneConfiguration detection = MainForm.detectionZoneConfiguration;
                Assert.Equal(new float[] { 30, 6, 6, 6, 6 }, detection.DetectionZoneLengths);
                // 30 + 4 × 6 = 54 gives the total length used.
                Assert.Equal(new[] { 7f, 20.5f, 54f }, new[] { detection.DetectionZoneWidth, detection.TriggerOutputLength, detection.TotalDetectionLengthUsed });
                Assert.Equal(3, detection.BuzzerStartingZone);
                BlindZoneConfiguration blind = MainForm.blindZoneConfiguration;
                Assert.Equal(new[] { 0.6f, 0.6f, 0.6f, 0.6f, 0.6f }, blind.BlindZoneLengths);
                Assert.Equal(2f, blind.BlindZoneWidth);
                Assert.Equal(new[] { 20, 17, 5, 0, 0, 0, 0, 0, 0, 0 }, blind.BlindCellsSelection);
            }
        }

        [Fact]
        public void DisconnectReturnsToDisconnectedAndALaterConnectWorks()
        {
            using SensorStandIn sensor = new SensorStandIn();
            using ProgramWindow program = new ProgramWindow();
            Connect(program, sensor);

            // Disconnect closes the port and disables the sensor commands again.
            program.Click("DisconnectSensorToolStripMenuItem");

            Assert.Equal("Disconnected", program.Status);
            Assert.False(program.Main.port.IsOpen);
            Assert.False(program.MenuItem("ReadConfigurationToolStripMenuItem").Enabled);

            // The disconnect reply was never read; the next connect must read its own reply.
            Thread.Sleep(300);
            program.Click("ConnectToolStripMenuItem");

            Assert.Equal("Connected", program.Status);
            Assert.Empty(program.MessageCaptions);
        }

        [Fact]
        public void ConnectWithTheSensorStoppedWarnsThatItIsNotResponding()
        {
            using ProgramWindow program = new ProgramWindow();
            // Leaving this using kills the sensor process and deletes its port, so Connect meets a
            // port name that nothing answers on.
            using (SensorStandIn sensor = new SensorStandIn())
                program.Main.SelectedComPort.SelectedComPort = sensor.Port;

            program.Click("ConnectToolStripMenuItem");

            Assert.Equal(new[] { "No Response" }, program.MessageCaptions);
            Assert.Equal("Disconnected", program.Status);
            // After the failed connect, a ComPortSetup child is open.
            Assert.NotNull(program.Child<ComPortSetup>());
        }
    }
}
