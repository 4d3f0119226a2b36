namespace Models
{
    /// <summary>
    /// The detection zone settings that the setup form edits, the views draw and MainForm reads
    /// from and writes to the sensor. The defaults are five 2 m zones, a valid setup under the
    /// setup form's rules.
    /// </summary>
    public class DetectionZoneConfiguration
    {
        public float[] DetectionZoneLengths { get; set; } = new float[] { 2, 2, 2, 2, 2 };

        public float DetectionZoneWidth { get; set; } = 4.0f;

        public float TriggerOutputLength { get; set; } = 10.0f;

        public float TotalDetectionLengthUsed { get; set; } = 10.0f;

        public int BuzzerStartingZone { get; set; } = 1;

        public string SelectedQuickZoneName { get; set; } = "None";

        public float[] DetectionZoneMaximumValue { get; set; } = new float[] { 52, 52, 52, 52, 52 };
    }
}
