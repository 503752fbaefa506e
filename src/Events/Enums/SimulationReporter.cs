/*
 * Who reported a simulation value; Instructor is written as 2.
 */
namespace Zalrevel.Events.Models.Enums
{
    public enum SimulationReporter
    {
        Manikin,
        Application,
        Instructor
    }
}
