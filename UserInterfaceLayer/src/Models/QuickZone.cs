namespace Models
{
    /// <summary>
    /// A preset: the five zone lengths it sets and the largest length each zone may then take.
    /// </summary>
    public class QuickZone
    {
        public float[] DefaultValue { get; set; }

        public float[] MaxValue { get; set; }
    }
}
