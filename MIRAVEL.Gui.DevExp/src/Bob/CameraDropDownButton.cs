/*
 * Wraps a drop-down button and a text label in one user control. The button's image, text,
 * tooltip, arrow style, drop-down control and menu manager are passed through as designer
 * properties, and a click on the button is raised again as ButtonClick. ButtonImage and
 * ShowButtonImageWhileNotVisible share the control's background image, so setting either one keeps
 * the background in step with the button's image. ExtentionKit reads ExtentionKitBehavior only at
 * the moment it is assigned, so set the behavior first; changing the behavior later does not
 * re-apply it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob
{
  public partial class CameraDropDownButton : UserControl, ICameraButton, ICameraButtonContainerElement
  {
    /// <summary>
    /// A plain flag that starts as true and is not tied to Visible or ButtonVisible;
    /// CameraPanel.HasVisibleElements reads it to decide whether this element counts as visible.
    /// </summary>
    public bool CameraButtonVisible { get; set; } = true;


    public CameraDropDownButton()
    {
      InitializeComponent();
    
      // Starts with empty text and a centred image, the same state ButtonText sets for empty text;
      // AllowFocus false keeps the inner button from taking focus.
      dropDownButton1.ImageLocation = ImageLocation.MiddleCenter;
      dropDownButton1.Text = "";
      dropDownButton1.AllowFocus = false;

      // Only the inner button's Click is forwarded, so clicks on the label or on the control's own
      // surface do not raise ButtonClick.
      dropDownButton1.Click += CameraControlButton_Click;
    }

    void CameraControlButton_Click(object sender, EventArgs e)
    {
      // The null check skips the call when nobody has subscribed; sender is the inner
      // DropDownButton, not this user control.
      if (ButtonClick != null)
        ButtonClick(sender, e);
    }
    #region ICameraButtonOwner

    [Category("MIRAVEL")]
    [Description("Die Reihenfolge der Buttons in der Buttonleiste wird abhängig von dieser Eigenschaft festgelegt")]
    public int ButtonOrder { get; set; }
    [Category("MIRAVEL")]
    [Description("Vor dem Button wird ein Zwischenraum gesetzt, um diesen Button von dem vorherigen Button abzusetzen")]
    public bool ButtonSeperator { get; set; }

    [Category("MIRAVEL")]
    [Description("Der DropDownButton soll einen ArrowButton anzeigen")]
    [DefaultValue(DropDownArrowStyle.Show)]
    public DropDownArrowStyle ButtonDropDownArrowStyle
    {
      get { return dropDownButton1.DropDownArrowStyle; }
      set { dropDownButton1.DropDownArrowStyle = value; }
    }

    [Category("MIRAVEL")]
    [Description("Bild, das im Button angezeigt wird.")]
    public Image ButtonImage
    {
      get { return dropDownButton1.Image; }
      set
      {
        dropDownButton1.Image = value;
        // When the background mode is on, the new image is copied to the background too, including
        // null, which clears it; when the mode is off the background is left alone.
        if (m_ShowButtonImageWhileNotVisible)
        {
          BackgroundImageLayout = ImageLayout.Center;
          BackgroundImage = ButtonImage;
        }
      }
    }

    [Category("MIRAVEL")]
    [Description("Text, der im Button angezeigt wird.")]
    [DefaultValue("")]
    public string ButtonText
    {
      get
      {
        return dropDownButton1.Text;
      }
      set
      {
        // Null or empty text centres the image, and any other text moves the image to the top; the
        // label always gets the same text as the button.
        if (string.IsNullOrEmpty(value))
          dropDownButton1.ImageLocation = ImageLocation.MiddleCenter;
        else
          dropDownButton1.ImageLocation = ImageLocation.TopCenter;

        dropDownButton1.Text = value;
        labelControl1.Text = value;
      }
    }

    private EExtentionKitBehavior m_ExtentionKitBehavior;
    [Category("MIRAVEL")]
    [Description("Verhalten des Buttons im Verlängerungsmodus")]
    public EExtentionKitBehavior ExtentionKitBehavior
    {
      get { return m_ExtentionKitBehavior; }
      set { m_ExtentionKitBehavior = value; }
    }

    private bool m_ExtentionKit;

    [Category("MIRAVEL")]
    [Description("Button im Modus Verlängerungsanlage entsprechend dem Verhalten anzeigen")]
    public bool ExtentionKit
    {
      get { return m_ExtentionKit; }
      set
      {
        m_ExtentionKit = value;
        // The behavior is read now, so the order matters. For example, with DisabledButton,
        // assigning true sets Enabled to false and assigning false sets it back to true. This
        // overwrites whatever was set through ICameraButton.Enabled.
        switch (m_ExtentionKitBehavior)
        {
          case EExtentionKitBehavior.DisabledButton:
            Enabled = !m_ExtentionKit;
            break;
          case EExtentionKitBehavior.HideButtonShowControlImage:
            // Entering the mode shows the button's image as the control's background and hides the
            // inner button. Leaving it clears the background and shows the button again.
            if (m_ExtentionKit)
            {
              ShowButtonImageWhileNotVisible = true;
              ButtonVisible = false;
            }
            else
            {
              ShowButtonImageWhileNotVisible = false;
              ButtonVisible = true;
            }
            break;
          // NoChange only stores the flag and does not change the display.
          case EExtentionKitBehavior.NoChange:
            break;
        }
      }
    }

    [Category("MIRAVEL")]
    [Description("Sichtbarkeit des Buttons. Zum Beispiel beim Aufrechten Bild. Bei einigen Kameras kann die UPC zwar nicht eingeschaltet werden, zeigen aber an, wenn die Kamera aufrecht steht")]
    public bool ButtonVisible
    {
      get { return dropDownButton1.Visible; }
      set { dropDownButton1.Visible = value; }
    }

    private bool m_ShowButtonImageWhileNotVisible;
    [Category("MIRAVEL")]
    [Description("Ist der Button nicht sichtbar, so kann das Image des Buttons als Hintergrundbild verwendet werden.")]
    public bool ShowButtonImageWhileNotVisible
    {
      get { return m_ShowButtonImageWhileNotVisible; }
      set
      {
        m_ShowButtonImageWhileNotVisible = value;
        // The background is set only when an image exists; turning the mode off clears it whatever
        // the image is.
        if (value && ButtonImage != null)
        {
          BackgroundImageLayout = ImageLayout.Center;
          BackgroundImage = ButtonImage;
        }
        else
          BackgroundImage = null;
      }
    }

    [Category("MIRAVEL")]
    [Description("Tooltip des Buttons")]
    [Localizable(true)]
    public string ButtonToolTip
    {
      get { return dropDownButton1.ToolTip; }
      set { dropDownButton1.ToolTip = value; }
    }

    [Category("MIRAVEL")]
    [Description("Ereignis Button-Click")]
    public event EventHandler ButtonClick;

    [Category("MIRAVEL")]
    [Description("DropDownControl")]
    public DevExpress.Utils.Menu.IDXDropDownControl DropDownControl
    {
      get { return this.dropDownButton1.DropDownControl; }
      set { this.dropDownButton1.DropDownControl = value; }
    }

    [Category("MIRAVEL")]
    [Description("MenuManager")]
    public DevExpress.Utils.Menu.IDXMenuManager MenuManager
    {
      get { return this.dropDownButton1.MenuManager; }
      set { this.dropDownButton1.MenuManager = value; }
    }

    [Category("MIRAVEL")]
    [Description("Der Button")]
    public DropDownButton Button
    {
      // Gives direct access to the inner button, so changes made through it bypass rules such as
      // ButtonText's image placement.
      get { return dropDownButton1; }
    }

    #endregion
    #region ICameraButtonContainerElement

    [Category("MIRAVEL")]
    [Description("Höhe darf nicht durch Container angepasst werden.")]
    public bool FlexibleHeight { get; set; }

    [Category("MIRAVEL")]
    [Description("Breite darf nicht durch Container angepasst werden.")]
    public bool FlexibleWidth { get; set; }

    #endregion
    #region ICameraButton Members

    /// <summary>
    /// The explicit interface members forward to the user control's own Enabled and Tag, so
    /// disabling it disables the label and the button together.
    /// </summary>
    bool ICameraButton.Enabled
    {
      get
      {
        return Enabled;
      }
      set
      {
        Enabled = value;
      }
    }


    object ICameraButton.Tag
    {
      get
      {
        return Tag;
      }
      set
      {
        Tag = value;
      }
    }
    #endregion
  }
}
