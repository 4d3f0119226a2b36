/*
 * Contract for listing zone widths selectable for a total detection length.
 */
using System.Collections.Generic;

namespace LogicLayer.Processes
{
  public interface ICalculateDetectionZoneWidthProcess
  {
    Dictionary<string, float> CalculateDetectionZoneWidth(float totalDetectionLength);
  }
}
