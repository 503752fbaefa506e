/*
 * Records where an error was raised (calling member, file path and line), plus caller-supplied
 * data stored as a JSON string. The four-argument constructor serializes the data at construction,
 * so later changes to that object are not reflected.
 */
using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Common
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ExceptionContext
    {
        #region fields

        /// <summary>
        /// Required.Always makes both writing and reading fail if this is null or missing.
        /// </summary>
        [JsonProperty("caller_member_name", Required = Required.Always)]
        public string CallerMemberName { get; set; }

        [JsonProperty("caller_file_path", Required = Required.AllowNull)]
        public string CallerFilePath { get; set; }

        /// <summary>
        /// As a non-nullable int, it is always written, as 0 if never set.
        /// </summary>
        [JsonProperty("caller_line_number", Required = Required.AllowNull)]
        public int CallerLineNumber { get; set; }

        [JsonProperty("additional_data_json_string", Required = Required.AllowNull)]
        public string AdditionalDataJsonString { get; set; }

        #endregion fields

        #region ctors

        public ExceptionContext()
        {
            
        }

        public ExceptionContext(string callerMemberName, string callerFilePath, int callerLineNumber, object additionalData)
        {
            CallerMemberName = callerMemberName;
            CallerFilePath = callerFilePath;
            CallerLineNumber = callerLineNumber;
            // This uses the default JsonConvert settings; a null argument becomes the string
            // "null", not a null property.
            AdditionalDataJsonString = JsonConvert.SerializeObject(additionalData);
        }

        #endregion ctors
    }
}
