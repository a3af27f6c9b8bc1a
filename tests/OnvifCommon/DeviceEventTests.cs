/*
 * Checks that DeviceEventArgs hands out the very notification list it was given. It also checks
 * that each DeviceEvent exposes its topic parts, source and data items and timestamp as passed in.
 */
using System;
using System.Collections.Generic;
using Onvif.Common;
using Xunit;

namespace MIRAVEL.Tests.OnvifCommon
{
    public class DeviceEventTests
    {
        [Fact]
        public void EventArgsCarryTheGivenNotificationsAndTheirValues()
        {
            var source = new List<NameValue> { new NameValue("VideoSource", "1") };
            var data = new List<NameValue> { new NameValue("State", "true") };
            var stamp = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Local);
            var notifications = new List<DeviceEvent> { new DeviceEvent(new List<string> { "tns1:VideoSource", "MotionAlarm" }, source, data, stamp) };

            var args = new DeviceEventArgs(notifications);

            // Assert.Same checks the list reference, not only equal contents.
            Assert.Same(notifications, args.Notifications);
            DeviceEvent e = Assert.Single(args.Notifications);
            // DateTime equality compares ticks only, so the Local kind set here takes no part in
            // the check.
            Assert.Equal(stamp, e.Timestamp);
            Assert.Equal(new[] { "tns1:VideoSource", "MotionAlarm" }, e.Topic);
            Assert.Equal("VideoSource", Assert.Single(e.Source).Name);
            // The lists are kept, not copied: a later change shows through.
            data.Add(new NameValue("Level", "5"));
            Assert.Equal(new[] { "true", "5" }, System.Linq.Enumerable.Select(e.Data, d => d.Value));
        }
    }
}
