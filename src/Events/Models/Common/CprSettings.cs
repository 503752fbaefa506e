/*
 * Records the CPR settings in force for a session: score limits, feature toggles, the chosen depth
 * units and the scoring mode. ScoringMode comes from Zalrevel.Events.Enums, unlike the other
 * models here, which import Zalrevel.Events.Models.Enums.
 */
using Newtonsoft.Json;
using Zalrevel.Events.Enums;

namespace Zalrevel.Events.Models.Common
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class CprSettings
    {
        /// <summary>
        /// This higher limit and LowerLimitScoreLevelPercentage further down are independent
        /// nullable ints, with no range or ordering rule enforced in this class.
        /// </summary>
        [JsonProperty("higher_limit_score_level_percentage", Required = Required.AllowNull)]
        public int? HigherLimitScoreLevelPercentage { get; set; }
        
        [JsonProperty("is_handposition_active", Required = Required.AllowNull)]
        public bool? IsHandpositionActive { get; set; }
        
        [JsonProperty("is_training_feedback_active", Required = Required.AllowNull)]
        public bool? IsTrainingFeedbackActive { get; set; }
        
        [JsonProperty("is_ventilation_audio_alerts_active", Required = Required.AllowNull)]
        public bool? IsVentilationAudioAlertsActive { get; set; }
        
        [JsonProperty("user_selected_compression_depth_units", Required = Required.AllowNull)]
        public int? UserSelectedCompressionDepthUnits { get; set; }
        
        [JsonProperty("lower_limit_score_level_percentage", Required = Required.AllowNull)]
        public int? LowerLimitScoreLevelPercentage { get; set; }
        
        [JsonProperty("is_training_5_initial_breaths_active", Required = Required.AllowNull)]
        public bool? IsTraining5InitialBreathsActive { get; set; }
        
        /// <summary>
        /// ScoringMode is the only non-nullable member: it is written even when never assigned, and
        /// reading fails if the key is missing or null.
        /// </summary>
        [JsonProperty("scoring_mode", Required = Required.Always)]
        public ScoringMode ScoringMode { get; set; }
        
        [JsonProperty("moving_average_scoring_mode", Required = Required.AllowNull)]
        public int? MovingAverageScoringMode { get; set; }
    }
}
