/*
 * Models a scorecard as a tree of nested types. ScoreCardData holds session data, optional
 * instructors, key/value tags and a list of ScoreResultType. Each result carries an optional
 * instructor override, per-category results with their metrics, and comment groups that nest
 * categories, then items, then contributed scores and comments. TagType, InstructorOverrideType,
 * ScoreCommentType and ScoreInfoType lack the JsonObject attribute, so their null members follow
 * the serializer's own null handling instead of being dropped.
 */
using System;
using System.Collections.Generic;
using Zalrevel.Events.Models.Common;
using Newtonsoft.Json;
using Zalrevel.Events.Models.Attributes;
using Zalrevel.Events.Models.Enums;

namespace Zalrevel.Events.Models
{
    /// <summary>
    /// A key/value pair used in ScoreCardData.Tags; both parts are Required.Always, so reading
    /// fails when either the key or the value is missing or null.
    /// </summary>
    public class TagType
    {
        [JsonProperty("key", Required = Required.Always)]
        public string Key { get; set; }
        [JsonProperty("value", Required = Required.Always)]
        public string Value { get; set; }
    }

    /// <summary>
    /// One scored result within a scorecard. Lists and text may be null, and Sum and MaxSum are the
    /// only members that must be present with a number when read.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ScoreResultType
    {
        [JsonProperty("instructor_override", Required = Required.AllowNull)]
        public InstructorOverrideType InstructorOverride { get; set; }
        [JsonProperty("score_category_result", Required = Required.AllowNull)]
        public List<ScoreCategoryResultType> ScoreCategoryResult { get; set; }
        [JsonProperty("comment_group", Required = Required.AllowNull)]
        public List<CommentGroupType> CommentGroup { get; set; }
        [JsonProperty("no_grading", Required = Required.AllowNull)]
        public bool? NoGrading { get; set; }
        [JsonProperty("passed", Required = Required.AllowNull)]
        public bool? Passed { get; set; }
        [JsonProperty("grade", Required = Required.AllowNull)]
        public string Grade { get; set; }
        [JsonProperty("grade_comment", Required = Required.AllowNull)]
        public string GradeComment { get; set; }
        /// <summary>
        /// The C# name keeps its underscore while the JSON key is grade_color_rgb; the colour stays
        /// a string and is not parsed in this class.
        /// </summary>
        [JsonProperty("grade_color_rgb", Required = Required.AllowNull)]
        public string GradeColor_RGB { get; set; }
        [JsonProperty("sum_title", Required = Required.AllowNull)]
        public string SumTitle { get; set; }
        /// <summary>
        /// Sum and MaxSum are doubles, unlike the int Sum and Max of ScoreCategoryResultType, so
        /// fractional totals survive at this level; an unset value is written as 0.
        /// </summary>
        [JsonProperty("sum", Required = Required.Always)]
        public double Sum { get; set; }
        [JsonProperty("max_sum", Required = Required.Always)]
        public double MaxSum { get; set; }
        [JsonProperty("sum_grade_limit_percent", Required = Required.AllowNull)]
        public double? SumGradeLimitPercent { get; set; }
        [JsonProperty("nr_errors", Required = Required.AllowNull)]
        public int? NrErrors { get; set; }
        [JsonProperty("show_sum_in_percent", Required = Required.AllowNull)]
        public bool? ShowSumInPercent { get; set; }
        [JsonProperty("person", Required = Required.AllowNull)]
        public string Person { get; set; }
        [JsonProperty("roles", Required = Required.AllowNull)]
        public List<string> Roles { get; set; }
        [JsonProperty("metric_display_name_title", Required = Required.AllowNull)]
        public string MetricDisplayNameTitle { get; set; }
        [JsonProperty("metric_value_and_unit_title", Required = Required.AllowNull)]
        public string MetricValueAndUnitTitle { get; set; }
        [JsonProperty("metric_comment_title", Required = Required.AllowNull)]
        public string MetricCommentTitle { get; set; }
    }

    /// <summary>
    /// Grade and reason are independent strings; either may be null, but both keys must be present
    /// when this object is read.
    /// </summary>
    public class InstructorOverrideType
    {
        [JsonProperty("grade", Required = Required.AllowNull)]
        public string Grade { get; set; }
        [JsonProperty("reason", Required = Required.AllowNull)]
        public string Reason { get; set; }
    }

    public class ScoreCommentType
    {
        [JsonProperty("comment", Required = Required.AllowNull)]
        public string Comment { get; set; }
    }

    /// <summary>
    /// Points and MaxPoints are plain ints, with no check here that Points stays within MaxPoints;
    /// all four members must be present and non-null when read.
    /// </summary>
    public class ScoreInfoType
    {
        [JsonProperty("is_positive", Required = Required.Always)]
        public bool IsPositive { get; set; }
        [JsonProperty("points", Required = Required.Always)]
        public int Points { get; set; }
        [JsonProperty("max_points", Required = Required.Always)]
        public int MaxPoints { get; set; }
        [JsonProperty("score_category_tag", Required = Required.Always)]
        public string ScoreCategoryTag { get; set; }
    }

    /// <summary>
    /// One comment line inside a comment category. Result, DisplayName and EventId are required,
    /// while contributed scores, comments, event value and event level are optional and dropped
    /// when null.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class CommentItemType
    {
        [JsonProperty("contributed_score", Required = Required.AllowNull)]
        public List<ScoreInfoType> ContributedScore { get; set; }
        [JsonProperty("score_comment", Required = Required.AllowNull)]
        public List<ScoreCommentType> ScoreComment { get; set; }
        [JsonProperty("result", Required = Required.Always)]
        public RuleGroupResultEnum Result { get; set; }
        [JsonProperty("display_name", Required = Required.Always)]
        public string DisplayName { get; set; }
        [JsonProperty("event_id", Required = Required.Always)]
        public string EventId { get; set; }
        [JsonProperty("event_value", Required = Required.AllowNull)]
        public string EventValue { get; set; }
        [JsonProperty("event_level", Required = Required.AllowNull)]
        public int? EventLevel { get; set; }
    }

    /// <summary>
    /// A titled list of CommentItemType; the list is Required.Always, so reading fails without it,
    /// though an empty array is accepted.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class CommentCategoryType
    {
        [JsonProperty("comment_item", Required = Required.Always)]
        public List<CommentItemType> CommentItem { get; set; }
        [JsonProperty("title", Required = Required.AllowNull)]
        public string Title { get; set; }
    }

    /// <summary>
    /// Top level of the comment tree under ScoreResultType.CommentGroup, holding a required list of
    /// CommentCategoryType and an optional title.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class CommentGroupType
    {
        [JsonProperty("comment_category", Required = Required.Always)]
        public List<CommentCategoryType> CommentCategory { get; set; }
        [JsonProperty("title", Required = Required.AllowNull)]
        public string Title { get; set; }
    }

    /// <summary>
    /// One metric reading in a score category. Value is a required string, and unit and display
    /// name are kept separately, so a number arrives as text, for example value 5.5 with unit cm.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class MetricPerformanceType
    {
        [JsonProperty("variable_name", Required = Required.Always)]
        public string VariableName { get; set; }
        [JsonProperty("display_name", Required = Required.AllowNull)]
        public string DisplayName { get; set; }
        [JsonProperty("value", Required = Required.Always)]
        public string Value { get; set; }
        [JsonProperty("unit", Required = Required.AllowNull)]
        public string Unit { get; set; }
        [JsonProperty("comment", Required = Required.AllowNull)]
        public string Comment { get; set; }
    }

    /// <summary>
    /// Each entry carries its own id and a parent id as ints, so the flat ScoreCategoryResult list
    /// stores no nesting of its own.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ScoreCategoryResultType
    {
        [JsonProperty("parent_score_category_id", Required = Required.Always)]
        public int ParentScoreCategoryID { get; set; }
        [JsonProperty("score_category_id", Required = Required.Always)]
        public int ScoreCategoryID { get; set; }
        [JsonProperty("metric", Required = Required.AllowNull)]
        public List<MetricPerformanceType> Metric { get; set; }
        [JsonProperty("tag", Required = Required.Always)]
        public string Tag { get; set; }
        [JsonProperty("name", Required = Required.AllowNull)]
        public string Name { get; set; }
        [JsonProperty("description", Required = Required.AllowNull)]
        public string Description { get; set; }
        /// <summary>
        /// Sum and Max are ints, so fractional points cannot be stored at category level; both are
        /// always written, as 0 if unset.
        /// </summary>
        [JsonProperty("sum", Required = Required.Always)]
        public int Sum { get; set; }
        [JsonProperty("pass_fail_limit", Required = Required.AllowNull)]
        public int? PassFailLimit { get; set; }
        [JsonProperty("more_is_better", Required = Required.AllowNull)]
        public bool? MoreIsBetter { get; set; }
        [JsonProperty("max", Required = Required.Always)]
        public int Max { get; set; }
        /// <summary>
        /// Because the type is uint?, a negative percentage in incoming JSON cannot be read into
        /// this member; null leaves the key out of the output.
        /// </summary>
        [JsonProperty("factor_to_parent_percent", Required = Required.AllowNull)]
        public uint? FactorToParent_Percent { get; set; }
    }

    /// <summary>
    /// Root of the scorecard event. Context is Required.Always here, as are Version, SessionId and
    /// GeneratedBy, so reading fails if any of them is missing or null.
    /// </summary>
    [SchemaTypeDefinition]
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ScoreCardData
    {
        [JsonProperty("context", Required = Required.Always)]
        public Context Context { get; set; }
        [JsonProperty("skills_to_assess", Required = Required.AllowNull)]
        public string SkillsToAssess { get; set; }
        [JsonProperty("reason_for_being_invalid_scoring", Required = Required.AllowNull)]
        public string ReasonForBeingInvalidScoring { get; set; }
        [JsonProperty("score_result", Required = Required.AllowNull)]
        public List<ScoreResultType> ScoreResult { get; set; }
        [JsonProperty("version", Required = Required.Always)]
        public string Version { get; set; }
        [JsonProperty("session_id", Required = Required.Always)]
        public string SessionId { get; set; }
        [JsonProperty("assessment_rules_id", Required = Required.AllowNull)]
        public string AssessmentRulesId { get; set; }
        [JsonProperty("tally_model_id", Required = Required.AllowNull)]
        public string TallyModelId { get; set; }
        [JsonProperty("generated_by", Required = Required.Always)]
        public string GeneratedBy { get; set; }
        /// <summary>
        /// These have the same shape as TrainingSession: a long begin time and an int duration in
        /// milliseconds, which caps the duration at 2,147,483,647 ms, about 24.8 days.
        /// </summary>
        [JsonProperty("session_begin_timestamp_ms", Required = Required.AllowNull)]
        public long? SessionBeginTimestampMs { get; set; }
        [JsonProperty("duration_ms", Required = Required.AllowNull)]
        public int? DurationMs { get; set; }
        /// <summary>
        /// By default Json.NET writes DateTime in ISO 8601 form, adding a trailing Z for a value of
        /// Kind Utc; ScoreTimestampMs below is a separate long, and nothing in this class keeps the
        /// two in step.
        /// </summary>
        [JsonProperty("score_date_time_utc", Required = Required.AllowNull)]
        public DateTime? ScoreDateTime_UTC { get; set; }
        [JsonProperty("score_timestamp_ms", Required = Required.AllowNull)]
        public long? ScoreTimestampMs { get; set; }
        [JsonProperty("instructors", Required = Required.AllowNull)]
        public List<string> Instructors { get; set; }
        [JsonProperty("tags", Required = Required.AllowNull)]
        public List<TagType> Tags { get; set; }
    }
}
