namespace Models
{
    public class SerialPortSetup
    {
        /// <summary>
        /// The chosen port name, or "none" until a port is chosen.
        /// </summary>
        public string SelectedComPort { get; set; } = "none";
    }
}
