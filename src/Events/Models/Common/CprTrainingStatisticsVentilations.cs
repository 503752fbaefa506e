using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Common
{
    /// <summary>
    /// JSON model for per-session ventilation statistics: counts, averages, pause figures and the
    /// split of volumes into too-low, adequate and too-high percentages. Every property is
    /// nullable; null is accepted when read and omitted when written.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class CprTrainingStatisticsVentilations
    {
        #region fields

        [JsonProperty("average_ventilation_pauses", Required = Required.AllowNull)]
        public double? AverageVentilationPauses { get; set; }
        
        /// <summary>
        /// A per-cycle average stored as int, unlike the double averages beside it, so fractional
        /// values must be rounded before assignment.
        /// </summary>
        [JsonProperty("average_ventilations_per_cycle_count", Required = Required.AllowNull)]
        public int? AverageVentilationsPerCycleCount { get; set; }

        /// <summary>
        /// Volume in millilitres, in the same unit as MinVolumeMl and MaxVolumeMl in the
        /// ventilation scoring guidelines.
        /// </summary>
        [JsonProperty("average_volume_ml", Required = Required.AllowNull)]
        public double? AverageVolumeMl { get; set; }

        [JsonProperty("ventilation_count", Required = Required.AllowNull)]
        public int? VentilationCount { get; set; }

        [JsonProperty("percentage_ventilation_pauses", Required = Required.AllowNull)]
        public double? PercentageVentilationPauses { get; set; }

        [JsonProperty("too_low_volume_percentage", Required = Required.AllowNull)]
        public double? TooLowVolumePercentage { get; set; }

        [JsonProperty("too_high_volume_percentage", Required = Required.AllowNull)]
        public double? TooHighVolumePercentage { get; set; }

        [JsonProperty("adequate_volume_percentage", Required = Required.AllowNull)]
        public double? AdequateVolumePercentage { get; set; }

        #endregion fields
    }
}
