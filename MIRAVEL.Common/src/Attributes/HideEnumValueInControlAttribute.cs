/*
 * Parameterless marker attribute that carries no data and declares no usage restriction.
 */
namespace MIRAVEL.Common.Attributes
{
    public class HideEnumValueInControlAttribute : System.Attribute
    {
        public HideEnumValueInControlAttribute()
        {
        }
    }
}
