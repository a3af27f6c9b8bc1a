/*
 * Stores a screen's bounds in configuration as text and later uses them to check whether a saved
 * one-based monitor number still points to the same physical screen. SaveScreenPosition writes
 * "left top width height" under the entry name plus a suffix, and LoadScreenPosition parses it
 * back into a rectangle. ValidateScreen compares that rectangle with the current layout. If the
 * screen at the saved number no longer has those exact bounds, a screen of the same size is chosen
 * instead, preferring one whose upper-left corner lies within 100 pixels of the stored one.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;
using MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms;
using MIRAVEL.Common.Interface.Tools;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.Tools
{
  public class MonitorPositionSelectionHelper : IMonitorPositionSelectionHelper
  {
    /// <summary>
    /// Appended to the entry name by both save and load, so the bounds live beside the entry that
    /// holds the device name.
    /// </summary>
    private const string M_POSITION_SUFFIX = "ScreenPosition";
    private const int MATCH_TOLERANCE_IN_PIXEL = 100;

    public void SaveScreenPosition(IScreen aSelectedScreen, string aConfigEntryName)
    {
      if (!String.IsNullOrEmpty(aConfigEntryName))
      {
        if (aSelectedScreen?.Bounds != null)
        {
          IRectangle lBounds = aSelectedScreen.Bounds;
          // Example: a screen at (1920,0) sized 1920x1080 is stored as "1920 0 1920 1080".
          string lScreenPositionString = $"{lBounds.Left} {lBounds.Top} {lBounds.Width} {lBounds.Height}";
          ConfigurationManager.Instance.SetValue<string>(aConfigEntryName + M_POSITION_SUFFIX,
                                                         lScreenPositionString);
          MIRAVELApplication.Instance?.Logger?.Info($"WindowPosition saved: {aConfigEntryName}ScreenPosition {lScreenPositionString}");
        }
      }
    }

    public IRectangle LoadScreenPosition(string aConfigEntryName)
    {
      IConfigurationParamProperties lConfigEntry = ConfigurationParamPropertiesHelper.CreateConfigParam(aConfigEntryName + M_POSITION_SUFFIX, null, EConfigDataType.eString);
      string[] lScreenPositionStringTokens = ConfigurationManager.Instance.GetValue<string>(lConfigEntry)?.Split(' ');
      // A missing entry or fewer than four space-separated tokens gives null; tokens after the
      // fourth are ignored.
      if (lScreenPositionStringTokens == null || lScreenPositionStringTokens.Length < 4)
      {
        return null;
      }

      // A token that is not a whole number makes Convert.ToInt32 throw, and the catch turns any
      // such failure into null.
      try
      {
        int lLeft = Convert.ToInt32(lScreenPositionStringTokens[0]);
        int lTop = Convert.ToInt32(lScreenPositionStringTokens[1]);
        int lWidth = Convert.ToInt32(lScreenPositionStringTokens[2]);
        int lHeight = Convert.ToInt32(lScreenPositionStringTokens[3]);
        return ContainerProvider.Container.GetInstance<IRectangleFactory>().Create(lLeft, lTop, lWidth, lHeight);
      }
      catch
      {
        return null;
      }
    }

    public int ValidateScreen(int aMonitor, IRectangle aExpectedScreenArea)
    {
      IScreen lScreen = Screen.Instance;

      // aMonitor is one-based. Numbers above the screen count, or no stored bounds, are returned
      // unchanged.
      if (aMonitor > lScreen.Count || aExpectedScreenArea == null)
      {
        return aMonitor;
      }

      IScreen lSelectedScreen = lScreen.GetScreen(aMonitor - 1);

      if (!IsScreenAreaMatching(lSelectedScreen, aExpectedScreenArea))
      {
        IList<ScreenInformation> lMatchSizeScreens = GetMatchingScreens(aExpectedScreenArea);
        // A single screen of the stored size wins wherever it lies. Example: stored "1920 0 1920
        // 1080" for monitor 2, but now only screen index 0 is 1920x1080, so 1 is returned.
        if (lMatchSizeScreens.Count == 1)
        {
          return lMatchSizeScreens[0].Index + 1;
        }

        // With several screens of that size, the first in screen order whose corner is close
        // enough wins. If none is, or no screen has that size, the original number is kept.
        foreach (ScreenInformation lMatchingScreen in lMatchSizeScreens)
        {
          if (IsScreenUpperLeftMatching(lMatchingScreen.Screen, aExpectedScreenArea))
          {
            return lMatchingScreen.Index + 1;
          }
        }
      }

      return aMonitor;
    }

    private IList<ScreenInformation> GetMatchingScreens(IRectangle aExpectedScreenArea)
    {
      IScreen lSelectedScreen = Screen.Instance;
      IList<ScreenInformation> lMatchSizeScreens = new List<ScreenInformation>();
      for (int i = 0; i < lSelectedScreen.Count; i++)
      {
        IScreen lSingleScreen = lSelectedScreen.GetScreen(i);
        IRectangle lScreenBounds = lSingleScreen?.Bounds;
        if (lScreenBounds != null && (lScreenBounds.Width == aExpectedScreenArea.Width &&
                                      lScreenBounds.Height == aExpectedScreenArea.Height))
        {
          lMatchSizeScreens.Add(new ScreenInformation(lSingleScreen, i));
        }
      }

      return lMatchSizeScreens;
    }

    private static bool IsScreenAreaMatching(IScreen aScreen, IRectangle aExpectedArea)
    {
      IRectangle lScreenArea = aScreen.Bounds;
      // All four values must be equal exactly; the 100-pixel tolerance is used only for the
      // fallback corner check.
      return aExpectedArea != null && lScreenArea != null && lScreenArea.Left == aExpectedArea.Left &&
             lScreenArea.Top == aExpectedArea.Top && lScreenArea.Width == aExpectedArea.Width &&
             lScreenArea.Height == aExpectedArea.Height;
    }

    private static bool IsScreenUpperLeftMatching(IScreen aScreen, IRectangle aExpectedArea)
    {
      IRectangle lScreenArea = aScreen.Bounds;
      return Matches(aExpectedArea.Left, lScreenArea.Left) &&
             Matches(lScreenArea.Top, aExpectedArea.Top);
    }

    private static bool Matches(int aExpectedArea, int screenArea)
    {
      // Strictly less: a difference of 99 pixels matches, 100 does not.
      return Math.Abs(screenArea - aExpectedArea) < MATCH_TOLERANCE_IN_PIXEL;
    }
  }

  /// <summary>
  /// Pairs a screen with its zero-based index; ValidateScreen adds 1 to return a monitor number.
  /// </summary>
  internal struct ScreenInformation
  {
    public ScreenInformation(IScreen aScreen, int aIndex)
    {
      Screen = aScreen;
      Index = aIndex;
    }

    public IScreen Screen { get; }
    public int Index { get; }
  }
}
