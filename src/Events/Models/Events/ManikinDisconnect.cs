/*
 * Event model for a manikin disconnection. IsDisconnectedFromUser maps to the key
 * is_manikin_disconnect_user_initiated, and a null value leaves that flag out of the output.
 */
using Zalrevel.Events.Models.Common;
using Newtonsoft.Json;
using Zalrevel.Events.Models.Attributes;

namespace Zalrevel.Events.Models
{
    [SchemaTypeDefinition]
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ManikinDisconnect
    {
        [JsonProperty("context", Required = Required.AllowNull)]
        public Context Context { get; set; }

        [JsonProperty("is_manikin_disconnect_user_initiated", Required = Required.AllowNull)]
        public bool? IsDisconnectedFromUser { get; set; }
    }
}
