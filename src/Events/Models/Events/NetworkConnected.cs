/*
 * Event model for a network connection: time to connect, the NetworkType with optional details, an
 * optional security setting and signal strength, and an optional Context.
 */
using Zalrevel.Events.Models.Enums;
using Newtonsoft.Json;
using Zalrevel.Events.Models.Attributes;
using Zalrevel.Events.Models.Common;

namespace Zalrevel.Events.Models
{
    [SchemaTypeDefinition]
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class NetworkConnected
    {
        [JsonProperty("context", Required = Required.AllowNull)]
        public Context Context { get; set; }

        /// <summary>
        /// A plain int: always written, as 0 if unset, and required with a non-null value when
        /// read.
        /// </summary>
        [JsonProperty("time_to_connect_ms", Required = Required.Always)]
        public int TimeToConnectMs { get; set; }

        [JsonProperty("network_type", Required = Required.Always)]
        public NetworkType NetworkType { get; set; }

        [JsonProperty("network_type_details", Required = Required.AllowNull)]
        public string NetworkTypeDetails { get; set; }

        [JsonProperty("network_security_setting", Required = Required.AllowNull)]
        public string NetworkSecuritySetting { get; set; }

        [JsonProperty("signal_strength", Required = Required.AllowNull)]
        public int? SignalStrength { get; set; }
    }
}
