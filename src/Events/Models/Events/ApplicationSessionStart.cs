/*
 * Event model for the start of an application session, combining an optional Context, the required
 * Application and Device descriptions, and optional SecuritySettings. Reading fails if application
 * or device is missing or null, while a null context or null security settings are dropped when
 * written.
 */
using Zalrevel.Events.Models.Common;
using Newtonsoft.Json;
using Zalrevel.Events.Models.Attributes;

namespace Zalrevel.Events.Models
{
    [SchemaTypeDefinition]
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ApplicationSessionStart
    {
        [JsonProperty("context", Required = Required.AllowNull)]
        public Context Context { get; set; }

        [JsonProperty("application", Required = Required.Always)]
        public Application Application { get; set; }

        [JsonProperty("device", Required = Required.Always)]
        public Device Device { get; set; }

        [JsonProperty("security_settings", Required = Required.AllowNull)]
        public SecuritySettings SecuritySettings { get; set; }
    }
}
