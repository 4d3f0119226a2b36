/*
 * Connects MainForm to a ScriptedLine whose queue hands out one reply per frame the program sends.
 * It checks the result strings of ReadConfiguration, WriteConfiguration and TryDisconnect, and
 * what the menu commands do with a bad or missing reply. Once a queue is empty the line stays
 * silent, which is how a missing reply is produced.
 */
using Models;
using UserInterfaceLayer.Tests.Helpers;

namespace UserInterfaceLayer.Tests
{
    /// <summary>
    /// How MainForm judges the sensor's replies, against a line whose replies the test writes.
    /// </summary>
    public class ReplyCheckTests
    {
        private static readonly byte[] Connected = Response.connectedResponse.Take(6).ToArray();

        /// <summary>
        /// The connection is asserted before returning, and the caller owns and disposes the
        /// returned window.
        /// </summary>
        private static ProgramWindow Connect(ScriptedLine line)
        {
            ProgramWindow program = new ProgramWindow();
            program.Main.SelectedComPort.SelectedComPort = line.Port;
            program.Click("ConnectToolStripMenuItem");
            Assert.Equal("Connected", program.Status);
            return program;
        }

        [Fact]
        public void AReplyWhoseChecksumDoesNotMatchIsAChecksumError()
        {
            byte[] width = ScriptedLine.Frame(0x02, 0x01, 0x01, 45);
            // Frame returns {0xFA, 0x02, 0x01, 0x01, 45, 138, 0xFD}, the checksum being (0x01 ^
            // 0x01 ^ 45) + 93 = 138. Incrementing index 5 makes it 139, so only the checksum
            // disagrees.
            width[5]++;
            using ScriptedLine line = new ScriptedLine(Connected, Connected, width, Connected, width);
            using ProgramWindow program = Connect(line);

            Assert.Equal("ChecksumError", program.Main.ReadConfiguration());

            program.Click("ReadConfigurationToolStripMenuItem");

            Assert.Equal(new[] { "No Response" }, program.MessageCaptions);
            Assert.Equal("Disconnected", program.Status);
            // The width stays at 4, the value the setup form shows by default, so the rejected
            // reply changed nothing.
            Assert.Equal(4f, MainForm.detectionZoneConfiguration.DetectionZoneWidth);
        }

        [Fact]
        public void AWriteAnsweredWithoutTheAcknowledgementBytesIsDataInvalid()
        {
            using ScriptedLine line = new ScriptedLine(Connected, Connected, ScriptedLine.Frame(0x2B, 0x01, 0x00));
            using ProgramWindow program = Connect(line);

            // Frame builds a correct checksum here, so this result comes from the reply's content
            // and not from the checksum check.
            Assert.Equal("DataInvalid", program.Main.WriteConfiguration());
        }

        [Fact]
        public void AReadWithNoReplyWarnsAndDisconnects()
        {
            using ScriptedLine line = new ScriptedLine(Connected, Connected);
            using ProgramWindow program = Connect(line);

            program.Click("ReadConfigurationToolStripMenuItem");

            Assert.Equal(new[] { "No Response" }, program.MessageCaptions);
            Assert.Equal("Disconnected", program.Status);
            Assert.False(program.Main.port.IsOpen);
        }

        [Fact]
        public void ChoosingThePortThatTheSerialPortIsNamedAfterStillSetsTheTimeouts()
        {
            using ScriptedLine line = new ScriptedLine(Connected);
            using ProgramWindow program = new ProgramWindow();
            // A new SerialPort already carries a name: COM1, or the first port listed under Mono.
            program.Main.port.PortName = line.Port;
            // With the port name and the chosen port already equal, the ReadTimeout assertion
            // shows that Connect still sets the timeout.
            program.Main.SelectedComPort.SelectedComPort = line.Port;

            program.Click("ConnectToolStripMenuItem");

            Assert.Equal("Connected", program.Status);
            Assert.Equal(3000, program.Main.port.ReadTimeout);
        }

        [Fact]
        public void OnlyTheExactDisconnectReplyCountsAsDisconnected()
        {
            byte[] otherReply = ScriptedLine.Frame(0xDE, 0xE7, 0x87);
            using ScriptedLine line = new ScriptedLine(Connected, otherReply);
            using ProgramWindow program = Connect(line);

            Assert.Equal("Error", program.Main.TryDisconnect());
        }
    }
}
