using System.Collections.Generic;
using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Common
{
    /// <summary>
    /// Every setting may be null and is then omitted, but each key is still required when
    /// deserializing.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class SecuritySettings
    {
        /// <summary>
        /// A null list is omitted, while an empty list is written as [].
        /// </summary>
        [JsonProperty("antivirus_list", Required = Required.AllowNull)]
        public List<string> AntivirusList { get; set; }   // eg. windefender etc

        [JsonProperty("disable_uac", Required = Required.AllowNull)]
		public bool? DisableUac { get; set; } 			// only applicable if manufacturer is mircosoft inc

		[JsonProperty("firewall_antivirus", Required = Required.AllowNull)]
		public string FirewallAntivirus { get; set; } 	// eg. F-Secure Firewall

		[JsonProperty("firewall_enabled", Required = Required.AllowNull)]
		public bool? FirewallEnabled { get; set; }    	// true if the firewall is on/false or otherwise if not

        /// <summary>
        /// The same rule applies here: null is dropped and empty is written as [].
        /// </summary>
        [JsonProperty("wifi_autoconnect", Required = Required.AllowNull)]
        public List<string> WifiAutoconnect { get; set; } //eg. [Skywalker,Solo]
    }
}
