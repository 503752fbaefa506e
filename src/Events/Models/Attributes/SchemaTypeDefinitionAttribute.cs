using System;

namespace Zalrevel.Events.Models.Attributes
{
    /// <summary>
    /// Marks a top-level event class; callers find the event types by it through reflection.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SchemaTypeDefinitionAttribute : Attribute
    {
    }
}
