/*
 * Holds one device notification: its topic path, source and data name-value pairs, and a
 * timestamp, all fixed at construction and exposed read-only.
 */
using System;
using System.Collections.Generic;

namespace Onvif.Common
{
    public class DeviceEvent
    {
        private List<string> topic;
        /// <summary>
        /// Getters return the caller's list instances, not copies, so later changes to those lists
        /// show through.
        /// </summary>
        public IEnumerable<string> Topic
        {
            get
            {
                return topic;
            }
        }
        private List<NameValue> source { get; }
        public IEnumerable<NameValue> Source
        {
            get
            {
                return source;
            }
        }
        private List<NameValue> data { get; }
        public IEnumerable<NameValue> Data
        {
            get
            {
                return data;
            }
        }
        /// <summary>
        /// The constructor always overwrites this UtcNow default with its timestamp argument.
        /// </summary>
        public DateTime Timestamp { get; } = DateTime.UtcNow;
        public DeviceEvent(List<string> topic, List<NameValue> source, List<NameValue> data, DateTime timestamp)
        {
            Timestamp = timestamp;

            this.topic = topic;
            this.source = source;
            this.data = data;
        }
    }
}
