namespace Models
{
    /// <summary>
    /// The value bytes ConvertConfigurationToMapperOutput prepares for WriteConfiguration.
    /// </summary>
    public static class MapperDataOutput
    {
        /// <summary>
        /// Static, so every caller shares one set of values, which persist until assigned again.
        /// </summary>
        public static byte DetectionZoneWidth { get; set; }
        public static byte BuzzerStartingZone { get; set; }
        public static byte TriggerOutputLength { get; set; }
        /// <summary>
        /// The three arrays start with 10 bytes each.
        /// </summary>
        public static byte[] DetectionZoneLengths { get; set; } = new byte[10];
        public static byte BlindZoneWidth { get; set; }
        public static byte[] BlindCellsSelection { get; set; } = new byte[10];
        public static byte[] BlindZoneLengths { get; set; } = new byte[10];
    }
}
