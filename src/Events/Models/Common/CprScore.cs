/*
 * Holds the outcome of one CPR session: a pass flag, whole-number percentages for compressions,
 * ventilations, total and flow fraction, and a text hint. Every member is nullable and is omitted
 * from output when null.
 */
using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Common
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class CprScore
    {
        #region fields

        [JsonProperty("is_session_passed", Required = Required.AllowNull)]
        public bool? IsSessionPassed { get; set; }
        
        /// <summary>
        /// The percentages are int? with no range check in this class, so values outside 0 to 100
        /// pass through unchanged.
        /// </summary>
        [JsonProperty("compression_score_percentage", Required = Required.AllowNull)]
        public int? CompressionScorePercentage { get; set; }
        
        [JsonProperty("ventilation_score_percentage", Required = Required.AllowNull)]
        public int? VentilationScorePercentage { get; set; }
        
        [JsonProperty("total_score_percentage", Required = Required.AllowNull)]
        public int? TotalScorePercentage { get; set; }
        
        [JsonProperty("flow_fraction_percentage", Required = Required.AllowNull)]
        public int? FlowFractionPercentage { get; set; }
        
        [JsonProperty("hint_for_improvement", Required = Required.AllowNull)]
        public string HintForImprovement { get; set; }

        #endregion fields
    }
}
