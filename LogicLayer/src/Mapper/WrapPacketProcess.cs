/*
 * Declares a public class with no members in the mapper namespace.
 */
namespace LogicLayer.Mapper
{
    public class WrapPacketProcess
    {
    }
}
