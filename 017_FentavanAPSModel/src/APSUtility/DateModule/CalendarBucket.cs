/*
 * Holds one daily working window as start and end offsets from midnight, with the defaults
 * covering the whole day (0 to 86400 seconds). Json.NET reads and writes the times through string
 * properties that use Duration.ToString and Duration.Parse, while the Duration fields themselves
 * are ignored in JSON. The setter methods keep start at or before end by swapping; the
 * constructor, JSON and direct field writes skip these checks.
 */
using System;
using Newtonsoft.Json;

namespace Fentavan.APSModel.APSUtility.DateModule
{
    [JsonObject]
    public class CalendarBucket
    {
        
        [JsonIgnore]
        public Duration starttime;
        [JsonProperty("starttime")]
        public string StartTimeString { get => starttime.ToString(); set => starttime = Duration.Parse(value); }
        [JsonProperty("endtime")]
        public string EndTimeString    { get => endtime.ToString(); set => endtime = Duration.Parse(value); }
        public double val=0;
        [JsonIgnore]
        public Duration endtime =new Duration(24*3600);
        public int priority = 0;
        public short days=127;
        public CalendarBucket()
        {            
            
        }
        public CalendarBucket(Duration start, Duration end) : this()
        {
            this.starttime = start;
            this.endtime = end;
        }
        public Duration GetStartTime()
        {
            return starttime;
        }
        public void SetStartTime(Duration t) {
            // The range is inclusive, so 0 and 86400 are both accepted. If the end is 8 h and 10 h
            // is set as the start, the values are swapped to a start of 8 h and an end of 10 h.
            if (t > new Duration(24 * 3600) || t < new Duration(0))
            {
                throw new Exception("Warning: Calendar bucket start time must be between 0 and 86400 seconds");
            }
            this.starttime = t;
            if (starttime > endtime) swap(ref starttime, ref endtime);
        }
        public Duration GetEndTime()
        {
            return endtime;
        }
        public void SetEndTime(Duration t)
        {
            if (t > new Duration(24 * 3600) || t < new Duration(0))
            {
                throw new Exception("Warning: Calendar bucket end time must be between 0 and 86400 seconds");
            }
            this.endtime = t;
            if (starttime > endtime)swap(ref starttime, ref endtime);
        }
        private void swap(ref Duration starttime,ref Duration endtime)
        {
            Duration t = starttime;
            starttime = endtime;
            endtime = t;
        }
    }
}
