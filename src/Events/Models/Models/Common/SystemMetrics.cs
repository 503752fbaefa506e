/*
 * Optional BIOS and OS boot times in milliseconds for a Manikin, each an int? that is left out
 * when null.
 */
using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Models.Common
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class SystemMetrics
    {
        [JsonProperty("bios_boot_time_ms", Required = Required.AllowNull)]
        public int? BiosBootTimeMs { get; set; }

        [JsonProperty("os_boot_time_ms", Required = Required.AllowNull)]
        public int? OsBootTimeMs { get; set; }
    }
}
