namespace Models
{
    /// <summary>
    /// The contents of a saved configuration file.
    /// </summary>
    public class Configuration
    {
        public DetectionZoneConfiguration DetectionZoneConfiguration { get; set; }

        public BlindZoneConfiguration BlindZoneConfiguration { get; set; }
    }
}
