/*
 * Event model pairing a Manikin with its ManikinLifetimeMetrics. Both are Required.Always, so
 * reading fails without either; the Context is optional and is dropped from output when null.
 */
using Zalrevel.Events.Models.Common;
using Newtonsoft.Json;
using Zalrevel.Events.Models.Attributes;

namespace Zalrevel.Events.Models
{
    [SchemaTypeDefinition]
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ManikinLifetime
    {
        [JsonProperty("context", Required = Required.AllowNull)]
        public Context Context { get; set; }

        [JsonProperty("manikin", Required = Required.Always)]
        public Manikin Manikin { get; set; }

        [JsonProperty("manikin_lifetime_metrics", Required = Required.Always)]
        public ManikinLifetimeMetrics ManikinLifetimeMetrics { get; set; }
    }
}
