/*
 * Identifies a connected manikin and how it was reached: connect time, connection type, main
 * application version, name, serial numbers, type, uid, host address and optional boot metrics.
 * ManikinConnected, ManikinLifetime, TrainingSessionStart and TrainingSessionEnd all embed it.
 */
using System;
using Newtonsoft.Json;
using Zalrevel.Events.Models.Enums;

namespace Zalrevel.Events.Models.Common
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Manikin
    {
        #region fields

        /// <summary>
        /// A plain int, so an unset value is written as 0; reading requires the key with a non-null
        /// number.
        /// </summary>
        [JsonProperty("time_to_connect_ms", Required = Required.Always)]
        public int TimeToConnectMs { get; set; }

        [JsonProperty("connection_type", Required = Required.Always)]
        public string ConnectionType { get; set; } //wifi etc

        [JsonProperty("main_application_version", Required = Required.Always)]
        public string MainApplicationVersion { get; set; }

        [JsonProperty("name", Required = Required.Always)]
        public string Name { get; set; }

        [JsonProperty("serial_number", Required = Required.Always)]
        public string SerialNumber { get; set; }

        [JsonProperty("main_board_serial_number", Required = Required.AllowNull)]
        public string MainBoardSerialNumber { get; set; }

        [JsonProperty("type", Required = Required.Always)]
        public string Type { get; set; }

        [JsonProperty("uid", Required = Required.AllowNull)]
        public string Uid { get; set; }

        [JsonProperty("host_address", Required = Required.Always)]
        public string HostAddress { get; set; }

        /// <summary>
        /// Qualified as Models.Common.SystemMetrics so that it binds to the class in
        /// Zalrevel.Events.Models.Models.Common and not to this namespace.
        /// </summary>
        [JsonProperty("system_metrics", Required = Required.AllowNull)]
        public Models.Common.SystemMetrics SystemMetrics { get; set; }

        [JsonProperty("ethernet_mac_address", Required = Required.AllowNull)]
        public string EthernetMacAddress { get; set; }
        
        #endregion fields
    }
}
