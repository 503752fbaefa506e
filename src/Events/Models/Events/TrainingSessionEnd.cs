/*
 * Event model closing a training session: the required Context, Manikin and TrainingSession
 * objects, plus optional scoring guidelines, settings, score and training statistics. Unlike most
 * events, Context is Required.Always here, so reading fails without it.
 */
using Zalrevel.Events.Models.Common;
using Newtonsoft.Json;
using Zalrevel.Events.Models.Attributes;

namespace Zalrevel.Events.Models
{
    [SchemaTypeDefinition]
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class TrainingSessionEnd
    {
        [JsonProperty("context", Required = Required.Always)]
        public Context Context { get; set; }

        [JsonProperty("manikin", Required = Required.Always)]
        public Manikin Manikin { get; set; }

        [JsonProperty("training_session", Required = Required.Always)]
        public TrainingSession TrainingSession { get; set; }

        /// <summary>
        /// The four CPR members are independent; any subset can be null and is then omitted, though
        /// their keys must still appear when reading.
        /// </summary>
        [JsonProperty("cpr_scoring_guidelines", Required = Required.AllowNull)]
        public CprScoringGuidelines CprScoringGuidelines { get; set; }

        [JsonProperty("cpr_settings", Required = Required.AllowNull)]
        public CprSettings CprSettings { get; set; }

        [JsonProperty("cpr_score", Required = Required.AllowNull)]
        public CprScore CprScore { get; set; }

        [JsonProperty("cpr_training_statistics", Required = Required.AllowNull)]
        public CprTrainingStatistics CprTrainingStatistics { get; set; }
    }
}
