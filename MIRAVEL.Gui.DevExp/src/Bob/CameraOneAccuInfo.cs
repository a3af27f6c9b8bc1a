/*
 * Shows an image with a text label as an element of the button bar, with no click event of its
 * own. It implements the same button interfaces as the camera buttons, so a container can order,
 * space and size it like them. Image and text go straight to a picture box and a label. ShowText
 * only changes how the label is docked, and the extension-kit properties do not change the
 * display.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob
{
  public partial class CameraOneAccuInfo : UserControl, ICameraButton, ICameraButtonContainerElement
  {
    /// <summary>
    /// Starts as true and is stored only; CameraPanel.HasVisibleElements reads it instead of
    /// Visible.
    /// </summary>
    public bool CameraButtonVisible { get; set; } = true;
    public CameraOneAccuInfo()
    {
      InitializeComponent();
    }

    [Category("MIRAVEL")]
    [Description("Die Reihenfolge der Buttons in der Buttonleiste wird abhängig von dieser Eigenschaft festgelegt")]
    public int ButtonOrder { get; set; }
    [Category("MIRAVEL")]
    [Description("Vor dem Button wird ein Zwischenraum gesetzt, um diesen Button von dem vorherigen Button abzusetzen")]
    public bool ButtonSeperator { get; set; }

    [Category("MIRAVEL")]
    [Description("Akku Info Bild")]
    public Image InfoImage
    {
      get { return imageAccuInfo.BackgroundImage; }
      set { imageAccuInfo.BackgroundImage = value; }
    }

    [Category("MIRAVEL")]
    [Description("Akku-Ladezustand")]
    public string InfoText
    {
      get { return labelAccuInfo.Text; }
      set { labelAccuInfo.Text = value; }
    }

    private bool m_ShowText;
    [Category("MIRAVEL")]
    [Description("Textanzeige ein/aus")]
    public bool ShowText
    {
      get { return m_ShowText; }
      set
      {
        m_ShowText = value;
        // This does not hide the label: true docks it to the bottom edge, and false undocks it so
        // it keeps its own bounds.
        labelAccuInfo.Dock = value ? DockStyle.Bottom : DockStyle.None;
      }

    }


    [Category("MIRAVEL")]
    [Description("Das Verhalten ändert sich im Verlängerungsmodus nicht.")]
    public EExtentionKitBehavior ExtentionKitBehavior
    {
      // Always reports NoChange and ignores any value written, so assignments from a designer or
      // container have no effect.
      get { return EExtentionKitBehavior.NoChange; }
      set { }
    }

    [Category("MIRAVEL")]
    [Description("Button im Modus Verlängerungsanlage entsprechend dem Verhalten anzeigen")]
    public bool ExtentionKit { get; set; }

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
    /// Forwards to the user control's Enabled and Tag, so the picture box and label are disabled
    /// together with it.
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
