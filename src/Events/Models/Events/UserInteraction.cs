/*
 * Event model for a user action on a page: the required page context, optional time on page and
 * element name, optional transition data, and an optional Context.
 */
using Zalrevel.Events.Models.Common;
using Newtonsoft.Json;
using Zalrevel.Events.Models.Attributes;

namespace Zalrevel.Events.Models
{
    [SchemaTypeDefinition]
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class UserInteraction
    {
        [JsonProperty("context", Required = Required.AllowNull)]
        public Context Context { get; set; }

        [JsonProperty("page_context", Required = Required.Always)]
        public string PageContext { get; set; }

        [JsonProperty("page_duration_ms", Required = Required.AllowNull)]
        public int? PageDurationMs { get; set; }

        [JsonProperty("page_element_name", Required = Required.AllowNull)]
        public string PageElementName { get; set; }

        /// <summary>
        /// The C# name is TransitionData but the JSON key is transaction_data, so a search by one
        /// name will not find the other.
        /// </summary>
        [JsonProperty("transaction_data", Required = Required.AllowNull)]
        public UserInteractionTransitionData TransitionData { get; set; }
    }
}
