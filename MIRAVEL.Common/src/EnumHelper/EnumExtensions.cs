using System;
using System.ComponentModel;
using System.Reflection;

namespace MIRAVEL.Common.EnumHelper
{
    /// <summary>
    /// Represents an enum value with it's appropriate attribute values that are defined in the EnumResourceUriResolver.
    /// </summary>
    public class EnumTextDescription
    {
        /// <summary>
        /// Creates a new EnumTextDescription with the specified enums and attribute values.
        /// </summary>
        /// <param name="aEnumValue">The enum value.</param>
        /// <param name="aEnumText">The "Text" attribute value of the enum value.</param>
        /// <param name="aEnumDescription">The "Description" attribute value of the enum value.</param>
        public EnumTextDescription(Enum aEnumValue, string aEnumText, string aEnumDescription)
        {
            EnumValue = aEnumValue;
            EnumText = aEnumText;
            EnumDescription = aEnumDescription;
        }

        /// <summary> 
        /// Gets the enum value.
        /// </summary>
        public Enum EnumValue { get; }

        /// <summary>
        /// Gets the "Text" attribute value of the enum value.
        /// </summary>
        public string EnumText { get; }

        /// <summary>
        /// Gets the "Description" attribute value of the enum value.
        /// </summary>
        public string EnumDescription { get; }        
    }

    /// <summary>
    /// Defines custom friendly name for enumeration
    /// </summary>    
    public class EnumFriendlyName : System.Attribute
    {
        /// <summary>
        /// Text
        /// </summary>
        private string m_Text {get; set;}

        /// <summary>
        /// Public constructor
        /// </summary>
        /// <param name="text">text</param>
        public EnumFriendlyName(string text)
        {
            m_Text = text;
        }

        /// <summary>
        /// Gets the friendly name for passed enum value
        /// </summary>
        /// <param name="aEnum">Enum whose friendly name should be obtained</param>
        /// <returns>Friendly name as string</returns>
        public static string Text(Enum aEnum)
        {
            // Members without an EnumFriendlyName attribute give an empty string, not the enum
            // name.
            string text = string.Empty;
            // Get type of enum to retrieve associated attribute
            MemberInfo[] memberInfo = aEnum.GetType().GetMember(aEnum.ToString());

            // Check for null or empty member info array
            if ((memberInfo != null) && (memberInfo.Length > 0))
            {
                // Retrieve custom attribute for EnumImplementationValue
                object[] friendlyName = memberInfo[0].GetCustomAttributes(typeof(EnumFriendlyName), false);
                // Check if list of attributes is non-empty & valid
                if ((friendlyName != null) && (friendlyName.Length > 0))
                { text = ((EnumFriendlyName)friendlyName[0]).m_Text; }
            }

            // Return text or string.Empty
            return text;
        }
    }

    /// <summary>
    /// Holds enum value and its textual representation for binding purposes
    /// </summary>    
    public class EnumData
    {
        /// <summary>
        /// Enum value
        /// </summary>
        public Enum enumValue;

        /// <summary>
        /// enum's textual representation
        /// </summary>
        public string enumText;

        /// <summary>
        /// Overrides the default method so that the friendlyName
        /// is returned and not the class name
        /// </summary>
        /// <returns>Description of enumeration</returns>        
        public override string ToString()
        { return enumText; }
    }
}
