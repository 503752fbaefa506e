/*
 * Describes a move between two page contexts; the destination is required when reading, while the
 * origin may be null and is then omitted.
 */
using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Common
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class UserInteractionTransitionData
    {
        #region fields

        [JsonProperty("from_page_context", Required = Required.AllowNull)]
        public string FromPageContext { get; set; }

        [JsonProperty("to_page_context", Required = Required.Always)]
        public string ToPageContext { get; set; }

        #endregion fields
    }
}
