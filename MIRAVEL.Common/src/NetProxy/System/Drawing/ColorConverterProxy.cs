/*
 * Converts colours to and from text through System.Drawing.ColorConverter. It uses the invariant
 * culture, so results do not depend on the thread's culture.
 */
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;

namespace MIRAVEL.Common.NetProxy.System.Drawing
{
  using global::System.Diagnostics;
  using global::System.Drawing;
  using global::System.Globalization;

  [DebuggerStepThrough]
  public class ColorConverterProxy : IColorConverter
  {
    #region Fields

    private global::System.Drawing.ColorConverter m_ColorConverter = new global::System.Drawing.ColorConverter();

    #endregion Fields

    #region Constructors

    public ColorConverterProxy()
    {
    }

    #endregion Constructors

    #region Methods

    public bool IsValid(object aValue)
    {
      return m_ColorConverter.IsValid(aValue);
    }

    public object ConvertFromString(string aColorString)
    {
      return m_ColorConverter.ConvertFromInvariantString(aColorString);
    }

    public string ConvertToHexString(Color aColor)
    {
      // Writes alpha, red, green and blue as two hex digits each: opaque red (255, 255, 0, 0)
      // becomes "#FFFF0000".
      return string.Format(CultureInfo.InvariantCulture, "#{0}{1}{2}{3}", aColor.A.ToString("X2"),aColor.R.ToString("X2"), aColor.G.ToString("X2"), aColor.B.ToString("X2"));
    }

    public object ConvertToString(object aValue)
    {
      return m_ColorConverter.ConvertToInvariantString(aValue);
    }

    #endregion Methods
  }
}
