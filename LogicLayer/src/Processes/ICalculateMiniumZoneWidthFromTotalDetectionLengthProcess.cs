/*
 * Contract for mapping a total detection length to a minimum zone width.
 */
namespace LogicLayer.Processes
{
  public interface ICalculateMiniumZoneWidthFromTotalDetectionLengthProcess
  {
    float CalculateMiniumZoneWidthFromTotalDetectionLength(float totalDetectionLength);
  }
}
