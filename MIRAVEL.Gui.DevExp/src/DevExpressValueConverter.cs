using DevExpress.Utils;

namespace MIRAVEL.Gui.DevExp
{
  public static class DevExpressValueConverter
  {
    /// <summary>
    /// Konvertiert ein dotNet-Bool in ein DevExpress-DefaultBoolean
    /// </summary>
    /// <param name="aBool">dotNet-Boolean-Parameter</param>
    /// <returns>DevExpress-DefaultBoolean-Wert</returns>
    public static DevExpress.Utils.DefaultBoolean ConvertFromBool(bool aBool)
    {
      if (aBool)
      {
        return DefaultBoolean.True;
      }
      else
      {
        return DefaultBoolean.False;
      }
    }

    /// <summary>
    /// Konvertiert ein DevExpress-DefaultBoolean in ein dotNet-Bool
    /// </summary>
    /// <param name="aDevExpressBool">DevExpress-DefaultBoolean-Wert</param>
    /// <returns>dotNet-Boolean, NULL bei DevExpress.Utils.DefaultBoolean.Default</returns>
    public static bool? ConvertToBool(DevExpress.Utils.DefaultBoolean aDevExpressBool)
    {
      bool? lResult = null;
      // DefaultBoolean.Default and any other value fall through and yield null, so callers must
      // handle the unset case.
      switch (aDevExpressBool)
      {
        case DefaultBoolean.True:
          lResult = true;
          break;
        case DefaultBoolean.False:
          lResult = false;
          break;
      }
      return lResult;
    }
  }
}
