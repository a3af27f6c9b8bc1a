namespace Onvif.Common
{
    /// <summary>
    /// One name/value item of a device event's source or data.
    /// </summary>
    public class NameValue
    {
        public NameValue(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public string Value { get; }
    }
}
