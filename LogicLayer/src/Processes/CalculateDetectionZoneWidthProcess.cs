/*
 * Turns a total detection length into selectable zone widths. It asks the injected process for a
 * minimum width, then lists every half step from that minimum up to 16 as one-decimal labels
 * mapped to values.
 */
using System.Collections.Generic;

namespace LogicLayer.Processes
{
  public class CalculateDetectionZoneWidthProcess : ICalculateDetectionZoneWidthProcess
  {
    private readonly ICalculateMiniumZoneWidthFromTotalDetectionLengthProcess _calculateMiniumZoneWidthFromTotalDetectionLengthProcess;

    public CalculateDetectionZoneWidthProcess(ICalculateMiniumZoneWidthFromTotalDetectionLengthProcess calculateMiniumZoneWidthFromTotalDetectionLengthProcess)
    {
      _calculateMiniumZoneWidthFromTotalDetectionLengthProcess = calculateMiniumZoneWidthFromTotalDetectionLengthProcess;
    }

    public Dictionary<string, float> CalculateDetectionZoneWidth(float totalDetectionLength)
    {
      float miniumZoneWidth = _calculateMiniumZoneWidthFromTotalDetectionLengthProcess.CalculateMiniumZoneWidthFromTotalDetectionLength(totalDetectionLength);
      Dictionary<string, float> calculatedDictionary = new Dictionary<string, float>();
      // Adding 0.5 to these half-step values stays exact in float, so for example 3.5 reaches 16.0
      // exactly, giving 26 entries.
      for (float i = miniumZoneWidth; i <= 16; i += 0.5f)
      {
        calculatedDictionary.Add($"{i:n1}", i);
      }

      return calculatedDictionary;
    }
  }
}
