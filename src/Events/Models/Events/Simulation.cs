/*
 * Event model for a simulation event: an id, a value held as a string beside a DataType, the
 * SimulationReporter and the SimulationEventType, plus an optional Context.
 */
using Zalrevel.Events.Models.Enums;
using Zalrevel.Events.Models.Common;
using Newtonsoft.Json;
using Zalrevel.Events.Models.Attributes;

namespace Zalrevel.Events.Models
{
    [SchemaTypeDefinition]
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Simulation
    {
        [JsonProperty("context", Required = Required.AllowNull)]
        public Context Context { get; set; }

        [JsonProperty("id", Required = Required.Always)]
        public string Id { get; set; }

        [JsonProperty("data_type", Required = Required.Always)]
        public DataType DataType { get; set; }

        /// <summary>
        /// Value stays a string for every DataType; no conversion between the two happens in this
        /// class.
        /// </summary>
        [JsonProperty("value", Required = Required.Always)]
        public string Value { get; set; }

        [JsonProperty("simulation_reporter", Required = Required.Always)]
        public SimulationReporter SimulationReporter { get; set; }

        [JsonProperty("simulation_event_type", Required = Required.Always)]
        public SimulationEventType SimulationEventType { get; set; }
    }
}
