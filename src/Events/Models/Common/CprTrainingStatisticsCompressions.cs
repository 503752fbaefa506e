/*
 * JSON model for per-session compression statistics: counts, averages, pause figures and
 * percentage breakdowns. All properties are nullable and carry Required.AllowNull, so null is
 * accepted when read, and the object-level null handling drops null properties when written. Types
 * differ by field: rates, depths and percentages are double, while counts and pause durations are
 * int.
 */
using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Common
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class CprTrainingStatisticsCompressions
    { 
        [JsonProperty("compression_decompression_ratio", Required = Required.AllowNull)]
        public double? CompressionDecompressionRatio { get; set; }
        
        [JsonProperty("average_compression_rate", Required = Required.AllowNull)]
        public double? AverageCompressionRate { get; set; }
        
        /// <summary>
        /// A per-cycle average kept as int, so any fractional average must be rounded or truncated
        /// before it is assigned.
        /// </summary>
        [JsonProperty("average_compressions_per_cycle_count", Required = Required.AllowNull)]
        public int? AverageCompressionsPerCycleCount { get; set; }
        
        [JsonProperty("average_depth_mm", Required = Required.AllowNull)]
        public double? AverageDepthMm { get; set; }
        
        /// <summary>
        /// Pause units differ between fields: this one is in milliseconds, while
        /// LongestPauseInSeconds is in seconds, so convert before comparing or combining them.
        /// </summary>
        [JsonProperty("average_pause_time_ms", Required = Required.AllowNull)]
        public int? AveragePauseTimeMs { get; set; }
        
        [JsonProperty("number_of_hands_off_pauses", Required = Required.AllowNull)]
        public int? NumberOfHandsOffPauses { get; set; }
        
        [JsonProperty("longest_pause_in_seconds", Required = Required.AllowNull)]
        public int? LongestPauseInSeconds { get; set; }
        
        [JsonProperty("compression_count", Required = Required.AllowNull)]
        public int? CompressionCount { get; set; }
        
        [JsonProperty("adequate_compression_rate_percentage", Required = Required.AllowNull)]
        public double? AdequateCompressionRatePercentage { get; set; }
        
        [JsonProperty("adequate_compression_release_percentage", Required = Required.AllowNull)]
        public double? AdequateCompressionReleasePercentage { get; set; }
        
        /// <summary>
        /// Depth has three percentage fields here (too shallow, adequate, too deep) and rate has
        /// three (too slow, adequate, too fast). The class itself neither relates nor checks them.
        /// </summary>
        [JsonProperty("adequate_depth_percentage", Required = Required.AllowNull)]
        public double? AdequateDepthPercentage { get; set; }
        
        [JsonProperty("adequate_hand_position_percentage", Required = Required.AllowNull)]
        public double? AdequateHandPositionPercentage { get; set; }
        
        [JsonProperty("too_deep_depth_percentage", Required = Required.AllowNull)]
        public double? TooDeepDepthPercentage { get; set; }
        
        [JsonProperty("too_fast_compression_rate_percentage", Required = Required.AllowNull)]
        public double? TooFastCompressionRatePercentage { get; set; }
        
        [JsonProperty("too_shallow_depth_percentage", Required = Required.AllowNull)]
        public double? TooShallowDepthPercentage { get; set; }
        
        [JsonProperty("too_slow_compression_rate_percentage", Required = Required.AllowNull)]
        public double? TooSlowCompressionRatePercentage { get; set; }
    }
}
