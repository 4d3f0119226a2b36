/*
 * Declares a class with only a public parameterless constructor.
 */
namespace LogicLayer.Dictionaries
{
    public class QuickZoneDictionary
    {
        public QuickZoneDictionary()
        {
        }
    }
}
