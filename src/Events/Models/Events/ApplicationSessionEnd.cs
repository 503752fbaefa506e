/*
 * Event model for the end of an application session, carrying the end cause and an optional
 * Context; the cause must be present when read, and a null Context is omitted from output.
 */
using Zalrevel.Events.Models.Enums;
using Newtonsoft.Json;
using Zalrevel.Events.Models.Attributes;
using Zalrevel.Events.Models.Common;

namespace Zalrevel.Events.Models
{
    [SchemaTypeDefinition]
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ApplicationSessionEnd
    {
        [JsonProperty("app_end_cause", Required = Required.Always)]
        public AppEndCause AppEndCause { get; set; }

        [JsonProperty("context", Required = Required.AllowNull)]
        public Context Context { get; set; }
    }
}
