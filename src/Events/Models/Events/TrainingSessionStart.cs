/*
 * Event model opening a training session, with Context, Manikin and TrainingSession all
 * Required.Always; TrainingSessionEnd carries the same three plus the CPR results.
 */
using Zalrevel.Events.Models.Common;
using Newtonsoft.Json;
using Zalrevel.Events.Models.Attributes;

namespace Zalrevel.Events.Models
{
    [SchemaTypeDefinition]
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class TrainingSessionStart
    {
        [JsonProperty("context", Required = Required.Always)]
        public Context Context { get; set; }

        [JsonProperty("manikin", Required = Required.Always)]
        public Manikin Manikin { get; set; }

        [JsonProperty("training_session", Required = Required.Always)]
        public TrainingSession TrainingSession { get; set; }
    }
}
