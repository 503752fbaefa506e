/*
 * Outcome of a scoring comment item; Failed is written as 1.
 */
namespace Zalrevel.Events.Models.Enums
{
    public enum RuleGroupResultEnum
    {
        Passed,
        Failed,
        NotApplicable
    }
}
