/*
 * JSON model for compression scoring limits: a minimum and maximum for depth in millimetres and
 * for rate in compressions per minute, plus a too-deep flag. Every property is nullable and
 * accepts null when read, and any property left null is omitted from the written JSON.
 */
using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Common
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class CprScoringGuidelinesCompressions
    {
        #region fields

        [JsonProperty("max_depth_mm", Required = Required.AllowNull)]
        public int? MaxDepthMm { get; set; }
        
        [JsonProperty("max_rate_comp_per_minute", Required = Required.AllowNull)]
        public int? MaxRateCompPerMinute { get; set; }
        
        [JsonProperty("min_depth_mm", Required = Required.AllowNull)]
        public int? MinDepthMm { get; set; }
        
        [JsonProperty("min_rate_comp_per_minute", Required = Required.AllowNull)]
        public int? MinRateCompPerMinute { get; set; }
        
        [JsonProperty("too_deep_compression_active", Required = Required.AllowNull)]
        public bool? TooDeepCompressionActive { get; set; }

        #endregion fields
    }
}
