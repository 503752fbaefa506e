/*
 * Checks the rules the models keep when JSON is read and written. Values and explicit nulls parse
 * back into the models, a missing required member makes parsing throw, and null members are left
 * out on writing. Each theory row pairs one event type with a document that lacks a required
 * member, sometimes inside a nested object.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Xunit;
using Zalrevel.Events.Models.Common;
using Zalrevel.Events.Models.Enums;

namespace Zalrevel.Events.Models.Tests
{
    public class EventRuleTests
    {
        [Fact]
        public void ParsingGivesBackValuesAndNamedNulls()
        {
            // Members without a value still appear as explicit null, so that parsing does not fail
            // on them.
            var log = JsonConvert.DeserializeObject<GeneralLog>(
                "{\"log_level\":2,\"message\":\"slow sync\",\"exception_data\":{\"type\":\"TimeoutException\",\"message\":null," +
                "\"stack_trace\":null,\"source\":null,\"context\":null,\"exception_context\":{\"caller_member_name\":\"Sync\"," +
                "\"caller_file_path\":null,\"caller_line_number\":7,\"additional_data_json_string\":null}}}");

            // A log_level of 2 is the third LogLevel member, Warning.
            Assert.Equal(LogLevel.Warning, log.LogLevel);
            Assert.Equal("slow sync", log.Message);
            Assert.Equal("TimeoutException", log.ExceptionData.Type);
            Assert.Null(log.ExceptionData.Message);
            Assert.Null(log.ExceptionData.Context);
            Assert.Equal("Sync", log.ExceptionData.ExceptionContext.CallerMemberName);
            Assert.Null(log.ExceptionData.ExceptionContext.CallerFilePath);
            Assert.Equal(7, log.ExceptionData.ExceptionContext.CallerLineNumber);

            // Nulls inside the nested transaction_data object also arrive as nulls.
            var interaction = JsonConvert.DeserializeObject<UserInteraction>(
                "{\"context\":null,\"page_context\":\"home\",\"page_duration_ms\":null,\"page_element_name\":null," +
                "\"transaction_data\":{\"from_page_context\":null,\"to_page_context\":\"home\"}}");

            Assert.Null(interaction.Context);
            Assert.Null(interaction.PageDurationMs);
            Assert.Null(interaction.TransitionData.FromPageContext);
            Assert.Equal("home", interaction.TransitionData.ToPageContext);
        }

        /// <summary>
        /// The rows leave out, in order: message from the log, device from the session start,
        /// page_element_name from the interaction, and to_page_context inside transaction_data.
        /// </summary>
        [Theory]
        [InlineData(typeof(GeneralLog), "{\"log_level\":3,\"exception_data\":null}")]
        [InlineData(typeof(ApplicationSessionStart), "{\"context\":null,\"application\":{\"locale\":\"en\",\"app_start_timestamp\":null,\"app_ready_timestamp\":null},\"security_settings\":null}")]
        [InlineData(typeof(UserInteraction), "{\"context\":null,\"page_context\":\"home\",\"page_duration_ms\":null,\"transaction_data\":null}")]
        [InlineData(typeof(UserInteraction), "{\"context\":null,\"page_context\":\"home\",\"page_duration_ms\":null,\"page_element_name\":null,\"transaction_data\":{\"from_page_context\":null}}")]
        public void ParsingRefusesAMissingRequiredMember(Type eventType, string json)
        {
            // The non-generic overload takes the target type from the row.
            Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject(json, eventType));
        }

        [Fact]
        public void WritingLeavesOutNullMembers()
        {
            // Only Application and Device are set, so context, security settings and every unset
            // nested member should vanish.
            var json = EventJobTests.Write(new ApplicationSessionStart
            {
                Application = new Application { Locale = "en-US" },
                Device = new Device { Manufacturer = "Lenovo", Model = "T14", Os = "windows", OsVersion = "11", Locale = "en-US" }
            });

            // Sequence equality also checks order, so application must be written before device.
            Assert.Equal(new[] { "application", "device" }, json.Properties().Select(p => p.Name));
            // Application had only Locale set, so its timestamps are left out rather than written
            // as null.
            Assert.Equal(new[] { "locale" }, ((Newtonsoft.Json.Linq.JObject)json["application"]).Properties().Select(p => p.Name));
            Assert.Null(json["device"]["screen_size"]);
            Assert.Null(json["device"]["city"]);
        }
    }
}
