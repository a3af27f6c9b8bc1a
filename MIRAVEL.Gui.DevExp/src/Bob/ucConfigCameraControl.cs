using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Gui.DevExp.Bob
{
public partial class ucConfigCameraControl : HandledViewBase,
IViConfigCameraControl, IHandledView
{
private bool m_Closing;
private ECameraCtrlMode m_CamCtrlMode;
private bool m_Updating;
private DockStyle m_PositionCameraCtrlButtons;

/// <summary>Konstruktor</summary>
public ucConfigCameraControl()
{
InitializeComponent();

#if !DEBUG
debug_layoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
#endif
}

#region IScrollablePage Members

/// <summary>
/// Ermöglicht das Wechseln der im Scroller angezeigten Seite, während
/// die sichtbare Scrollerseite angezeigt wird.
/// Über den Rückgabewert wird signalisiert, ob der Seiten-wechsel durchgeführt werden kann.
/// </summary>
public bool CanLeave => false;

/// <summary>Ermöglicht dem Hauptfenster die Anfrage, ob die Seite geschlossen werden kann</summary>
public bool CanClose => true;

/// <summary>Ermöglicht dem Hauptfenster die Anfrage, ob eine Seite aktiviert werden kann</summary>
public bool CanEnter => true;

/// <summary>Hook-Methode wird vom Hauptfenster aufgerufen, wenn diese Seite in den sichtbaren Bereich wechselt</summary>
public bool StartShowing()
    {
    return true;
    }

/// <summary>Hook-Methode wird vom Hauptfenster aufgerufen, wenn diese Seite aus dem sichtbaren Bereich wechselt</summary>
public bool StartHiding()
    {
    return true;
    }

/// <summary>Wird vom Hauptfenster aufgerufen, wenn die Seite geschlossen wird</summary>
public bool Closing()
        {
        m_Closing = true;
        return true;
        }

/// <summary>Mitteilung an die Seite, dass sie nun komplett im sichtbaren Bereich liegt.</summary>
public void FinishedShowing()
    {
    m_Closing = false;
    if (ViewModel != null)
        {
        ViewModel.OnScrollVisibleComplete();
        }
    }

/// <summary>Mitteilung an die Seite, dass sie nun komplett im unsichtbaren Bereich liegt.</summary>
public void FinishedHiding()
    {
    if (m_Closing)
        {
        if (ViewModel != null)
            {
            ViewModel.OnScrollInvisibleComplete();
            }
        }
    }

/// <summary>Text der im Header angezeigt wird</summary>
public string HeaderText
    {
    get 
        {
           return resMessageText.ConfigCamCtrlHeadText;
        }
    }

///<summary>Symbol, welches im Header abgebildet wird</summary>
public System.Drawing.Image HeaderImage
    {
    get
        {
          return resImagesBob.CameraCtrlConfig;
        }
    }

/// <summary>Soll der gesamte Header (inkl. Close-Button) ausgegraut werden?</summary>
public bool DisableHeader
    {
    get 
        {
        return false;
        }
    }

/// <summary>Soll der Header bei der Animation verwendet werden? (nur bei ActiveSetup Einstellungen)</summary>
public bool PreserveHeader
    {
    get { return false; }
    }

/// <summary>Tooltipp des Close-Buttons</summary>
public string CloseTooltip
    {
    get { return ""; }
    }

/// <summary>Symbol des Buttons im Footer</summary>
public System.Drawing.Image EnterImage
    {
    get { return null; }
    }
/// <summary>Tooltipp des Buttons im Footer</summary>
public string EnterTooltip
    {
    get 
        { 
        return ""; }
    }
#endregion

#region IViConfigCameraControl Members

/// <summary>View-Model Instanz</summary>
public IVmCameraCtrl ViewModel { get; set; }

/// <summary>
/// Aktuell eingestellter Kamera-Steuerungsmodus
/// </summary>
public ECameraCtrlMode CamCtrlMode
    {
    get { return m_CamCtrlMode; }
    set
        {
        if (value != m_CamCtrlMode)
            {
            m_CamCtrlMode = value;
            switch (m_CamCtrlMode)
                {
                case ECameraCtrlMode.Off:
                    {
                    camCtrlActive_checkEdit.Checked = false;
                    break;
                    }
                case ECameraCtrlMode.Center:
                    {
                    camCtrlCenter_checkEdit.Checked = true;
                    break;
                    }
                case ECameraCtrlMode.Joystick:
                    {
                    camCtrlActive_checkEdit.Checked = true;
                    break;
                    }
                case ECameraCtrlMode.Wipe:
                    {
                    camCtrlWipe_checkEdit.Checked = true;
                    break;
                    }
                default:
                    {
                    camCtrlActive_checkEdit.Checked = false;
                    break;
                    }
                }
            if (ViewModel != null)
                {
                ViewModel.Mode = m_CamCtrlMode;
                }

            }
        }
    }


/// <summary>
/// Setzt den Darstellungsmodus für die einzelnen Betriebsmodous
/// </summary>
/// <param name="aMode">Betriebsmodus</param>
/// <param name="aVisible">ja/Nein</param>
public void ModeVisible(ECameraCtrlMode aMode, bool aVisible)
    {
    switch (aMode)
        {
        case ECameraCtrlMode.Off:
            {
            if (!aVisible)
                {
                camCtrlOff_layoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            else
                {
                camCtrlOff_layoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            
            break;
            }
        case ECameraCtrlMode.Center:
            {
            if (!aVisible)
                {
                camCtrlCenter_layoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            else
                {
                camCtrlCenter_layoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            break;
            }
        case ECameraCtrlMode.Joystick:
            {
            if (!aVisible)
                {
                camCtrlJoystick_layoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            else
                {
                camCtrlJoystick_layoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            break;
            }
        case ECameraCtrlMode.Wipe:
            {
            if (!aVisible)
                {
                camCtrlWipe_layoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            else
                {
                camCtrlWipe_layoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            break;
            }
        default:
            {
            throw new System.ArgumentException("Es ist kein Mode mit dem Bezeichner " + aMode.ToString() + " definiert.", "aMode");
            }
        }
    }

/// <summary>
/// Aktiviert bzw. deaktiviert die einzelnen Steuermodii für die Kamera
/// </summary>
/// <param name="aMode">Betriebsmodus</param>
/// <param name="aEnable">aktivieren ja/nein</param>
public void ModeEnable(ECameraCtrlMode aMode, bool aEnable)
    {
    switch (aMode)
        {
        case ECameraCtrlMode.Off:
            {
            camCtrlOff_layoutControlGroup.Enabled = aEnable;
            break;
            }
        case ECameraCtrlMode.Center:
            {
            camCtrlCenter_layoutControlGroup.Enabled = aEnable;
            break;
            }
        case ECameraCtrlMode.Joystick:
            {
            camCtrlJoystick_layoutControlGroup.Enabled = aEnable;
            joystickSettings_layoutControlGroup.ExpandButtonVisible = aEnable;
            joystickSettings_layoutControlGroup.Expanded = aEnable;
            break;
            }
        case ECameraCtrlMode.Wipe:
            {
            camCtrlWipe_layoutControlGroup.Enabled = aEnable;
            break;
            }
        default:
            {
            throw new System.ArgumentException("Es ist kein Mode mit dem Bezeichner " + aMode.ToString() + " definiert.", "aMode");
            }
        }
    }

/// <summary>
/// Mit dieser Eigenschaft kann eingestellt werden, ob die Einstellung zum automatischen
/// Richtungswechsel beim Drehen bzw. Schwenken am Joystick angezeigt wird, oder nicht.
/// </summary>
public bool EnableJoystickConfigAutoRotate
    {
    get
        {
        return rotateDirectionAuto_layoutControlItem.ContentVisible;
        }
    set
        {
        if (!value)
            {
            rotateDirectionAuto_checkEdit.Checked = false;
            }
        rotateDirectionAuto_layoutControlItem.ContentVisible = value;
        }
    }

/// <summary>
/// Im Joystick-Modus: Kamerakopf dreht automatisch jeweils zum eingegestützten Joystick-Ausschlag hin
/// </summary>
public bool RotateDirectionAuto
    {
    get
        {
        return rotateDirectionAuto_checkEdit.Checked;
        }
    set
        {
        rotateDirectionAuto_checkEdit.Checked = value;
        }
    }

/// <summary>
/// Im Joystick-Modus: Drehrichtung invertieren (Links/Rechts)
/// </summary>
public bool RotateDirectionInverse
    {
    get
        {
        return rotationDirectionInverse_checkEdit.Checked;
        }
    set
        {
        rotationDirectionInverse_checkEdit.Checked = value;
        }
    }

/// <summary>
/// Im Joystick-Modus: Schwenkrichtung invertieren (Oben/Unten)
/// </summary>
public bool PanDirtectionInverse
    {
    get
        {
        return panDirectionInverse_checkEdit.Checked;
        }
    set
        {
        panDirectionInverse_checkEdit.Checked = value;
        }
    }

/// <summary>
/// Bestimmt, ob das LayoutControl zur Kameraausrichtung angezeigt wird, oder nicht
/// </summary>
public bool CameraConfigVisible
    {
    get { return layoutControlCameraConfig.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always; }
    set
        {
        if (value)
            {
            layoutControlCameraConfig.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        else
            {
            layoutControlCameraConfig.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
    }

/// <summary>
/// Bestimmt, ob das LayoutControl zur Anzeige der Kamera-Bedienelemente angezeigt werden soll, oder nicht.
/// </summary>
public bool CameraControlsArrangementConfigVisible
    {
    get
        {
        return layoutControlGroup2.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
    set
        {
        layoutControlGroup2.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
    }

/// <summary>
/// Bestimmt, ob das LayoutControl für die per Touchscreen
/// Kamera steuerenden Kameramodi angezeigt werden soll, oder nicht.
/// </summary>
public bool TouchConfigVisible
    {
    get
        {
        return layoutControlGroup3.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
    set
        {
        layoutControlGroup3.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
    }


/// <summary>
/// Determines whether the camera configuration with the 'Automatic Camera Autofocus' option is visible.
/// </summary>
/// <value><c>true</c> if automatic camera autofocus configuration is visible; otherwise, <c>false</c>.</value>
    public bool AutofocusAutomaticVisible
    {
    get
        {
        return layoutControlItemAutofocusAutomatic.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
    set
        {
        if (value)
            {
            layoutControlItemAutofocusAutomatic.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        else
            {
            layoutControlItemAutofocusAutomatic.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
    }

/// <summary>
/// Determines whether the camera configuration with the 'Camera Joystick - Invert Up/Down' option is visible.
/// </summary>
/// <value><c>true</c> if camera configuration with the 'Camera Joystick - Invert Up/Down' option is visible; otherwise, <c>false</c>.</value>
    public bool CameraJoystickInvertUpDownVisible
    {
    get
        {
        return layoutControlItemCameraJoystickInvertUpDown.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
    set
        {
        if (value)
            {
            layoutControlItemCameraJoystickInvertUpDown.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        else
            {
            layoutControlItemCameraJoystickInvertUpDown.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
    }

/// <summary>
/// Determines whether the camera configuration with the 'Camera Wiper Duration' option is visible.
/// </summary>
/// <value><c>true</c> if camera configuration with the 'Camera Wiper Duration' option is visible; otherwise, <c>false</c>.</value>
    public bool CameraCleaningDurationVisible
    {
    get
        {
        return layoutControlItemCleaningDuration.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
    set
        {
        if (value)
            {
            layoutControlItemCleaningDuration.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        else
            {
            layoutControlItemCleaningDuration.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
    }

/// <summary>
/// Determines whether the configuration of the software-joystick (panel) should be visible.
/// </summary>
/// <value><c>true</c> if software-joystick configuration is visible; otherwise, <c>false</c>.</value>
    public bool SoftwareJoystickVisible
    {
    get
        {
        return layoutControlSoftJoystick.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
    set
        {
        layoutControlSoftJoystick.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
    }

/// <summary>
/// Determines whether the software-joystick is active.
/// </summary>
/// <value><c>true</c> if software-joystick is active; otherwise, <c>false</c>.</value>
public bool SoftJoystickActive
        {
        get
            {
            return checkEditSoftJoystickActive.Checked;
            }
        set
            {
            checkEditSoftJoystickActive.Checked = value;
            }
        }

/// <summary>
/// Determines the position of the software-joystick window.
/// </summary>
/// <value>The position of the software-joystick window.</value>
public EDialogPositions SoftJoystickPosition
        {
        get
            {
            if (checkEdit_SoftJoystickBottomLeft.Checked == true)
                {
                return EDialogPositions.BottomLeft;
                }
            else
                {
                return EDialogPositions.BottomRight;
                }
            }
        set
            {
            checkEdit_SoftJoystickBottomLeft.Checked = (value == EDialogPositions.BottomLeft);
            }
        }

/// <summary>
/// Determines whether the configuration 'Alternate Joystick-Setting' should be visible.
/// </summary>
/// <value><c>true</c> if 'Alternate Joystick-Setting' configuration visible; otherwise, <c>false</c>.</value>
    public bool NanoGatorAlternateJoystickVisible
    {
    get
        {
        return layoutControlNanoGatorJoystickSetting.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
    set
        {
        layoutControlNanoGatorJoystickSetting.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
    }

/// <summary>
/// Determines weather the IHB joystick variant (thumbstick) is used.
/// </summary>
/// <value><c>true</c> if the IHB joystick is used; otherwise, <c>false</c> (NanoGator joystick variant with thumb panels).</value>
public bool NanoGatorAlternateJoystickChecked
    {
    get
        {
        return checkEditUseAlternateJoystick2.Checked;
        }
    set
        {
        m_Updating = true;
        checkEditUseAlternateJoystick.Checked = !value;
        checkEditUseAlternateJoystick2.Checked = value;
        m_Updating = false;
        }
    }

/// <summary>
/// Gets or sets a value indicating whether autofocus is automatic.
/// </summary>
/// <value><c>true</c> if autofocus automatic; otherwise, <c>false</c>.</value>
    public bool AutofocusAutomatic
    {
    get
        {
        return checkEditAutofocusAutomatic.Checked;
        }
    set
        {
        m_Updating = true;
        checkEditAutofocusAutomatic.Checked = value;
        m_Updating = false;
        }
    }

/// <summary>
/// Gets or sets a value indicating whether joystick is inverted in up/down axis.
/// </summary>
/// <value><c>true</c> if joystick is inverted; otherwise, <c>false</c>.</value>
    public bool CameraJoystickUpDownInverted
    {
    get
        {
        return checkEditCameraJoystickInvertUpDown.Checked;
        }
    set
        {
        m_Updating = true;
        checkEditCameraJoystickInvertUpDown.Checked = value;
        m_Updating = false;
        }
    }

/// <summary>
/// Gets or sets the time the camera wiper (IHB) ist active.
/// </summary>
/// <value>The time the camera wiper (IHB) ist active; 0 while the entry is empty.</value>
    public int CameraCleaningDuration
    {
    get
        {
        return (int?)dxVerySimpleTextboxCleaningDuration.EditValue ?? 0;
        }
    set
        {
        m_Updating = true;
        dxVerySimpleTextboxCleaningDuration.EditValue = value;
        m_Updating = false;
        }
    }
#endregion

#region Ereignisse
private void camCtrlActive_checkEdit_CheckedChanged(object sender, System.EventArgs e)
    {
    if (camCtrlActive_checkEdit.Checked)
        {
        CamCtrlMode = ECameraCtrlMode.Joystick;
        }
    else
        {
        CamCtrlMode = ECameraCtrlMode.Off;
        }
    }

private void camCtrlActive_layoutControlItem_Click(object sender, System.EventArgs e)
    {
    camCtrlActive_checkEdit.Checked = !camCtrlActive_checkEdit.Checked;
    camCtrlActive_checkEdit_CheckedChanged(sender,e);
    }

private void rotationDirectionInverse_checkEdit_CheckedChanged(object sender, System.EventArgs e)
    {
    ViewModel.JoystickInvertRotation = rotationDirectionInverse_checkEdit.Checked;
    SetJoystickCtrlImage();
    }

private void rotateDirectionAuto_checkEdit_CheckedChanged(object sender, System.EventArgs e)
    {
    ViewModel.JoystickAutoRotateDirection = rotateDirectionAuto_checkEdit.Checked ;
    SetJoystickCtrlImage();
    }

private void panDirectionInverse_checkEdit_CheckedChanged(object sender, System.EventArgs e)
    {
    ViewModel.JoystickInvertPanDirection = panDirectionInverse_checkEdit.Checked ;
    SetJoystickCtrlImage();
    }

private void SetJoystickCtrlImage()
    {
    if (rotationDirectionInverse_checkEdit.Checked)
        {
        if ( panDirectionInverse_checkEdit.Checked)
            {
            camControlJoystick_panelControl.ContentImage = resImagesBob.Joysticksteuerung_invertSchwenk_invertDreh;
            }
        else
            {
            camControlJoystick_panelControl.ContentImage = resImagesBob.Joysticksteuerung_invertDreh;
            }
        }
    else
        {
        if (panDirectionInverse_checkEdit.Checked)
            {
            camControlJoystick_panelControl.ContentImage = resImagesBob.Joysticksteuerung_invertSchwenk;
            }
        else
            {
            camControlJoystick_panelControl.ContentImage = resImagesBob.Joysticksteuerung_01;
            }
        }
    }


private void camCtrlCenter_checkEdit_CheckedChanged(object sender, System.EventArgs e)
    {
    if (camCtrlCenter_checkEdit.Checked)
        {
        CamCtrlMode = ECameraCtrlMode.Center;
        }
    } 
 
private void camCtrlWipe_checkEdit_CheckedChanged(object sender, System.EventArgs e)
    {
    if (camCtrlWipe_checkEdit.Checked)
        {
        CamCtrlMode = ECameraCtrlMode.Wipe;
        }
    }

private void rectification_checkEdit_CheckedChanged(object sender, System.EventArgs e)
    {
    if (ViewModel != null)
        {
        ViewModel.RectificationEnable = rectification_checkEdit.Checked;
        }
    }

private void camControlJoystick_panelControl_MouseClick(object sender, MouseEventArgs e)
    {
    camCtrlActive_checkEdit.Checked = true;
    }

private void panelControl1_MouseClick(object sender, MouseEventArgs e)
    {
    camCtrlCenter_checkEdit.Checked = true;
    }

private void layoutControlItem3_Click(object sender, System.EventArgs e)
    {
    camCtrlCenter_checkEdit.Checked = true;
    }

private void panelControl2_MouseClick(object sender, MouseEventArgs e)
    {
    camCtrlWipe_checkEdit.Checked = true;
    }

private void layoutControlItem4_Click(object sender, System.EventArgs e)
    {
    camCtrlWipe_checkEdit.Checked = true;
    }

private void showCenterLayoutControl_checkEdit_CheckedChanged(object sender, System.EventArgs e)
    {
    ModeVisible(ECameraCtrlMode.Center, showCenterLayoutControl_checkEdit.Checked);
    }


private void rotationDirectionInverse_layoutControlItem_Click(object sender, System.EventArgs e)
    {
    rotationDirectionInverse_checkEdit.Checked = !rotationDirectionInverse_checkEdit.Checked;
    }

private void panDirectionInverse_layoutControlItem_Click(object sender, System.EventArgs e)
    {
    panDirectionInverse_checkEdit.Checked = !panDirectionInverse_checkEdit.Checked;
    }

private void rotateDirectionAuto_layoutControlItem_Click(object sender, System.EventArgs e)
    {
    rotateDirectionAuto_checkEdit.Checked = !rotateDirectionAuto_checkEdit.Checked;
    }


private void checkEditCameraButtonUnten_CheckedChanged(object sender, System.EventArgs e)
    {
    if (m_Updating)
        {
        return;
        }
    m_Updating = true;
    checkEditCameraButtonRight.Checked = false;
    checkEditCameraButtonUnten.Checked = true;
    m_Updating = false;
    ViewModel.SetPostitionCameraControlButtons(DockStyle.Bottom);
    }

private void layoutControlItemCameraButtonsUnten_Click(object sender, System.EventArgs e)
    {
    if (!checkEditCameraButtonUnten.Checked)
        {
        checkEditCameraButtonUnten.Checked = true;
        }
    }

private void checkEditCameraButtonRight_CheckedChanged(object sender, System.EventArgs e)
    {
    if (m_Updating)
        {
        return;
        }
    m_Updating = true;
    checkEditCameraButtonRight.Checked = true;
    checkEditCameraButtonUnten.Checked = false;
    m_Updating = false; ;
    ViewModel.SetPostitionCameraControlButtons(DockStyle.Right);
    }

private void layoutControlItemCameraButtonsRechts_Click(object sender, System.EventArgs e)
    {
    if (!checkEditCameraButtonRight.Checked)
        {
        checkEditCameraButtonRight.Checked = true;
        }
    }

/// <summary>
/// Determines the position of the camera controls window.
/// </summary>
/// <value>The position of the camera controls window.</value>
public DockStyle PositionCameraCtrlButtons
    {
    get
        {
        return m_PositionCameraCtrlButtons;
        }
    set
        {
        if (value == DockStyle.Bottom)
            {
            m_PositionCameraCtrlButtons = value;
            m_Updating = true;
            checkEditCameraButtonUnten.Checked = true;
            m_Updating = false;
            }
        else if (value == DockStyle.Right)
            {
            m_PositionCameraCtrlButtons = value;
            m_Updating = true;
            checkEditCameraButtonRight.Checked = true;
            m_Updating = false;
            }
        }
    }

private void checkEditAutofocusAutomatic_CheckedChanged(object sender, System.EventArgs e)
    {
    if (m_Updating)
        {
        return;
        }
    ViewModel.OnClickAutofocusAutomatic(checkEditAutofocusAutomatic.Checked);
    }

private void layoutControlItem1_Click(object sender, System.EventArgs e)
    {
    checkEditAutofocusAutomatic.Checked = !checkEditAutofocusAutomatic.Checked;
    }

private void checkEditCameraJoystickInvertUpDown_CheckedChanged(object sender, System.EventArgs e)
    {
    if (m_Updating)
        {
        return;
        }
    ViewModel.OnClickCameraJoystickInvertUpDown(checkEditCameraJoystickInvertUpDown.Checked);
    }

private void layoutControlItemCameraJoystickInvertUpDown_Click(object sender, System.EventArgs e)
    {
    checkEditCameraJoystickInvertUpDown.Checked = !checkEditCameraJoystickInvertUpDown.Checked;
    }

private void layoutControlItemCleaningDuration_Click(object aSender, System.EventArgs aEventArgs)
    {
    dxVerySimpleTextboxCleaningDuration.ShowVirtualKeyboard();
    }

/// <summary>
/// Handles the EditValueChanged event of the WiperDuration control.
/// </summary>
/// <param name="aSender">The source of the event.</param>
/// <param name="aEventArgs">The <see cref="System.EventArgs"/> instance containing the event data.</param>
private void dxVerySimpleTextboxCleaningDuration_EditValueChanged(object aSender, System.EventArgs aEventArgs)
    {
    if (m_Updating)
        {
        return;
        }

    if (dxVerySimpleTextboxCleaningDuration.EditValue != null)
        {
        ViewModel?.OnCameraCleaningDurationChanged((int)dxVerySimpleTextboxCleaningDuration.EditValue);
        }
    }

/// <summary>
/// Handles the CheckedChanged event of the checkEditUseAlternateJoystick control.
/// </summary>
/// <param name="sender">The source of the event.</param>
/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
private void checkEditUseAlternateJoystick_CheckedChanged(object sender, System.EventArgs e)
    {
    if (m_Updating)
        {
        return;
        }
    m_Updating = true;
    checkEditUseAlternateJoystick.Checked = true;
    checkEditUseAlternateJoystick2.Checked = false;
    m_Updating = false;
    ViewModel.OnClickUseAlternateJoystickSettingNanoGator(!checkEditUseAlternateJoystick.Checked);
    }

/// <summary>
/// Handles the CheckedChanged event of the checkEditUseAlternateJoystick2 control.
/// </summary>
/// <param name="sender">The source of the event.</param>
/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
private void checkEditUseAlternateJoystick2_CheckedChanged(object sender, System.EventArgs e)
    {
    if (m_Updating)
        {
        return;
        }
    m_Updating = true;
    checkEditUseAlternateJoystick.Checked = false;
    checkEditUseAlternateJoystick2.Checked = true;
    m_Updating = false;
    ViewModel.OnClickUseAlternateJoystickSettingNanoGator(!checkEditUseAlternateJoystick.Checked);
    }

/// <summary>
/// Handles the Click event of the layoutControlItemAlternateJoystick control.
/// </summary>
/// <param name="sender">The source of the event.</param>
/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
private void layoutControlItemAlternateJoystick_Click(object sender, System.EventArgs e)
    {
    if (!checkEditUseAlternateJoystick.Checked)
        {
        checkEditUseAlternateJoystick.Checked = true;
        }
    }

/// <summary>
/// Handles the Click event of the layoutControlItemAlternateJoystick2 control.
/// </summary>
/// <param name="sender">The source of the event.</param>
/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
private void layoutControlItemAlternateJoystick2_Click(object sender, System.EventArgs e)
    {
    if (!checkEditUseAlternateJoystick2.Checked)
        {
        checkEditUseAlternateJoystick2.Checked = true;
        }
    }

/// <summary>
/// Handles the Click event of the softJoystickActive_layoutControlItem control.
/// </summary>
private void softJoystickActive_layoutControlItem_Click(object sender, System.EventArgs e)
        {
        checkEditSoftJoystickActive.Checked = !checkEditSoftJoystickActive.Checked;
        checkEditSoftJoystickActive_CheckStateChanged(sender, e);
        }

/// <summary>
/// Handles the CheckStateChanged event of the checkEditSoftJoystickActive control.
/// </summary>
/// <param name="sender">The source of the event.</param>
/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
private void checkEditSoftJoystickActive_CheckStateChanged(object sender, System.EventArgs e)
        {
        if (ViewModel != null)
            {
            ViewModel.SoftJoystickActive = checkEditSoftJoystickActive.Checked;
            }
        }

/// <summary>
/// Handles the Click event of the SoftJoystickPosition_layoutControlItem1 control.
/// </summary>
private void SoftJoystickPosition_layoutControlItem1_Click(object sender, System.EventArgs e)
        {
        checkEdit_SoftJoystickBottomLeft.Checked = !checkEdit_SoftJoystickBottomLeft.Checked;
        }

/// <summary>
/// Handles the CheckedChanged event of the checkEdit_SoftJoystickBottomLeft control.
/// </summary>
/// <param name="sender">The source of the event.</param>
/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
private void checkEdit_SoftJoystickBottomLeft_CheckedChanged(object sender, System.EventArgs e)
        {
        if (ViewModel != null)
            {
            ViewModel.SoftJoystickPosition = checkEdit_SoftJoystickBottomLeft.Checked ? EDialogPositions.BottomLeft : EDialogPositions.BottomRight;
            }
        }

#endregion

bool IHandledView.IsHandleCreated
    {
    get { return IsHandleCreated; }
    }
}
}
