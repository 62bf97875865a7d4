/*
 * Maps a verify week-plan configuration from JSON with Newtonsoft.Json. A wrapper holds one
 * config, the config holds an enable flag and a list of week entries, and each entry holds an id,
 * a mode string and one time segment.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
namespace ObdaVex
{
    public class DXPKJSON_VerifyWeekPlanCfg
    {
        [JsonProperty("VerifyWeekPlanCfg")]
        public VerifyWeekPlanCfg VerifyWeekPlanCfg { get; set; }
    }

    public class TimeSegment
    {
        /// <summary>
        /// Begin and end times stay as plain strings, so deserialization neither checks their
        /// format nor requires begin to come before end.
        /// </summary>
        [JsonProperty("beginTime")]
        public string BeginTime { get; set; }

        [JsonProperty("endTime")]
        public string EndTime { get; set; }
    }

    public class VerifyWeekPlanCfg
    {
        [JsonProperty("enable")]
        public bool Enable { get; set; }

        [JsonProperty("WeekPlanCfg")]
        public List<WeekPlanCfg> WeekPlanCfg { get; set; }
    }
    public class WeekPlanCfg
    {
        [JsonProperty("week")]
        public string Week { get; set; }

        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("enable")]
        public bool Enable { get; set; }

        [JsonProperty("verifyMode")]
        public string VerifyMode { get; set; }

        [JsonProperty("TimeSegment")]
        public TimeSegment TimeSegment { get; set; }
    }
}
