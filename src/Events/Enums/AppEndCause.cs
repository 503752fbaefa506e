/*
 * Why an application session ended; tests expect Crash written as 1.
 */
namespace Zalrevel.Events.Models.Enums
{
    public enum AppEndCause
    {
        UserExit,
        Crash,
        SystemShutdown
    }
}
