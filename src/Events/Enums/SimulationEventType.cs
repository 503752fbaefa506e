/*
 * Kind of simulation event, written by position; StateChange is 1.
 */
namespace Zalrevel.Events.Models.Enums
{
    public enum SimulationEventType
    {
        Action,
        StateChange,
        Measurement
    }
}
