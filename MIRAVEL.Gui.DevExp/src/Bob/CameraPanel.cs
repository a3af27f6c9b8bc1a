/*
 * A panel that groups camera buttons and takes part in the button bar like a single element.
 * HasVisibleElements tells a container whether the panel has anything to show, by looking through
 * its direct child controls and asking nested owners recursively. The other properties are plain
 * stored values.
 */
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Bob;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Bob
{
  public class CameraPanel : PanelControl, ICameraButtonOwner, ICameraButtonContainerElement
  {

    #region ICameraButtonOnwer Members
    public bool ExtentionKit
    {
      get;
      set;
    }

    public EExtentionKitBehavior ExtentionKitBehavior
    {
      get;
      set;
    }

    /// <summary>
    /// Defaults to false, unlike the buttons' true. An enclosing CameraPanel never reads it,
    /// because a nested owner is asked through HasVisibleElements first.
    /// </summary>
    public bool CameraButtonVisible
    {
      get;
      set;
    }

    public int ButtonOrder
    {
      get;
      set;
    }

    public bool ButtonSeperator
    {
      get;
      set;
    }

    #endregion
    #region ICameraButtonContainerElement Members

    [System.ComponentModel.Category("MIRAVEL")]
    [System.ComponentModel.Description("Höhe darf nicht durch Container angepasst werden.")]
    public bool FlexibleHeight
    {
      get;
      set;
    }

    [System.ComponentModel.Category("MIRAVEL")]
    [System.ComponentModel.Description("Breite darf nicht durch Container angepasst werden.")]
    public bool FlexibleWidth
    {
      get;
      set;
    }
    #endregion
    #region MIRAVEL.Gui.Interface.Bob.ICameraButtonOwner Members


    [System.ComponentModel.Browsable(false)]
    public bool HasVisibleElements
    {
      get
      {
        ICameraButtonOwner aOwner;
        ICameraButtonContainerElement aElement;
        // Returns at the first visible child; with no children the result is false. Nested owners
        // answer recursively, elements answer only through CameraButtonVisible, and their Visible
        // is ignored. Any other control answers through Visible. For example, a button with
        // CameraButtonVisible false next to a visible plain Label gives true.
        foreach (Control aControl in Controls)
        {
          aOwner = aControl as ICameraButtonOwner;
          if (aOwner != null)
          {
            if (aOwner.HasVisibleElements)
            {
              return true;
            }

          }
          else
          {
            aElement = aControl as ICameraButtonContainerElement;
            if (aElement != null)
            {
              if (aElement.CameraButtonVisible)
              {
                return true;
              }
            }
            else
            {
              if (aControl.Visible)
              {
                return true;
              }
            }
          }
        }

        return false;
      }
    }



    #endregion
  }
}
