/*
 * Builds label-to-value dictionaries of lengths, with keys formatted to one decimal place in the
 * current culture.
 */
using System.Collections.Generic;

namespace LogicLayer.Processes
{
  public class CalculateComboBoxLengthsProcess : ICalculateComboBoxLengthsProcess
  {
    public Dictionary<string, float> CalculateComboBoxLengths(float maxValue, bool addSmallValues = true)
    {
      Dictionary<string, float> newDictionary = new Dictionary<string, float>();

      if (addSmallValues)
      {
        newDictionary.Add("0.6", 0.6f);
        newDictionary.Add("0.8", 0.8f);
      }

      float endingPoint;
      if (maxValue <= 26)
      {
        endingPoint = maxValue;
      }
      else
      {
        endingPoint = 26;
      }

      // Half steps run from 1 up to the smaller of maxValue and 26; e.g. maxValue 28 gives 1.0 to
      // 26.0, then 27.0 and 28.0.
      for (float i = 1; i <= endingPoint; i += 0.5f)
      {
        newDictionary.Add($"{i:n1}", i);
      }

      // Whole steps start at 27, so this loop adds nothing when maxValue is below 27.
      for (int i = 27; i <= maxValue; i += 1)
      {
        newDictionary.Add($"{i:n1}", i);
      }

      return newDictionary;
    }
  }
}
