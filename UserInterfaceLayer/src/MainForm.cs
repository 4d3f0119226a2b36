using LogicLayer;
using Microsoft.Extensions.Logging;
using System.IO.Ports;
using System.Text;
using System.Text.Json;

namespace UserInterfaceLayer
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// These strings are used both as type names for Type.GetType and as the Tag values that
        /// IsCheckWindowOpen matches.
        /// </summary>
        private const string AboutHelpFormName = "UserInterfaceLayer.HelpForms.AboutHelpForm";
        private const string SetupDetectionZoneFormName = "UserInterfaceLayer.SetupForms.DetectionZoneSetup";
        private const string SetupBlindZoneFormName = "UserInterfaceLayer.SetupForms.BlindZoneSetup";
        private const string ComPortSetupFormName = "UserInterfaceLayer.ComPortForms.ComPortSetup";
        private const string ViewDetectionZoneFormName = "UserInterfaceLayer.ViewForms.DetectionZoneView";
        private const string ViewBlindZoneFormName = "UserInterfaceLayer.ViewForms.BlindZoneView";
        private const string ViewCombinedZonesFormName = "UserInterfaceLayer.ViewForms.CombinedZonesView";

        private readonly Microsoft.Extensions.Logging.ILogger _logger;

        public static Models.DetectionZoneConfiguration detectionZoneConfiguration;
        public static Models.BlindZoneConfiguration blindZoneConfiguration;

        /// <summary>
        /// This is true after a file load or after an edit through ThrowConfigurationChangedEvent.
        /// Only a successful read or write clears it. It controls the prompts on disconnect and on
        /// close.
        /// </summary>
        public bool doesDeviceNeedUpdating = false;

        public MdiClient mdiClient;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int ShowScrollBar(IntPtr hWnd, int wBar, int bShow);

        /// <summary>
        /// It is raised with true after a device read or a file load, and with false after an edit.
        /// </summary>
        public event Action<bool> ConfigurationChanged;

        protected override void WndProc(ref Message m)
        {
            // mdiClient stays null until the first ShowForm call, so scroll bars are forced only
            // after a child form has been opened.
            if (mdiClient != null)
            {
                try
                {
                    // Here 3 is SB_BOTH, and this runs on every window message. That keeps both
                    // MDI client scroll bars shown even when the client would otherwise hide them.
                    // Errors are swallowed so message handling always continues.
                    ShowScrollBar(mdiClient.Handle, 3, 1);
                }
                catch { }
            }
            base.WndProc(ref m);
        }

        public SerialPort port = new SerialPort();
        public Models.SerialPortSetup SelectedComPort = new Models.SerialPortSetup();

        /// <summary>
        /// This is a shared static buffer that every ReceiveData call replaces. Code holding an
        /// earlier reference keeps the earlier reply.
        /// </summary>
        public static byte[] dataReceived = new byte[16]; //16 is arbitrary value

        public MainForm(Microsoft.Extensions.Logging.ILogger<MainForm> logger, Models.DetectionZoneConfiguration configuration, Models.BlindZoneConfiguration blindConfiguration)
        {
            _logger = logger;
            // The injected instances become static shared state. Constructing another MainForm
            // would replace them for every reader.
            detectionZoneConfiguration = configuration;
            blindZoneConfiguration = blindConfiguration;

            // dont remove - sets default zone lengths.
            detectionZoneConfiguration.DetectionZoneLengths = new Single[5] { 2, 2, 2, 2, 2 };

            InitializeComponent();
        }

        public void SetupSerialPort()
        {
            // The line settings are applied only when the port name changes. SerialPort throws if
            // PortName is set while the port is open, so a new selection must be made with the port
            // closed.
            if (port.PortName != SelectedComPort.SelectedComPort)
            {
                port.PortName = SelectedComPort.SelectedComPort;
                port.BaudRate = 9600;
                port.Parity = System.IO.Ports.Parity.None;
                port.DataBits = 8;
                port.StopBits = System.IO.Ports.StopBits.One;
            }

            // The timeouts are set on every call, since a new SerialPort already carries a name
            // (COM1, or the first port listed under Mono) and choosing that port changes nothing
            // above. This limit applies to each byte read, so a silent device costs about 3 s per
            // step before "Timeout" is returned.
            port.ReadTimeout = 3000;
            port.WriteTimeout = 2000;
        }

        /// <summary>
        /// Sends the 'Connect' command to the device. Returns 'Connected' if data is recognised as:
        /// 250 - 208 - 140 - 225 - 253
        /// </summary>
        /// <returns>String value "Connected" or "Disconnected" value.</returns>
        public string TryConnect()
        {
            // Only this path opens the port. The other commands send nothing unless it is already
            // open.
            SendConnect(WrapPacket(Models.Command.connect), 6);

            // SequenceEqual also compares lengths, and dataReceived is always 16 bytes. So
            // connectedResponse matches only if it is 16 bytes long with the unread tail as zeros.
            // The reply checksum is not checked here.
            if (dataReceived.SequenceEqual(Models.Response.connectedResponse))
                return "Connected";

            if (port.IsOpen)
                port.Close();

            return "Disconnected";
        }

        /// <summary>
        /// Disconnected software from BS8100 radar system. Returns 'Disconnected' if 'dataReceived' is : 250 - 222 - 231 - 190 - 253
        /// </summary>
        /// <returns>String value "Disconnected" or "Error" value.</returns>
        public string TryDisconnect()
        {
            string returnStatus = ExecuteData(Models.Command.disconnect, 6);

            if (port.IsOpen)
                port.Close();

            // The port is closed whatever the reply. "Disconnected" needs both a valid checksum
            // and an exact 16-byte match with disconnectedResponse.
            return returnStatus == "ChecksumOK" && dataReceived.SequenceEqual(Models.Response.disconnectedResponse) ? "Disconnected" : "Error";
        }

        /// <summary>
        /// Performs the command to setup a connection, then steps through each command to read the configuration from the device.
        /// </summary>
        public string ReadConfiguration()
        {
            // Replies are read by byte count, not by framing, so leftover input would shift every
            // later reply. Discarding it keeps each reply aligned with its command.
            if (port.IsOpen)
                port.DiscardInBuffer();

            string returnStatus = ExecuteData(Models.Command.connect, 6);

            if (returnStatus != "ChecksumOK")
                return returnStatus;

            // Execute the command to retrieve the Detection Zone width.
            returnStatus = ExecuteData(Models.Command.readDetectionWidth, 7);

            if (returnStatus != "ChecksumOK")
                return returnStatus;

            // This stores a reference, not a copy, so it relies on ReceiveData allocating a new
            // array for the next reply. A 7-byte reply carries its value at index 4.
            Models.MapperDataInput.DetectionZoneWidth = dataReceived;

            // Execute the command to retrieve the buzzer starting trigger zone.
            returnStatus = ExecuteData(Models.Command.readBuzzerStartingZone, 7);

            if (returnStatus != "ChecksumOK")
                return returnStatus;

            Models.MapperDataInput.BuzzerStartingZone = dataReceived;

            // Execute the command to retrieve the trigger output length.
            returnStatus = ExecuteData(Models.Command.readTriggerOutput, 7);

            if (returnStatus != "ChecksumOK")
                return returnStatus;

            Models.MapperDataInput.TriggerOutputLength = dataReceived;

            // Execute the command to retrieve the detection zone lengths.
            returnStatus = ExecuteData(Models.Command.readDetectionZoneLengths, 16);

            if (returnStatus != "ChecksumOK")
                return returnStatus;

            // A 16-byte reply carries ten data bytes at indices 4 to 13 and its checksum at index
            // 14. This is also the full size of the receive buffer.
            Models.MapperDataInput.DetectionZoneLengths = dataReceived;

            // Blind Zone ****************************************************************************

            // Execute the command to retrieve the Blind Zone width.
            returnStatus = ExecuteData(Models.Command.readBlindZoneWidth, 7);

            if (returnStatus != "ChecksumOK")
                return returnStatus;

            Models.MapperDataInput.BlindZoneWidth = dataReceived;

            // Execute the command to retrieve the qty of blind cells to be selected.
            returnStatus = ExecuteData(Models.Command.readBlindCells, 16);

            if (returnStatus != "ChecksumOK")
                return returnStatus;

            Models.MapperDataInput.BlindCellsSelection = dataReceived;

            // Execute the command to retrieve the blind zone lengths.
            returnStatus = ExecuteData(Models.Command.readBlindZoneLengths, 16);

            if (returnStatus != "ChecksumOK")
                return returnStatus;

            Models.MapperDataInput.BlindZoneLengths = dataReceived;

            return returnStatus;
        }

        /// <summary>
        /// Performs the command to setup a connection, then steps through each command to write the configuration to the device.
        /// </summary>
        public string WriteConfiguration()
        {
            // Converting first makes every write step below send the current configuration.
            ConvertConfigurationToMapperOutput();

            if (port.IsOpen)
                port.DiscardInBuffer();

            // Execute the command to setup a connection.
            string returnStatus = ExecuteData(Models.Command.connect, 6);

            if (returnStatus != "ChecksumOK")
                return returnStatus;

            // Execute the command to write the Detection Zone Width.
            byte[] command = new byte[3];
            command[0] = Models.Command.writeDetectionWidth[0];
            command[1] = Models.Command.writeDetectionWidth[1];
            command[2] = Models.MapperDataOutput.DetectionZoneWidth;

            // Only the first two bytes of each write command are used, and the third byte carries
            // the value. Each write expects a 6-byte acknowledgement.
            returnStatus = ExecuteData(command, 6);

            if (returnStatus != "ChecksumOK")
                return returnStatus;

            // A "Timeout" or "ChecksumError" is returned directly, so a missing or partial reply
            // is never taken for an acknowledgement. A whole reply is judged by these two bytes.
            if (dataReceived[1] != 0x2B || dataReceived[3] != 0x5A)
                return "DataInvalid";

            // Execute the command to write the Buzzer Starting Zone.
            command[0] = Models.Command.writeBuzzerStartingZone[0];
            command[1] = Models.Command.writeBuzzerStartingZone[1];
            command[2] = Models.MapperDataOutput.BuzzerStartingZone;

            returnStatus = ExecuteData(command, 6);

            if (returnStatus != "ChecksumOK")
                return returnStatus;

            if (dataReceived[1] != 0x2B || dataReceived[3] != 0x5A)
                return "DataInvalid";

            // Execute the command to write the Trigger Output Length.
            command[0] = Models.Command.writeTriggerOutput[0];
            command[1] = Models.Command.writeTriggerOutput[1];
            command[2] = Models.MapperDataOutput.TriggerOutputLength;
            returnStatus = ExecuteData(command, 6);

            if (returnStatus != "ChecksumOK")
                return returnStatus;

            if (dataReceived[1] != 0x2B || dataReceived[3] != 0x5A)
                return "DataInvalid";

            // Execute the command to write the Detection Zone Length.
            command = new byte[12];
            command[0] = Models.Command.writeDetectionZoneLengths[0];
            command[1] = Models.Command.writeDetectionZoneLengths[1];

            // Bytes 2 to 11 hold five big-endian lengths prepared by
            // ConvertConfigurationToMapperOutput. The output arrays need at least 10 entries.
            for (int i = 0; i < 10; i++)
                command[i + 2] = Models.MapperDataOutput.DetectionZoneLengths[i];

            returnStatus = ExecuteData(command, 6);

            if (returnStatus != "ChecksumOK")
                return returnStatus;

            if (dataReceived[1] != 0x2B || dataReceived[3] != 0x5A)
                return "DataInvalid";

            // Execute the command to write the Blind Zone's Width (may not need it)
            command = new byte[3];
            command[0] = Models.Command.writeBlindZoneWidth[0];
            command[1] = Models.Command.writeBlindZoneWidth[1];
            command[2] = Models.MapperDataOutput.BlindZoneWidth;
            returnStatus = ExecuteData(command, 6);

            if (returnStatus != "ChecksumOK")
                return returnStatus;

            if (dataReceived[1] != 0x2B || dataReceived[3] != 0x5A)
                return "DataInvalid";

            // Execute the command to write the Blind Zone's Cell Selection.
            command = new byte[12];
            command[0] = Models.Command.writeBlindCells[0];
            command[1] = Models.Command.writeBlindCells[1];

            for (int i = 0; i < 10; i++)
                command[i + 2] = Models.MapperDataOutput.BlindCellsSelection[i];

            returnStatus = ExecuteData(command, 6);

            if (returnStatus != "ChecksumOK")
                return returnStatus;

            if (dataReceived[1] != 0x2B || dataReceived[3] != 0x5A)
                return "DataInvalid";

            // Execute the command to write the Blind Zone Lengths.
            command = new byte[12];
            command[0] = Models.Command.writeBlindZoneLengths[0];
            command[1] = Models.Command.writeBlindZoneLengths[1];
            for (int i = 0; i < 10; i++)
                command[i + 2] = Models.MapperDataOutput.BlindZoneLengths[i];

            returnStatus = ExecuteData(command, 6);

            if (returnStatus != "ChecksumOK")
                return returnStatus;

            if (dataReceived[1] != 0x2B || dataReceived[3] != 0x5A)
                return "DataInvalid";

            // No errors, send disconnect command
            Disconnect();

            // Disconnect has already closed the port. A successful write therefore ends the
            // session and returns the menus to the disconnected state.
            return returnStatus;
        }
        /// <summary>
        /// Disconnect from device and update menu items appropriately.
        /// </summary>
        private void Disconnect()
        {
            string returnStatus = TryDisconnect();

            toolStripConnectionStatus.Text = "Disconnected";

            ReadConfigurationToolStripMenuItem.Enabled = false;
            WriteConfigurationToolStripMenuItem.Enabled = false;
            DisconnectSensorToolStripMenuItem.Enabled = false;
            ConnectToolStripMenuItem.Enabled = true;

            // The menus are reset whatever the reply, so a wrong reply only adds a warning.
            if (returnStatus != "Disconnected")
            {
                // Disconnect Response was wrong
                _ = System.Windows.Forms.MessageBox.Show("The system is not responding. Please ensure it is connected and powered.", "No Response", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Takes the read in byte array data and converts it to the detection zone configuration.
        /// </summary>
        public void ConvertMapperInputToConfiguration()
        {
            // Detection Zone *****************

            detectionZoneConfiguration.DetectionZoneWidth = (float)Models.MapperDataInput.DetectionZoneWidth[4] / 10; // need to convert from meters back to decameters.
            // Unlike the width and the trigger length, the buzzer zone is taken unscaled. For
            // comparison, a width byte of 25 reads as 2.5.
            detectionZoneConfiguration.BuzzerStartingZone = Models.MapperDataInput.BuzzerStartingZone[4];
            // A byte of 7 reads as 3.5, so only half-unit steps can be represented.
            detectionZoneConfiguration.TriggerOutputLength = (float)Models.MapperDataInput.TriggerOutputLength[4] / 2; // need to convert from microseconds to seconds.

            int byteOffset = 4;

            for (int i = 0; i < 5; i++)
            {

                // Reply bytes arrive high byte first, and swapping them suits BitConverter on
                // little-endian Windows. For example, bytes 0x01 and 0x2C at indices 4 and 5 give
                // 300, which is stored as 30.0.
                byte[] data = {
                    Models.MapperDataInput.DetectionZoneLengths[byteOffset + 1],
                    Models.MapperDataInput.DetectionZoneLengths[byteOffset]};

                detectionZoneConfiguration.DetectionZoneLengths[i] = ((float)BitConverter.ToInt16(data, 0) / 10);
                byteOffset += 2;
            }

            // Blind Zone *******************

            blindZoneConfiguration.BlindZoneWidth = (float)Models.MapperDataInput.BlindZoneWidth[4] / 10; // need to convert from meters back to decameters.

            // Cell selections are the ten bytes at indices 4 to 13, copied unchanged.
            // BlindCellsSelection must hold at least 10 entries.
            for (int i = 0; i < 10; i++)
                blindZoneConfiguration.BlindCellsSelection[i] = Models.MapperDataInput.BlindCellsSelection[i+4];

            // Blind lengths use the same big-endian pairs from index 4 as the detection lengths.
            byteOffset = 4;
            for (int i = 0; i < 5; i++)
            {

                byte[] data = {
                    Models.MapperDataInput.BlindZoneLengths[byteOffset + 1],
                    Models.MapperDataInput.BlindZoneLengths[byteOffset]};

                blindZoneConfiguration.BlindZoneLengths[i] = ((float)BitConverter.ToInt16(data, 0) / 10);
                byteOffset += 2;
            }

            // This works out the total range of the rader.
            detectionZoneConfiguration.TotalDetectionLengthUsed = detectionZoneConfiguration.DetectionZoneLengths.Sum();
        }

        /// <summary>
        /// Converts the boundary zone when writing to the device.
        /// </summary>
        public void ConvertConfigurationToMapperOutput()
        {
            // Detection Zone *****************
            byte[] tempConvertor2Bytes;

            Models.MapperDataOutput.DetectionZoneWidth = (byte)(detectionZoneConfiguration.DetectionZoneWidth * 10); // need to convert from decameters to meters.
            Models.MapperDataOutput.BuzzerStartingZone = (byte)(detectionZoneConfiguration.BuzzerStartingZone);
            // For example, 3.5 becomes 7. The byte cast drops any fraction below a half step, so
            // 3.7 is also sent as 7.
            Models.MapperDataOutput.TriggerOutputLength = (byte)(detectionZoneConfiguration.TriggerOutputLength * 2); // need to conver from seconds to microseconds.

            for (int i = 0; i < 5; i++)
            {
                // For example, 12.5 becomes 125 and is sent as 0x00, 0x7D, and 30.0 becomes 300,
                // sent as 0x01, 0x2C.
                tempConvertor2Bytes = BitConverter.GetBytes((short)(detectionZoneConfiguration.DetectionZoneLengths[i] * 10));
                // The high byte goes first, matching the order ConvertMapperInputToConfiguration
                // reads back.
                Models.MapperDataOutput.DetectionZoneLengths[i * 2] = tempConvertor2Bytes[1];
                Models.MapperDataOutput.DetectionZoneLengths[i * 2 + 1] = tempConvertor2Bytes[0];
            }

            // Blind Zone ******************
            Models.MapperDataOutput.BlindZoneWidth = (byte)(blindZoneConfiguration.BlindZoneWidth * 10); // need to convert from decameters to meters.

            for (int i = 0; i < 10; i++)
                Models.MapperDataOutput.BlindCellsSelection[i] = (byte)blindZoneConfiguration.BlindCellsSelection[i]; 
            

            for (int i = 0; i < 5; i++)
            {
                tempConvertor2Bytes = BitConverter.GetBytes((short)(blindZoneConfiguration.BlindZoneLengths[i] * 10));
                Models.MapperDataOutput.BlindZoneLengths[i * 2] = tempConvertor2Bytes[1];
                Models.MapperDataOutput.BlindZoneLengths[i * 2 + 1] = tempConvertor2Bytes[0];
            }
        }

        /// <summary>
        /// Sends the data to the hardware to the serial port (the radar transmitter/reciever) and reads back the response.
        /// </summary>
        public string ExecuteData(byte[] coreData, int expectedBytes)
        {
            SendPacket(WrapPacket(coreData));
            string returnStatus = ReceiveData(expectedBytes);

            if (returnStatus == "Timeout")
                return returnStatus;

            return CheckChecksumValuesMatch(expectedBytes) ? "ChecksumOK" : "ChecksumError";
        }
        //-------------------------------------------------------------------------------------------
        //------------------  Serial Port Functions -------------------------------------------------
        //-------------------------------------------------------------------------------------------
        public void SendConnect(byte[] dataPacket, int expectedBytes)
        {
            if (!port.IsOpen)
            {
                try
                {
                    port.Open();
                }
                catch
                {
                    // Resetting the selection makes Connect do nothing until a port is chosen
                    // again. The setup form opens modeless, so this call does not wait for the
                    // user's choice.
                    SelectedComPort.SelectedComPort = "none";
                    ShowForm(ComPortSetupFormName);
                }
            }

            // If the port failed to open, SendPacket writes nothing and ReadByte throws on the
            // closed port. ReceiveData then returns "Timeout" at once, and TryConnect reports
            // "Disconnected".
            SendPacket(dataPacket);
            _ = ReceiveData(expectedBytes);
        }

        /// <summary>
        /// Attempts to send the disconnect command, closes the port and resets the menu items.
        /// </summary>
        public void SilentDisconnect()
        {
            try
            {
                // SendPacket already swallows write errors. No reply is read, so this never waits
                // on ReadTimeout.
                SendPacket(WrapPacket(Models.Command.disconnect)); // send disconnect
            }
            catch (Exception)
            {
            }

            if (port.IsOpen)
                port.Close();

            ReadConfigurationToolStripMenuItem.Enabled = false;
            WriteConfigurationToolStripMenuItem.Enabled = false;
            DisconnectSensorToolStripMenuItem.Enabled = false;
            ConnectToolStripMenuItem.Enabled = true;
            toolStripConnectionStatus.Text = "Disconnected";
        }

        public void SendPacket(byte[] dataPacket)
        {
            if (port.IsOpen)
            {
                try
                {
                    // A failed or timed-out write is swallowed, and the failure shows up as
                    // "Timeout" at the read that follows.
                    port.Write(dataPacket, 0, dataPacket.Length);
                }
                catch
                {
                };
            }
        }

        public string ReceiveData(int byteLength)
        {
            int position = 0;
            // A fresh 16-byte array is allocated on every call. Because of that, the
            // MapperDataInput fields that ReadConfiguration assigns from dataReceived each keep
            // their own reply instead of being overwritten by the next one. A reply longer than 16
            // bytes cannot be read.
            dataReceived = new byte[16]; //16 is arbitrary value

            while (position < byteLength)
            {
                try
                {
                    // Any exception ends the read with "Timeout", whether the ReadTimeout expired
                    // or the port is closed. Bytes read before the failure stay in dataReceived.
                    dataReceived[position] = Byte.Parse(port.ReadByte().ToString());
                    position++;
                }
                catch (Exception)
                {
                    return "Timeout";
                }
            }

            return "Data";
        }

        /// <summary>
        /// Putting the packet in a list allows us to easily add to the packet without
        /// interating through the array.
        /// </summary>
        public byte[] WrapPacket(byte[] coreBytes)
        {
            List<byte> dataPacketList = new List<byte>();

            // The frame is 0xFA, the core bytes, a checksum and 0xFD, which is the core length
            // plus 3. A two-byte core gives a five-byte packet.
            dataPacketList.Add(0xFA); // Start Byte
            dataPacketList.AddRange(coreBytes); // Core Bytes
            // The start byte is already in the list, and CalculateChecksumValue skips indices 0
            // and 1 itself.
            dataPacketList.Add(CalculateChecksumValue(dataPacketList.ToArray())); // Checksum Byte
            dataPacketList.Add(0xFD); // End Byte

            return dataPacketList.ToArray();
        }

        public byte CalculateChecksumValue(byte[] inputBytes)
        {
            byte checksum = 0;

            // Starting at index 2 skips the start byte and the byte after it. From WrapPacket with
            // 0xFA plus core {0x01, 0x02, 0x05}, this XORs 0x02 and 0x05 to 0x07, and adding 93
            // gives 100 (0x64).
            for (int i = 2; i < inputBytes.Length; i++)
            {
                checksum ^= inputBytes[i];
            }

            // Byte addition wraps in the default unchecked context, so an XOR result of 200 gives
            // 293 - 256 = 37.
            checksum += 93;

            return checksum;
        }

        /// <summary>
        /// Gets the checksum value and compares it to the checksum inside the data array.
        /// </summary>
        /// <param name="expectedBytes">The length of the array</param>
        public bool CheckChecksumValuesMatch(int expectedBytes)
        {
            byte[] auxiliaryBytes = new byte[expectedBytes];

            // Only indices 0 to expectedBytes-3 are copied. The checksum and end-byte slots stay
            // zero, which leaves the XOR unchanged. For a 7-byte reply, bytes 2 to 4 are XORed and
            // compared with byte 5.
            for (int i = 0; i <= expectedBytes - 3; i++)
                auxiliaryBytes[i] = dataReceived[i];

            return CalculateChecksumValue(auxiliaryBytes) == dataReceived[expectedBytes - 2];
        }
        //-------------------------------------------------------------------------------------------
        //------------------  Serial Port Functions -------------------------------------------------
        //-------------------------------------------------------------------------------------------

        public void ConnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _logger.LogInformation("MainForm at {dateTime}", DateTime.UtcNow);

            if (SelectedComPort.SelectedComPort == "none")
            {
                if (SerialPort.GetPortNames().Length == 0)
                    _ = MessageBox.Show(this, $"No Valid Com Port found on this computer{Environment.NewLine}Radar system not connected", "Com Port not found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    ShowForm(ComPortSetupFormName);
            }

            // Connect does nothing while the selection is still "none". After choosing a port in
            // the modeless setup form, the user must click Connect again.
            Connect();
        }

        private void DisconnectSensorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The prompt appears only when there are unwritten changes and the port is open.
            // Answering No keeps the connection.
            if (doesDeviceNeedUpdating && port.IsOpen && ShowDataNotWrittenMessageBox("disconnect") == DialogResult.No)
                return; // they cancelled the dialog (continue without disconnecting)

            if (SelectedComPort.SelectedComPort != "none")
                SilentDisconnect();
        }

        private void WriteConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _logger.LogInformation(nameof(WriteConfigurationToolStripMenuItem_Click));

            string errorReturn = WriteConfiguration();

            // On success, WriteConfiguration has already closed the port. "DataInvalid" leaves the
            // port open, and any other status closes it here.
            if (errorReturn == "ChecksumOK")
            {
                doesDeviceNeedUpdating = false;
                _ = MessageBox.Show("The configuration has successfully been updated.", "Message Sent Successfully", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else if (errorReturn == "DataInvalid")
            {
                _ = MessageBox.Show("The system does not recognise the command.", "Data Not Recognised", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else
            {
                _ = MessageBox.Show("The system is not responding. Please ensure it is connected and powered.", "No Response", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                SilentDisconnect();
            }
        }

        /// <summary>
        /// Executes the commands to retrieve and update the desired unit configuration to the hardware.
        /// </summary>
        private void ReadConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _logger.LogInformation("ReadConfigurationToolStripMenuItem_Click");

            string returnStatus = ReadConfiguration();

            // A checksum error stops the read as a timeout does, before any reply is converted.
            if (returnStatus != "ChecksumOK")
            {
                _ = MessageBox.Show("The system is not responding. Please ensure it is connected and powered.",
                    "No Response", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                SilentDisconnect();
            }
            else
            {
                doesDeviceNeedUpdating = false;

                // This conversion reads the MapperDataInput arrays that ReadConfiguration has just
                // filled, so it must come after that call.
                ConvertMapperInputToConfiguration();

                // This is a hack to set the active curve in graph to "None"
                detectionZoneConfiguration.SelectedQuickZoneName = "None";
                blindZoneConfiguration.SelectedBlindZoneQuickZoneName = "None";

                // The event is raised after the conversion and the quick-zone reset, so listeners
                // see the device values.
                ConfigurationChanged?.Invoke(true);

                _ = MessageBox.Show("The configuration has successfully been read.", "Message Received Successfully", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private void SaveConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string conf =
                    JsonSerializer.Serialize(new Models.Configuration
                    {
                        DetectionZoneConfiguration = detectionZoneConfiguration,
                        BlindZoneConfiguration = blindZoneConfiguration
                    });

                try
                {
                    // Saving to a file never clears doesDeviceNeedUpdating; only a write to the
                    // device does.
                    File.WriteAllText(SaveFileDialog.FileName, conf);
                }
                catch (Exception ex)
                {
                    _ = MessageBox.Show(this, "Unable to save file: " + ex.Message, "Error Saving", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        private void LoadConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LoadFileDialog.ShowDialog() == DialogResult.OK)
            {
                Stream s;

                if ((s = LoadFileDialog.OpenFile()) != null)
                {
                    try
                    {
                        byte[] bytes = new byte[s.Length];
                        int numBytesToRead = (int)s.Length;
                        string outputString = string.Empty;

                        while ((numBytesToRead = s.Read(bytes, 0, bytes.Length)) > 0)
                        {
                            outputString = Encoding.UTF8.GetString(bytes, 0, numBytesToRead);
                        }

                        // A null result keeps the current configurations, but the flag is still
                        // set and the event is still raised.
                        Models.Configuration result = JsonSerializer.Deserialize<Models.Configuration>(outputString);

                        if (result is not null)
                        {
                            // This swaps the static references. Code holding the previous objects
                            // keeps their old values until it reads these fields again.
                            detectionZoneConfiguration = result.DetectionZoneConfiguration;
                            blindZoneConfiguration = result.BlindZoneConfiguration;
                        }

                        s.Close();

                        doesDeviceNeedUpdating = true;

                        ConfigurationChanged?.Invoke(true);
                    }
                    catch (Exception)
                    {
                        s.Close();

                        // A read or JSON error leaves both configurations and the changed flag as
                        // they were.
                        _ = MessageBox.Show(this, "Unable to read file", "Error Loading",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the designated form given the target form name.
        /// </summary>
        private void SetupDetectionZoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm(SetupDetectionZoneFormName);
        }

        /// <summary>
        /// Shows the designated form given the target form name.
        /// </summary>
        private void SetupBlindZoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm(SetupBlindZoneFormName);
        }

        /// <summary>
        /// Shows the designated form given the target form name.
        /// </summary>
        private void ViewDetectionZoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm(ViewDetectionZoneFormName);
        }

        /// <summary>
        /// Shows the designated form given the target form name.
        /// </summary>
        private void ViewBlindZoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm(ViewBlindZoneFormName);
        }

        /// <summary>
        /// Shows the designated form given the target form name.
        /// </summary>
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _logger.LogInformation(nameof(AboutToolStripMenuItem_Click));
            ShowForm(AboutHelpFormName);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // No is the default button, so pressing Enter keeps the form open.
            if (doesDeviceNeedUpdating && ShowDataNotWrittenMessageBox() == DialogResult.No)
                e.Cancel = true; // they cancelled, so cancel closing the form
        }

        /// <summary>
        /// Checks whether the invoked form is already open and brings it to the forefront.
        /// </summary>
        /// <param name="formNameWithNameSpace">Form.Name to check for.</param>
        /// <returns>True if the form is already open.</returns>
        private bool IsCheckWindowOpen(string formNameWithNameSpace)
        {
            for (int i = 0; i < Application.OpenForms.Count; i++)
                if (Application.OpenForms[i].Tag != null && Application.OpenForms[i].Tag.Equals(formNameWithNameSpace))
                {
                    Application.OpenForms[i].BringToFront();
                    return true;
                }

            return false;
        }

        /// <summary>
        /// Shows the target form in an MDI frame.
        /// </summary>
        /// <param name="formNameWithNameSpace">The namespace as well as form name as a type.</param>
        private void ShowForm(string formNameWithNameSpace)
        {
            // IsMdiContainer is set in the designer, so an MdiClient control exists. First would
            // throw without one.
            mdiClient = Controls.OfType<MdiClient>().First();

            // Type.GetType with a namespace-qualified name and no assembly name searches only the
            // calling assembly and the core library. These forms must therefore live in this
            // assembly.
            Type targetFormType = Type.GetType(formNameWithNameSpace);

            if (!IsCheckWindowOpen(formNameWithNameSpace))
            {
                // The form must be registered in the service container. An unregistered type or a
                // null ServiceProvider shows nothing and raises no error.
                if ((Program.ServiceProvider?.GetService(targetFormType) is Form newForm))
                {
                    newForm.MdiParent = this;
                    newForm.Show();
                }
            }
        }

        /// <summary>
        /// Shows a message box to alert of unsaved data.
        /// </summary>
        /// <returns>Returns a "DialogResult" enum.</returns>
        private DialogResult ShowDataNotWrittenMessageBox(string closeWord = "exit") =>
            MessageBox.Show(this,
                $"The current configuration has not been written to the system. Are you sure you want to {closeWord}?",
                "Data Not Written",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

        /// <summary>
        /// This method allows other controls to throw an event in the main form based on three
        /// base scenarios. Set to "true" on load or read, "false" on write or toggle "setupBlind" checkbox.
        /// In the "true" on write scenario, the device NEEDS an update as the data in the GUI doesn't match what's on
        /// the hardware.
        /// </summary>
        public void ThrowConfigurationChangedEvent()
        {
            // The flag is set before the event so handlers already see the unwritten state.
            doesDeviceNeedUpdating = true;
            ConfigurationChanged?.Invoke(false);
        }

        /// <summary>
        /// Sets up the serial port and performs a connection operation. The menu items and other
        /// UI elements are set based on the outcome.
        /// </summary>
        public void Connect()
        {
            // With no port selected, this returns without changing the status text or the menus.
            if (SelectedComPort.SelectedComPort != "none")
            {
                toolStripConnectionStatus.Text = "Connecting...";
                SetupSerialPort();
                string returnStatus = TryConnect();
                toolStripConnectionStatus.Text = returnStatus;

                if (returnStatus == "Connected")
                {
                    // Unlock data menu items
                    ReadConfigurationToolStripMenuItem.Enabled = true;
                    WriteConfigurationToolStripMenuItem.Enabled = true;
                    DisconnectSensorToolStripMenuItem.Enabled = true;
                    ConnectToolStripMenuItem.Enabled = false;
                }
                else
                {
                    _ = System.Windows.Forms.MessageBox.Show("The system is not responding. Please ensure it is connected and powered.", "No Response", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    ReadConfigurationToolStripMenuItem.Enabled = false;
                    WriteConfigurationToolStripMenuItem.Enabled = false;
                    DisconnectSensorToolStripMenuItem.Enabled = false;
                    ConnectToolStripMenuItem.Enabled = true;
                }
            }

            return;
        }

        private void ViewCombinedZonesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm(ViewCombinedZonesFormName);
        }

        private void MainForm_Resize(object sender, EventArgs e)
        {
            // Forces a repaint so the centred background image is redrawn at the new size.
            Refresh();
        }
    }
}
