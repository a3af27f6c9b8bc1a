/*
 * Shows a recorder's time counter as hh:mm:ss beside a camera icon that reflects device status and
 * video state, plus an optional bar for used storage. Callers push values in through the
 * properties, and most setters update labels, images, tooltips and colours at once; nothing is
 * recomputed later, so the display depends on the order of assignments. In Pause, with
 * AnimatePauseMode on, the designer's 800 ms timer swaps between two background images until
 * another state stops it. MPEGProfil pads its label to the rendered width of whatever counter text
 * is shown at that moment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;

// Encoding-Check: ÄÖÜß äöü ? Auml; Ouml; Uuml; for German
namespace MIRAVEL.Gui.DevExp.Video
{
    /// <summary>
    /// This class describes a usercontrol which displays the remaining recordtime
    /// in hh:mm:ss until the recorder has reached the maximum recordingtime.
    /// </summary>
    public partial class ucVideoCounter : XtraUserControl
    {
        /// <summary>
        /// Stores the raw seconds last given to VideoCounter. It is not reset when the device
        /// disconnects, even though the label is.
        /// </summary>
        private int m_VideoCounter;
        /// <summary>
        /// Stores the free-storage percentage last given to RemainingSpace. MPEGProfil reads it
        /// through the property to build the used-space tooltip.
        /// </summary>
        private int m_RemainingSpace;
        private EInfoMode m_InfoMode;
        /// <summary>
        /// Constructor
        /// </summary>
        public ucVideoCounter()
        {
            // The designer shows the plain camera image. The setters below are not run here, so
            // the display matches the field defaults only until a property is assigned.
            InitializeComponent();
        }
        #region Properties

        /// <summary>
        /// Description of the property shown in the property editor
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Zustand (betriebsbereit) des Aufnahmegeräts")]
        public EDeviceStatus RecorderDeviceStatus
        {
            get { return m_RecorderDeviceStatus; }
            set
            {
                // Any status other than Connected counts as unavailable. The counter text is
                // blanked to zeros and its tooltip hidden until the next VideoCounter assignment
                // turns it back on.
                m_RecorderDeviceStatus = value;
                if (value == EDeviceStatus.Connected)
                {
                    this.labelVideoState.Appearance.Image = resPicturesVideo.videocamera;
                }
                else
                {
                    this.labelVideoState.Appearance.Image = resPicturesVideo.videocameraDisabled;
                    lcVideocounter.Text = @"00:00:00";
                    lcVideocounter.ShowToolTips = false;
                }
            }
        }

        /// <summary>
        /// The initializer does not run the setter, so the disabled image appears only once
        /// RecorderDeviceStatus is actually assigned.
        /// </summary>
        private EDeviceStatus m_RecorderDeviceStatus = EDeviceStatus.Disconnected;

        /// <summary>
        /// Description of the property shown in the property editor
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Videozähler in Sekunden")]
        public int VideoCounter
        {
            get { return m_VideoCounter; }
            set
            {
                m_VideoCounter = value;
                // Integer division gives whole hours, used both to pick the hour width and for the
                // tooltip. For example, 3725 s gives 1 hour, and 360000 s gives 100, which
                // switches to three-digit hours.
                long hours = (value) / 3600;
                // The long literal makes the multiplication 64-bit, so second counts above about
                // 2.1 million do not overflow int when turned into milliseconds.
                long milliseconds = value * 1000L;
                string c;
                if (hours > 99)
                {
                    c = DateTimeEx.GetHoursOfMs(milliseconds).ToString("000") + @":" + DateTimeEx.GetMinutesOfMs(milliseconds).ToString("00") + @":" + DateTimeEx.GetSecondsOfMs(milliseconds).ToString("00");
                }
                else
                {
                    c = DateTimeEx.GetHoursOfMs(milliseconds).ToString("00") + @":" + DateTimeEx.GetMinutesOfMs(milliseconds).ToString("00") + @":" + DateTimeEx.GetSecondsOfMs(milliseconds).ToString("00");
                }
                lcVideocounter.Text = c;
                lcVideocounter.ToolTip = String.Format(resMessageText.RemainingRecordTimeTooltip, hours);
                // This re-enables the tooltip that a non-Connected RecorderDeviceStatus switches
                // off.
                lcVideocounter.ShowToolTips = true;
            }
        }

        private EVideoState m_State = EVideoState.Ready;
        /// <summary>
        /// Description of the property shown in the property editor
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Zustand (Play,Pause,...) des Video-Gerätes")]
        public EVideoState State
        {
            get { return m_State; }
            set
            {
                // The icon always changes. Colours, background and the blink timer change only
                // when AnimatePauseMode is true, so with it off they keep whatever the last
                // animated state left.
                m_State = value;
                if (value == EVideoState.Running)
                {
                    this.labelVideoState.Appearance.Image = resPicturesVideo.videocameraRec;
                    if (m_AnimatePauseMode)
                    {
                        timerAnimatePauseMode.Stop();
                        labelVideoState.ForeColor = Color.White;
                        lcVideocounter.ForeColor = Color.White;
                        lcVideocounter.Appearance.BorderColor = Color.White;
                        this.BackgroundImage = resPicturesVideo.VideoRunBackground;
                    }
                }
                else if (value == EVideoState.Pause)
                {
                    labelVideoState.Appearance.Image = resPicturesVideo.videocameraRecPause;
                    if (m_AnimatePauseMode)
                    {

                        // Clearing the flag before starting the timer makes the first tick show
                        // VideoRunBackground, since VideoRunBackground2 is set right here, so the
                        // blink starts from a known phase.
                        BackgroundImage1 = false;
                        this.BackgroundImage = resPicturesVideo.VideoRunBackground2;
                        timerAnimatePauseMode.Start();
                        labelVideoState.ForeColor = Color.White;
                        lcVideocounter.ForeColor = Color.White;
                        lcVideocounter.Appearance.BorderColor = Color.White;
                    }
                }
                else if (value == EVideoState.Ready)
                {
                    labelVideoState.Appearance.Image = resPicturesVideo.videocamera;
                    if (m_AnimatePauseMode)
                    {
                        timerAnimatePauseMode.Stop();
                        this.BackgroundImage = null;
                        labelVideoState.ForeColor = Color.Black;
                        lcVideocounter.ForeColor = Color.Black;
                        lcVideocounter.Appearance.BorderColor = Color.LightGray;
                    }
                }
                else
                {
                    // Every state other than Running, Pause and Ready is shown the same way as
                    // Ready.
                    labelVideoState.Appearance.Image = resPicturesVideo.videocamera;
                    if (m_AnimatePauseMode)
                    {
                        timerAnimatePauseMode.Stop();
                        this.BackgroundImage = null;
                        labelVideoState.ForeColor = Color.Black;
                        lcVideocounter.ForeColor = Color.Black;
                        lcVideocounter.Appearance.BorderColor = Color.LightGray;
                    }
                }
            }
        }

        private bool m_ShowMPEGProfil = true;
        /// <summary>
        /// Description of the property shown in the property editor
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Sichtbarkeit des MPEG-Profil Names")]
        public bool ShowMPEGProfil
        {
            get { return m_ShowMPEGProfil; }
            set
            {
                m_ShowMPEGProfil = value;
                // Turning the profile on shows the stored name without the space padding that the
                // MPEGProfil setter adds.
                if (m_ShowMPEGProfil)
                {
                    labelVideoState.Text = m_MPEGProfil;
                }
                else
                {
                    labelVideoState.Text = "";
                }
            }
        }

        private string m_MPEGProfil = "MPEG";
        /// <summary>
        /// Description of the property shown in the property editor
        /// </summary>
        [Category("MIRAVEL")]
        [Description("MPEG-Profil Name")]
        public string MPEGProfil
        {
            get { return m_MPEGProfil; }
            set
            {
                m_MPEGProfil = value;
                // While the profile is hidden, the new name is only stored; neither the tooltip
                // nor the label text changes.
                if (m_ShowMPEGProfil)
                {
                    labelVideoState.ToolTip = value + Environment.NewLine + 
                                              String.Format(resFreeSpaceInfo.UsedSpaceTooltip, 100 - RemainingSpace);
                    string LabelMPG = value;
                    // Spaces are appended until the profile text is at least as wide as the
                    // counter text in its own font, so both labels line up. If the counter later
                    // changes length, the padding stays as it was.
                    int ZaehlerBreite = TextRenderer.MeasureText(lcVideocounter.Text, lcVideocounter.Font).Width;
                    while (TextRenderer.MeasureText(LabelMPG, labelVideoState.Font).Width < ZaehlerBreite)
                    {
                        LabelMPG += @" ";
                    }
                    labelVideoState.Text = LabelMPG;
                }
            }
        }

        /// <summary>
        /// Read by State each time it is set. Changing it does not redo the current state's colours
        /// or stop a running timer.
        /// </summary>
        private bool m_AnimatePauseMode = true;
        /// <summary>
        /// Description of the property shown in the property editor
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Zustand des Aufnahmegeräts wird animiert")]
        public bool AnimatePauseMode
        {
            get { return m_AnimatePauseMode; }
            set { m_AnimatePauseMode = value; }
        }
        
        /// <summary>
        /// Description of the property shown in the property editor
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Verbleibende Speicherkapazität in %")]
        public int RemainingSpace
        {
            get { return m_RemainingSpace; }
            set
            {
                m_RemainingSpace = value;
                // Four pixels of the outer panel are left out. Example: outer width 104 gives 100
                // px usable; value 30 gives 30 px, so the inner bar becomes 70 px wide, the used
                // share.
                double ZaehlerRestLaufzeit = panelControl1.Width - 4;
                ZaehlerRestLaufzeit = (ZaehlerRestLaufzeit / 100) * value;
                panelControl2.Width = panelControl1.Width - 4 - ((int)ZaehlerRestLaufzeit);
                // The tooltip shows used space as 100 minus the free percentage, e.g. 30 free is
                // reported as 70.
                labelVideoState.ToolTip = MPEGProfil + Environment.NewLine + String.Format(resFreeSpaceInfo.UsedSpaceTooltip, 100 - value);
                // Thresholds apply to free space: 3 % or less is red, 4 to 5 % is dark orange, and
                // above that it is the designer's blue.
                if (value <= 3) panelControl2.BackColor = Color.Red;
                else if (value <= 5) panelControl2.BackColor = Color.DarkOrange;
                else panelControl2.BackColor = Color.DodgerBlue;
            }
        }

        /// <summary>
        /// Description of the property shown in the property editor
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Anzeigen der Restlaufzeit und / oder verbleibender Speicherkapazität")]
        public EInfoMode InfoMode
        {
            get { return m_InfoMode; }
            set
            {
                m_InfoMode = value;
                // All shows both the storage bar and the time counter; RecorderTimeOnly and every
                // other value show only the counter.
                switch (value)
                {
                    case EInfoMode.All:
                        panelControl1.Visible = true;
                        lcVideocounter.Visible = true;
                        break;
                    case EInfoMode.RecorderTimeOnly:
                        panelControl1.Visible = false;
                        lcVideocounter.Visible = true;
                        break;
                    default:
                        panelControl1.Visible = false;
                        lcVideocounter.Visible = true;
                        break;
                }
            }
        }

        #endregion

        /// <summary>
        /// Phase flag for the pause blink. The Pause branch of State resets it, and each tick flips
        /// it.
        /// </summary>
        private bool BackgroundImage1 = true;
        private void timerAnimatePauseMode_Tick(object sender, EventArgs e)
        {
            // Each tick shows the image the flag names and then flips the flag, so the two
            // backgrounds alternate every timer interval.
            if (BackgroundImage1)
            {
                this.BackgroundImage = resPicturesVideo.VideoRunBackground2;
            }
            else
            {
                this.BackgroundImage = resPicturesVideo.VideoRunBackground;
            }
            BackgroundImage1 = !BackgroundImage1;
        }
    }
}
