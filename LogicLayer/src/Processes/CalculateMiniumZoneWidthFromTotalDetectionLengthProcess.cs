/*
 * Maps a total detection length to a minimum zone width through an ordered list of upper bounds,
 * each exclusive.
 */
namespace LogicLayer.Processes
{
  public class CalculateMiniumZoneWidthFromTotalDetectionLengthProcess : ICalculateMiniumZoneWidthFromTotalDetectionLengthProcess
  {
    public float CalculateMiniumZoneWidthFromTotalDetectionLength(float totalDetectionLength)
    {
      // Checks go from smallest bound upward, so the first match wins; e.g. 12.6 fails the 12.6
      // check and returns 4.5, and negatives return 2.0.
      if (totalDetectionLength < 5.0f)
      {
        return 2.0f;
      }
      if (totalDetectionLength < 5.5f)
      {
        return 2.5f;
      }
      if (totalDetectionLength < 7.5f)
      {
        return 3.0f;
      }
      if (totalDetectionLength < 10f)
      {
        return 3.5f;
      }
      if (totalDetectionLength < 12.6f)
      {
        return 4.0f;
      }
      if (totalDetectionLength < 15f)
      {
        return 4.5f;
      }
      if (totalDetectionLength < 17.5f)
      {
        return 5.0f;
      }
      if (totalDetectionLength < 20.5f)
      {
        return 6.0f;
      }
      if (totalDetectionLength >= 20.5)
      {
        return 7.0f;
      }

      // Reached when the input is NaN, since every comparison above is then false.
      return 7.0f;
    }
  }
}
