/*
 * Text to show for an object, plus the name of the property behind it.
 */
namespace MIRAVEL.Common.Observer
{
    public  interface IDisplayText
    {
		string DisplayText
		{
			get;
		}

		string DisplayProperty
		{
			get;
		}
    }
}
