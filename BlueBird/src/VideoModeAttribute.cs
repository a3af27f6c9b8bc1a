/*
 * Attaches width, height, frame rate and a progressive flag to enum members and reads them back by
 * reflection, through extension methods on any Enum.
 */
using System;
using System.Reflection;

namespace BlueBird
{
    public class VideoModeAttribute : Attribute
    {
        public int width {get;}
        public int height { get; }
        public double fps { get; }
        public bool progressive { get; }

        public VideoModeAttribute(int width, int height, double fps, bool progressive)
        {
            this.width = width;
            this.height = height;
            this.fps = fps;
            this.progressive = progressive;
        }
    }

    public static class VideoModeAttributeExtension
    {
        /// <summary>
        /// Finds the field named by the value's ToString and returns its first VideoModeAttribute,
        /// or null if it has none. A value with no named member, such as (VideoMode)99, gives the
        /// name 99, so GetField returns null and the lookup throws NullReferenceException.
        /// </summary>
        public static VideoModeAttribute GetVideoModeProperties(this Enum Value)
        {
            // Get the VideoMode attribute for the enum value
            FieldInfo fi = Value.GetType().GetField(Value.ToString());
            VideoModeAttribute[] attributes = (VideoModeAttribute[])fi.GetCustomAttributes(typeof(VideoModeAttribute), true);

            if (attributes != null && attributes.Length > 0)
            {
                return attributes[0];
            }

            return null;
        }

        /// <summary>
        /// Each getter throws NullReferenceException when the value carries no VideoModeAttribute.
        /// </summary>
        public static int GetWidth(this Enum Value)
        {
            return GetVideoModeProperties(Value).width;
        }

        public static int GetHeight(this Enum Value)
        {
            return GetVideoModeProperties(Value).height;
        }

        public static double GetFps(this Enum Value)
        {
            return GetVideoModeProperties(Value).fps;
        }

        public static Boolean IsInterlaced(this Enum Value)
        {
            return !GetVideoModeProperties(Value).progressive;
        }
    }
}
