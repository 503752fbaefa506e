/*
 * Two scoring modes, numbered 0 and 1 by declaration order.
 */
namespace Zalrevel.Events.Enums
{
    public enum ScoringMode
    {
        EntireFeedback,
        Moving
    }
}
