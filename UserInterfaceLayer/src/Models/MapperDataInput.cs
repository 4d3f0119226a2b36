namespace Models
{
    /// <summary>
    /// The replies ReadConfiguration stores, whole. A single value stands at index 4, ten bytes
    /// at indices 4 to 13.
    /// </summary>
    public static class MapperDataInput
    {
        public static byte[] DetectionZoneWidth { get; set; }
        public static byte[] BuzzerStartingZone { get; set; }
        public static byte[] TriggerOutputLength { get; set; }
        public static byte[] DetectionZoneLengths { get; set; }
        public static byte[] BlindZoneWidth { get; set; }
        public static byte[] BlindCellsSelection { get; set; }
        public static byte[] BlindZoneLengths { get; set; }
    }
}
