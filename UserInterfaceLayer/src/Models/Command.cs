namespace Models
{
    /// <summary>
    /// The two command bytes of each request MainForm sends. WrapPacket frames them, and a write
    /// adds its value bytes after them.
    /// </summary>
    public static class Command
    {
        /// <summary>
        /// The first byte groups requests: 0x01 for the session, 0x02 for reads, 0x03 for writes.
        /// Readonly fixes only the array reference, so changing an element would change every later
        /// request that uses it.
        /// </summary>
        public static readonly byte[] connect = { 0x01, 0x01 };
        public static readonly byte[] disconnect = { 0x01, 0x02 };

        public static readonly byte[] readDetectionWidth = { 0x02, 0x01 };
        public static readonly byte[] readBuzzerStartingZone = { 0x02, 0x02 };
        public static readonly byte[] readTriggerOutput = { 0x02, 0x03 };
        public static readonly byte[] readDetectionZoneLengths = { 0x02, 0x04 };
        public static readonly byte[] readBlindZoneWidth = { 0x02, 0x05 };
        public static readonly byte[] readBlindCells = { 0x02, 0x06 };
        public static readonly byte[] readBlindZoneLengths = { 0x02, 0x07 };

        /// <summary>
        /// Each write shares its second byte with the read of the same setting.
        /// </summary>
        public static readonly byte[] writeDetectionWidth = { 0x03, 0x01 };
        public static readonly byte[] writeBuzzerStartingZone = { 0x03, 0x02 };
        public static readonly byte[] writeTriggerOutput = { 0x03, 0x03 };
        public static readonly byte[] writeDetectionZoneLengths = { 0x03, 0x04 };
        public static readonly byte[] writeBlindZoneWidth = { 0x03, 0x05 };
        public static readonly byte[] writeBlindCells = { 0x03, 0x06 };
        public static readonly byte[] writeBlindZoneLengths = { 0x03, 0x07 };
    }
}
