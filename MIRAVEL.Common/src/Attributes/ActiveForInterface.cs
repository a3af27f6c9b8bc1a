/*
 * Attribute for fields only that carries one name, stored unchanged and settable later through
 * Name.
 */
using System;

namespace MIRAVEL.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class ActiveForInterface : Attribute
    {
        public ActiveForInterface(string aName)
        {
            Name = aName;
        }

        public string Name { get; set; }
    }
}
