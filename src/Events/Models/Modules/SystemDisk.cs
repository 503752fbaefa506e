/*
 * Disk health readings as a sealed subclass of ModuleLifetime: SMART support, power-on hours,
 * remaining life, bad and spare block counts, host writes, temperature and a repair flag. Of the
 * members declared here, only SmartSupportEnabled is nullable.
 */
using Zalrevel.Events.Models.Base;
using Newtonsoft.Json;
using Zalrevel.Events.Models.Attributes;

namespace Zalrevel.Events.Models.Modules
{
    [SchemaTypeDefinition]
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public sealed class SystemDisk : ModuleLifetime
    {
        /// <summary>
        /// HaveSmartSupport is required while SmartSupportEnabled may be null, so a disk can report
        /// support without stating whether it is on.
        /// </summary>
        [JsonProperty("have_smart_support", Required = Required.Always)]
        public bool HaveSmartSupport { get; set; }

        [JsonProperty("smart_support_enabled", Required = Required.AllowNull)]
        public bool? SmartSupportEnabled { get; set; }

        [JsonProperty("power_on_hours", Required = Required.Always)]
        public int PowerOnHours { get; set; }

        [JsonProperty("remaining_lifetime_percentage", Required = Required.Always)]
        public int RemainingLifetimePercentage { get; set; }

        [JsonProperty("total_bad_block_count", Required = Required.Always)]
        public int TotalBadBlockCount { get; set; }

        [JsonProperty("spare_block_count", Required = Required.Always)]
        public int SpareBlockCount { get; set; }

        /// <summary>
        /// Counted in 32 MiB units, as the name and key state, so 100 means 3,200 MiB.
        /// </summary>
        [JsonProperty("host_writes_32mib", Required = Required.Always)]
        public int HostWrites32Mib { get; set; }

        [JsonProperty("temperature_celsius", Required = Required.Always)]
        public int TemperatureCelsius { get; set; }

        [JsonProperty("is_repair_required", Required = Required.Always)]
        public bool IsRepairRequired { get; set; }
    }
}
