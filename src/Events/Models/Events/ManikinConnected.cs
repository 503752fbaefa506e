/*
 * Event model for a manikin connection: the required Manikin description plus an optional Context
 * that is omitted when null.
 */
using Zalrevel.Events.Models.Common;
using Zalrevel.Events.Models.Attributes;
using Newtonsoft.Json;

namespace Zalrevel.Events.Models
{
    [SchemaTypeDefinition]
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ManikinConnected
    {
        [JsonProperty("context", Required = Required.AllowNull)]
        public Context Context { get; set; }

        [JsonProperty("manikin", Required = Required.Always)]
        public Manikin Manikin { get; set; }
    }
}
