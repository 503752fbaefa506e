/*
 * Checks how each event model writes to JSON. Every test builds an event in memory, turns it into
 * a JObject through Write, and asserts on snake_case member names, enum members written as
 * numbers, and members left out when null. NewManikin supplies a manikin with fixed values, such
 * as serial SN-1 and OS boot time 5400, that the manikin, training session and system disk tests
 * assert on. The network and score card tests also parse JSON back into models to check that
 * explicit nulls arrive as nulls. Write is internal so that the rule tests in the same assembly
 * can reuse it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Xunit;
using Zalrevel.Events.Enums;
using Zalrevel.Events.Models;
using Zalrevel.Events.Models.Common;
using Zalrevel.Events.Models.Enums;
using Zalrevel.Events.Models.Models.Common;
using Zalrevel.Events.Models.Modules;

namespace Zalrevel.Events.Models.Tests
{
    public class EventJobTests
    {
        /// <summary>
        /// Goes through a string so that assertions index plain JSON tokens. A member left out of
        /// the output makes the indexer return C# null, which is what the Assert.Null checks below
        /// rely on. A member written as JSON null would instead give a null-valued token, and those
        /// checks would fail.
        /// </summary>
        internal static JObject Write(object e)
        {
            return JObject.Parse(JsonConvert.SerializeObject(e));
        }

        /// <summary>
        /// Returns a new instance on each call, so no two events share one Manikin object. The
        /// tests later check SN-1 and 5400 after the round trip.
        /// </summary>
        private static Manikin NewManikin()
        {
            return new Manikin
            {
                TimeToConnectMs = 850,
                ConnectionType = "wifi",
                MainApplicationVersion = "2.4.1",
                Name = "Resusci Anne",
                SerialNumber = "SN-1",
                Type = "adult",
                HostAddress = "manikin.local",
                SystemMetrics = new SystemMetrics { BiosBootTimeMs = 1200, OsBootTimeMs = 5400 }
            };
        }

        [Fact]
        public void ApplicationSessionWritesApplicationDeviceAndEndCause()
        {
            // Context, Application, Device and SecuritySettings each become a nested object under
            // a snake_case name.
            var start = Write(new ApplicationSessionStart
            {
                Context = new Context { ZalrevelConnectUserId = "user-7" },
                Application = new Application { Locale = "en-US" },
                Device = new Device
                {
                    Type = DeviceType.Desktop,
                    Manufacturer = "Lenovo",
                    Model = "IdeaPad Y510P",
                    Os = "windows",
                    OsVersion = "11",
                    Locale = "nb-NO",
                    ScreenSize = new ScreenSize { Width = 1920, Height = 1080 },
                    GeographicLocation = new GeographicLocation { Latitude = 58.5f, Longitude = 5.75f }
                },
                SecuritySettings = new SecuritySettings { FirewallEnabled = true }
            });

            Assert.Equal("user-7", (string)start["context"]["zalrevel_connect_user_id"]);
            Assert.Equal("en-US", (string)start["application"]["locale"]);
            // DeviceType.Desktop is written as its number, 3, not as its name.
            Assert.Equal(3, (int)start["device"]["type"]);
            Assert.Equal(1920, (int)start["device"]["screen_size"]["width"]);
            // 58.5 is exactly representable as a float, so the equality holds after the text round
            // trip.
            Assert.Equal(58.5f, (float)start["device"]["geographic_location"]["latitude"]);
            Assert.True((bool)start["security_settings"]["firewall_enabled"]);

            // Only AppEndCause is set. Crash is the second member of AppEndCause, so it is written
            // as 1.
            var end = Write(new ApplicationSessionEnd { AppEndCause = AppEndCause.Crash });
            Assert.Equal(1, (int)end["app_end_cause"]);
        }

        [Fact]
        public void GeneralLogCarriesTheCaughtExceptionAndItsContext()
        {
            // Declared outside the try so that the log built in the catch can be asserted after
            // it.
            GeneralLog log;
            try
            {
                // Thrown rather than just constructed, so the exception gets a stack trace that
                // names this test method, which is checked below.
                throw new InvalidOperationException("manikin not paired");
            }
            catch (InvalidOperationException e)
            {
                // The anonymous object becomes the additional data and is stored as serialized
                // JSON text.
                var context = new ExceptionContext("Pair", "Pairing.cs", 42, new { attempt = 3 });
                log = new GeneralLog(LogLevel.Error, "pairing failed", new ExceptionData(e, context));
            }

            var json = Write(log);

            // Error is the fourth LogLevel member, so it is written as 3.
            Assert.Equal(3, (int)json["log_level"]);
            Assert.Equal("pairing failed", (string)json["message"]);
            var data = json["exception_data"];
            // The type member holds the exception's short type name, without its namespace.
            Assert.Equal("InvalidOperationException", (string)data["type"]);
            Assert.Equal("manikin not paired", (string)data["message"]);
            // Uses Contains because the trace text holds more than the method name; only this
            // test's name is asserted.
            Assert.Contains(nameof(GeneralLogCarriesTheCaughtExceptionAndItsContext), (string)data["stack_trace"]);
            Assert.Equal("Pair", (string)data["exception_context"]["caller_member_name"]);
            // The anonymous object comes back as the JSON string {"attempt":3}, not as a nested
            // object.
            Assert.Equal("{\"attempt\":3}", (string)data["exception_context"]["additional_data_json_string"]);
        }

        [Fact]
        public void ManikinEventsWriteManikinMetricsAndDisconnectCause()
        {
            // ManikinConnected nests the whole Manikin. The 5400 comes from the SystemMetrics set
            // in NewManikin.
            var connected = Write(new ManikinConnected { Manikin = NewManikin() });
            Assert.Equal("SN-1", (string)connected["manikin"]["serial_number"]);
            Assert.Equal(5400, (int)connected["manikin"]["system_metrics"]["os_boot_time_ms"]);

            // ManikinLifetime writes its own metrics object beside the manikin. The 120000
            // compressions and 7200 seconds of uptime come back as ints.
            var lifetime = Write(new ManikinLifetime
            {
                Manikin = NewManikin(),
                ManikinLifetimeMetrics = new ManikinLifetimeMetrics { CompressionCounter = 120000, UptimeS = 7200 }
            });
            Assert.Equal(120000, (int)lifetime["manikin_lifetime_metrics"]["compression_counter"]);
            Assert.Equal(7200, (int)lifetime["manikin_lifetime_metrics"]["uptime_s"]);

            // The property IsDisconnectedFromUser is written under a different JSON name,
            // is_manikin_disconnect_user_initiated.
            var disconnect = Write(new ManikinDisconnect { IsDisconnectedFromUser = true });
            Assert.True((bool)disconnect["is_manikin_disconnect_user_initiated"]);
        }

        [Fact]
        public void NetworkEventsWriteTypeTimingAndMessage()
        {
            // Wifi is the second NetworkType member, so it is written as 1. The signal strength of
            // -61 survives as a signed int.
            var connected = Write(new NetworkConnected { NetworkType = NetworkType.Wifi, TimeToConnectMs = 320, SignalStrength = -61 });
            Assert.Equal(1, (int)connected["network_type"]);
            Assert.Equal(320, (int)connected["time_to_connect_ms"]);
            Assert.Equal(-61, (int)connected["signal_strength"]);
            // Without a SignalStrength the member is left out entirely, so the lookup gives C#
            // null.
            Assert.Null(Write(new NetworkConnected { NetworkType = NetworkType.Wifi })["signal_strength"]);
            // Parsing runs the other way here. Every member is present, some as explicit null, and
            // a null signal_strength arrives as a null SignalStrength.
            Assert.Null(JsonConvert.DeserializeObject<NetworkConnected>(
                "{\"context\":null,\"time_to_connect_ms\":9,\"network_type\":1,\"network_type_details\":null,\"network_security_setting\":null,\"signal_strength\":null}").SignalStrength);

            var disconnected = Write(new NetworkDisconnected { Message = "access point lost" });
            Assert.Equal("access point lost", (string)disconnected["message"]);
        }

        [Fact]
        public void TrainingSessionWritesSessionGuidelinesSettingsScoreAndStatistics()
        {
            // The same context and session objects feed both the start and the end event, so both
            // must write the same id and duration.
            var context = new Context { TrainingSessionId = "ts-9" };
            // The literal 1700000000000 is larger than int.MaxValue, so SessionBeginTimestampMs
            // takes a type wider than int.
            var session = new TrainingSession { SessionBeginTimestampMs = 1700000000000, DurationMs = 120000 };

            var start = Write(new TrainingSessionStart { Context = context, Manikin = NewManikin(), TrainingSession = session });
            Assert.Equal("ts-9", (string)start["context"]["training_session_id"]);
            Assert.Equal(120000, (int)start["training_session"]["duration_ms"]);

            // The end event adds scoring guidelines, settings, score and statistics beside the
            // session and manikin.
            var end = Write(new TrainingSessionEnd
            {
                Context = context,
                Manikin = NewManikin(),
                TrainingSession = session,
                CprScoringGuidelines = new CprScoringGuidelines { Compressions = new CprScoringGuidelinesCompressions { MinDepthMm = 50 } },
                CprSettings = new CprSettings { ScoringMode = ScoringMode.Moving },
                CprScore = new CprScore { TotalScorePercentage = 87 },
                CprTrainingStatistics = new CprTrainingStatistics
                {
                    Compressions = new CprTrainingStatisticsCompressions { CompressionCount = 240 },
                    Ventilations = new CprTrainingStatisticsVentilations { VentilationCount = 16 },
                    Others = new CprTrainingStatisticsOthers { SurfaceType = "floor" }
                }
            });
            Assert.Equal(120000, (int)end["training_session"]["duration_ms"]);
            Assert.Equal("SN-1", (string)end["manikin"]["serial_number"]);
            Assert.Equal(50, (int)end["cpr_scoring_guidelines"]["compressions"]["min_depth_mm"]);
            // ScoringMode.Moving is written as 1.
            Assert.Equal(1, (int)end["cpr_settings"]["scoring_mode"]);
            Assert.Equal(87, (int)end["cpr_score"]["total_score_percentage"]);
            Assert.Equal(240, (int)end["cpr_training_statistics"]["compressions"]["compression_count"]);
            Assert.Equal(16, (int)end["cpr_training_statistics"]["ventilations"]["ventilation_count"]);
            Assert.Equal("floor", (string)end["cpr_training_statistics"]["others"]["surface_type"]);
        }

        [Fact]
        public void ScoreCardWritesResultCategoriesCommentsAndTags()
        {
            // Builds one result holding one category, one comment path and one tag, which is
            // enough to reach every nested list.
            var json = Write(new ScoreCardData
            {
                Context = new Context { TrainingSessionId = "ts-9" },
                Version = "1.0",
                SessionId = "ts-9",
                GeneratedBy = "scoring-engine",
                ScoreResult = new List<ScoreResultType>
                {
                    new ScoreResultType
                    {
                        Sum = 17,
                        MaxSum = 20,
                        Passed = true,
                        ScoreCategoryResult = new List<ScoreCategoryResultType>
                        {
                            new ScoreCategoryResultType
                            {
                                // ScoreCategoryID is written as score_category_id, so the
                                // capitalised ID does not carry into JSON.
                                ScoreCategoryID = 2,
                                ParentScoreCategoryID = 1,
                                Tag = "compressions",
                                Sum = 9,
                                Max = 10,
                                Metric = new List<MetricPerformanceType>
                                {
                                    new MetricPerformanceType { VariableName = "depth", Value = "54" }
                                }
                            }
                        },
                        CommentGroup = new List<CommentGroupType>
                        {
                            new CommentGroupType
                            {
                                Title = "Feedback",
                                CommentCategory = new List<CommentCategoryType>
                                {
                                    new CommentCategoryType
                                    {
                                        CommentItem = new List<CommentItemType>
                                        {
                                            new CommentItemType
                                            {
                                                // Failed is the second RuleGroupResultEnum member,
                                                // so it is written as 1.
                                                Result = RuleGroupResultEnum.Failed,
                                                DisplayName = "Hand position",
                                                EventId = "hand-pos",
                                                ContributedScore = new List<ScoreInfoType>
                                                {
                                                    new ScoreInfoType { IsPositive = false, Points = 1, MaxPoints = 2, ScoreCategoryTag = "compressions" }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                },
                Tags = new List<TagType> { new TagType { Key = "course", Value = "BLS" } }
            });

            Assert.Equal("scoring-engine", (string)json["generated_by"]);
            var result = json["score_result"][0];
            Assert.Equal(17.0, (double)result["sum"]);
            Assert.True((bool)result["passed"]);
            // nr_errors and score_date_time_utc were never set. These checks pass only when the
            // member is absent, so null members are left out rather than written as null.
            Assert.Null(result["nr_errors"]);
            Assert.Null(json["score_date_time_utc"]);
            var category = result["score_category_result"][0];
            Assert.Equal(2, (int)category["score_category_id"]);
            Assert.Equal("compressions", (string)category["tag"]);
            // more_is_better was left unset on the category and is likewise absent.
            Assert.Null(category["more_is_better"]);
            Assert.Equal("depth", (string)category["metric"][0]["variable_name"]);
            // comment_group, comment_category and comment_item are each a JSON array; the test
            // takes the first element at every level.
            var item = result["comment_group"][0]["comment_category"][0]["comment_item"][0];
            Assert.Equal(1, (int)item["result"]);
            Assert.Equal("hand-pos", (string)item["event_id"]);
            Assert.Equal(1, (int)item["contributed_score"][0]["points"]);
            Assert.Equal("BLS", (string)json["tags"][0]["value"]);

            // Asks Newtonsoft's default contract resolver which ScoreResultType members are
            // Required.AllowNull, meaning they must be present in the JSON but may be null.
            var contract = (JsonObjectContract)JsonSerializer.CreateDefault().ContractResolver.ResolveContract(typeof(ScoreResultType));
            // Names each of those members with an explicit null, so parsing passes the
            // required-member check without the test listing the members by hand.
            var nulls = new JObject(contract.Properties.Where(p => p.Required == Required.AllowNull).Select(p => new JProperty(p.PropertyName, null)));
            // Only sum and max_sum get numbers in place of null; every other member stays null.
            nulls["sum"] = 3;
            nulls["max_sum"] = 20;
            var parsed = nulls.ToObject<ScoreResultType>();
            // Assert.Null on a boxed plain bool would never pass, so Passed and NrErrors must be
            // nullable and came back empty.
            Assert.Null(parsed.Passed);
            Assert.Null(parsed.NrErrors);
        }

        [Fact]
        public void SimulationWritesValueAndHowToReadIt()
        {
            // Value is given as the string "72", and DataType Integer tells a reader to take it as
            // a whole number.
            var json = Write(new Simulation
            {
                Id = "pulse",
                DataType = DataType.Integer,
                Value = "72",
                SimulationReporter = SimulationReporter.Instructor,
                SimulationEventType = SimulationEventType.StateChange
            });

            Assert.Equal("pulse", (string)json["id"]);
            // Integer, Instructor and StateChange are written as 1, 2 and 1, each its position in
            // its enum.
            Assert.Equal(1, (int)json["data_type"]);
            Assert.Equal("72", (string)json["value"]);
            Assert.Equal(2, (int)json["simulation_reporter"]);
            Assert.Equal(1, (int)json["simulation_event_type"]);
        }

        [Fact]
        public void UserInteractionWritesPageTransition()
        {
            var json = Write(new UserInteraction
            {
                PageContext = "results",
                PageDurationMs = 4200,
                PageElementName = "retry_button",
                TransitionData = new UserInteractionTransitionData { FromPageContext = "results", ToPageContext = "training" }
            });

            Assert.Equal("results", (string)json["page_context"]);
            Assert.Equal(4200, (int)json["page_duration_ms"]);
            Assert.Equal("retry_button", (string)json["page_element_name"]);
            // The TransitionData property is written under the JSON name transaction_data.
            Assert.Equal("results", (string)json["transaction_data"]["from_page_context"]);
            Assert.Equal("training", (string)json["transaction_data"]["to_page_context"]);
        }

        [Fact]
        public void SystemDiskWritesModuleBaseWithItsOwnMetrics()
        {
            // SystemDisk writes the context and manikin at the top level, beside its own disk
            // health members.
            var json = Write(new SystemDisk
            {
                Context = new Context { ManikinConnectId = "mc-3" },
                Manikin = NewManikin(),
                HaveSmartSupport = true,
                PowerOnHours = 5120,
                RemainingLifetimePercentage = 93,
                HostWrites32Mib = 40960,
                TemperatureCelsius = 41
            });

            Assert.Equal("mc-3", (string)json["context"]["manikin_connect_id"]);
            Assert.Equal("SN-1", (string)json["manikin"]["serial_number"]);
            Assert.True((bool)json["have_smart_support"]);
            Assert.Equal(5120, (int)json["power_on_hours"]);
            // is_repair_required was not set, yet it is present as false; the cast would throw if
            // the member were missing.
            Assert.False((bool)json["is_repair_required"]);
        }
    }
}
