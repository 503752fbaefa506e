/*
 * Tells how a Simulation's string Value is read; Integer writes as 1.
 */
namespace Zalrevel.Events.Models.Enums
{
    public enum DataType
    {
        String,
        Integer,
        Float,
        Boolean
    }
}
