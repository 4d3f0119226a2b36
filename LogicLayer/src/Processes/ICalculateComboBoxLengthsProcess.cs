/*
 * Contract for building label-to-value dictionaries of lengths up to a maximum.
 */
using System.Collections.Generic;

namespace LogicLayer.Processes
{
  public interface ICalculateComboBoxLengthsProcess
  {
    Dictionary<string, float> CalculateComboBoxLengths(float maxValue, bool addSmallValues = true);
  }
}
