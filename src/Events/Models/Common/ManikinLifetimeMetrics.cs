/*
 * Holds the counters and running times reported for one manikin inside the ManikinLifetime event.
 * Every member except training_session_time_s and uptime_s is an int? that is omitted when null,
 * so a report can carry only the counters it has.
 */
using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Common
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ManikinLifetimeMetrics
    {
        #region fields

        /// <summary>
        /// Counters are signed 32-bit ints, so a total above 2,147,483,647 cannot be read into
        /// them.
        /// </summary>
        [JsonProperty("compression_counter", Required = Required.AllowNull)]
        public int? CompressionCounter { get; set; }

        [JsonProperty("ventilation_counter", Required = Required.AllowNull)]
        public int? VentilationCounter { get; set; }

        /// <summary>
        /// These training_session counters are separate from the overall compression and
        /// ventilation counters above; nothing in this class links or sums them.
        /// </summary>
        [JsonProperty("training_session_compression_counter", Required = Required.AllowNull)]
        public int? TrainingSessionCompressionCounter { get; set; }

        [JsonProperty("training_session_ventilation_counter", Required = Required.AllowNull)]
        public int? TrainingSessionVentilationCounter { get; set; }

        /// <summary>
        /// TrainingSessionTimeS and UptimeS are plain ints marked Required.Always: they are written
        /// as 0 when unset and must be present and non-null when read.
        /// </summary>
        [JsonProperty("training_session_time_s", Required = Required.Always)]
        public int TrainingSessionTimeS { get; set; }

        [JsonProperty("uptime_s", Required = Required.Always)]
        public int UptimeS { get; set; }

        [JsonProperty("foreign_objects_removed_counter", Required = Required.AllowNull)]
        public int? ForeignObjectsRemovedCounter { get; set; }

        [JsonProperty("baby_cries_counter", Required = Required.AllowNull)]
        public int? BabyCriesCounter { get; set; }

        [JsonProperty("power_button_press_counter", Required = Required.AllowNull)]
        public int? PowerButtonPressCounter { get; set; }

        [JsonProperty("power_on_counter", Required = Required.AllowNull)]
        public int? PowerOnCounter { get; set; }

        [JsonProperty("skillguide_button_press_counter", Required = Required.AllowNull)]
        public int? SkillguideButtonPressCounter { get; set; }
        
        [JsonProperty("skillguide_runtime_s", Required = Required.AllowNull)]
        public int? SkillguideRuntimeS { get; set; }

        [JsonProperty("battery_change_counter", Required = Required.AllowNull)]
        public int? BatteryChangeCounter { get; set; }
        
        #endregion fields
    } 
}
