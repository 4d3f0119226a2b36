namespace Models
{
    /// <summary>
    /// The blind zone settings. The defaults are five 1 m zones inside the default detection zone
    /// and no blind cells selected.
    /// </summary>
    public class BlindZoneConfiguration
    {
        public float[] BlindZoneLengths { get; set; } = new float[] { 1, 1, 1, 1, 1 };

        public float BlindZoneWidth { get; set; } = 2.5f;

        public float TotalBlindZoneLengthUsed { get; set; } = 5.0f;

        public string SelectedBlindZoneQuickZoneName { get; set; } = "None";

        /// <summary>
        /// Up to ten cell numbers from 1 to 20; 0 marks an unused slot.
        /// </summary>
        public int[] BlindCellsSelection { get; set; } = new int[10];

        public float[] BlindZoneMaximumValue { get; set; } = new float[] { 6, 6, 6, 6, 6 };
    }
}
