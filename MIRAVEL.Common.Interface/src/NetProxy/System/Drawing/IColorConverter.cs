/*
 * Declares color conversion between strings and Color values, including a hex string form, with
 * object-typed input and output for the general methods.
 */
using System.Drawing;

namespace MIRAVEL.Common.Interface.NetProxy.System.Drawing
{
	public interface IColorConverter
	{
        #region method + property declarations
        bool IsValid(object value);

		object ConvertFromString(string aColorString);

		string ConvertToHexString(Color aColor);

        object ConvertToString(object value);
		#endregion
	}
}
