using MIRAVEL.Common.Tools;
using MIRAVEL.Common.Logging;
using MIRAVEL.Gui.DevExp.Ede.Overlays;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using MIRAVEL.Common;
using MIRAVEL.Gui.DevExp.Ede;
using MIRAVEL.Gui.Regions;
using MIRAVEL.Hardware.Interface;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.DevExp.Ede.Device.MIRAVEL79
{
    public partial class ucEdeMIRAVEL7PositionSystemDataTabPage : XtraUserControl, IViEdeConfigSecondLevelTabPage, ICustomTabPage
    {
        Point m_NewOverlayLocation;
        OverlayLabel m_ActiveOverlay=new OverlayLabel();
        public OverlayList m_OverlayList=new OverlayList();

        Point m_MousePoint;
        double m_ScaleFactor;

        OverlayProperties m_OverlayProperties;
        bool m_NextOverlayIsMaster;
        bool m_IsSelectionMode;

        IVmEde79ConfigPositionSystemData m_ViewModel;

        Timer RepaintTimer=new Timer();

        #region Constructor/Dispose

        public ucEdeMIRAVEL7PositionSystemDataTabPage()
        {

            InitializeComponent();
            if (ExecutionMode.IsDesignMode)
                return;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);

            m_OverlayProperties.IsChecked = true;

            RepaintTimer.Interval=200;
            RepaintTimer.Tick+=new EventHandler(RepaintTimer_Tick);
        }

        public void Reset()
        {
            while (PictureEdeResPanelControl.Controls.Count>0)
            {
                PictureEdeResPanelControl.Controls.Remove(PictureEdeResPanelControl.Controls[0]);
            }
            for (int i=0;i<m_OverlayList.Count;i++)
            {
                m_OverlayList[i] = null;
            }
            m_OverlayList.Clear();
        }

        void RepaintTimer_Tick(object sender, EventArgs e)
        {
            RepaintTimer.Stop();
            DrawOverscanRectOnPictureEdeResPanelControl();
        }
        #endregion Constructor/Dispose

        #region IViEdeConfigSecondLevelTabPage Members

        public IVmEdeConfigSecondLevelDialog ViewModel
        {
            get
            {
                return this.m_ViewModel;
            }
            set
            {
                this.m_ViewModel = value as IVmEde79ConfigPositionSystemData;
                this.ucPositionSystemDataToolbar1.ViewModel = this.m_ViewModel;
                this.m_ViewModel.ViewPositionSystemDataToolbar = this.ucPositionSystemDataToolbar1;
                DoScaling();
            }
        }


        public Image Icon
        {
            get
            {
                return resEdeConfigImages.ConfigPositionSystemData;
            }
        }

        public string Caption
        {
            get
            {
                return (resMessageText.EDEPositionSystemDaten);
            }
        }

        public string Hint
        {
            get
            {
                return (resMessageText.EDEPositionSystemDaten);
            }
        }

        public string ETabCtrlPagesString
        {
            get
            {
                // Resourcekeys der Tabseiten, durch Komma getrennt
                return "";
            }
        }

        #endregion IViEdeConfigSecondLevelTabPage Members

        #region Schnittstellen


        /// <summary>
        /// Die neuen Koordinaten für das als nächstes anzuzeigendes Overlay
        /// </summary>
        public Point NewOverlayLocation
        {
            get { return m_NewOverlayLocation; }
            set
            {
                if (value.X < 0)
                {
                    value.X = 0;
                }
                if (value.Y < 0)
                {
                    value.Y = 0;
                }
                if (value.X > PictureEdeResPanelControl.Width - m_ActiveOverlay.Width)
                {
                    value.X = PictureEdeResPanelControl.Width - m_ActiveOverlay.Width;
                }
                if (value.Y > PictureEdeResPanelControl.Height - m_ActiveOverlay.Height)
                {
                    value.Y = PictureEdeResPanelControl.Height - m_ActiveOverlay.Height;
                }
                m_NewOverlayLocation = value;
            }
        }
        #endregion Schnittstellen

        #region Methoden

        private PointPos CoordinatesDialog2Ede(ScaleValues scaleValues)
        {
            double mLSA_X_PixelPerUnit = 0;
            double LSA_Y_PixelPerUnit = 0;
            if (PictureEdeResPanelControl.Width != 0)
            {
                mLSA_X_PixelPerUnit = ((IEde79ConfigPositionSystemData)m_ViewModel.ServiceOSD).OSDResolution.X / (PictureEdeResPanelControl.Width * ScaleFactor);
            }
            if (PictureEdeResPanelControl.Height != 0)
            {
                LSA_Y_PixelPerUnit = ((IEde79ConfigPositionSystemData)m_ViewModel.ServiceOSD).OSDResolution.Y / (PictureEdeResPanelControl.Height * ScaleFactor);
            }

            PointPos edePos = new PointPos(
                scaleValues.Left * mLSA_X_PixelPerUnit,
                scaleValues.Top * LSA_Y_PixelPerUnit);
            return edePos;
        }


        private PointPos CoordinatesEde2Dialog(PointPos edePos, bool doScale)
        {
            PointPos _dialogPos = new PointPos(0, 0);
            if (PictureEdeResPanelControl.Width != 0)
            {
                if (((IEde79ConfigPositionSystemData)m_ViewModel.ServiceOSD).OSDResolution.X != 0)
                {
                    double mLsaXPixelPerUnit =
                        (double)PictureEdeResPanelControl.Width /
                        (double)((IEde79ConfigPositionSystemData)m_ViewModel.ServiceOSD).OSDResolution.X;
                    _dialogPos.X = Convert.ToInt32(edePos.X * mLsaXPixelPerUnit);
                }
            }
            if (PictureEdeResPanelControl.Height != 0)
            {
                if (((IEde79ConfigPositionSystemData)m_ViewModel.ServiceOSD).OSDResolution.Y != 0)
                {
                    _dialogPos.Y =
                        Convert.ToInt32(edePos.Y *
                        ((double)PictureEdeResPanelControl.Height /
                        (double)((IEde79ConfigPositionSystemData)m_ViewModel.ServiceOSD).OSDResolution.Y));
                }
            }

            if (doScale == true)
            {
                PointPos result = new PointPos(_dialogPos.X * ScaleFactor, _dialogPos.Y * ScaleFactor);
                return result; 
            }
            else
            {
                
                PointPos result = new PointPos(_dialogPos.X, _dialogPos.Y);
                return result;
            }
        }

        bool IsNextOverlayMaster()
        {
            return m_NextOverlayIsMaster;
        }


        private void OverlayLabel_MouseMove(object sender, MouseEventArgs e)
        {
            m_ActiveOverlay = sender as OverlayLabel;

            if (e.Button == MouseButtons.Left)
            {
                Point mouseInForm = PointToClient(Control.MousePosition);

                if (m_MousePoint.IsEmpty)
                {
                    m_MousePoint = new Point(
                        mouseInForm.X - m_ActiveOverlay.Left,
                        mouseInForm.Y - m_ActiveOverlay.Top);
                }
                NewOverlayLocation = new Point(
                    mouseInForm.X - m_MousePoint.X,
                    mouseInForm.Y - m_MousePoint.Y);


                m_ActiveOverlay.Location = NewOverlayLocation;
                m_ActiveOverlay.BringToFront();

                m_ActiveOverlay.ScaleValues.Left =
                    Convert.ToInt32(m_ActiveOverlay.Left * ScaleFactor);

                m_ActiveOverlay.ScaleValues.Top =
                    Convert.ToInt32(m_ActiveOverlay.Top * ScaleFactor);

                m_ActiveOverlay.EdePos = CoordinatesDialog2Ede(m_ActiveOverlay.ScaleValues);

                m_ViewModel.OnSetNewOverlayPosition((EEde79Overlay)m_ActiveOverlay.Id, m_ActiveOverlay.EdePos);
            }
            else
            {
                if (!m_MousePoint.IsEmpty)
                {
                    m_MousePoint = new Point();
                }
            }
        }

        private void OverlayLabel_MouseClick(object sender, MouseEventArgs e)
        {
            m_ViewModel.OnClickOverlay();
        }

        private void ScaleOverlay(OverlayLabel overlay)
        {
            int w;
            int h;
            int x;
            int y;
            float f;
            try
            {
                w = Convert.ToInt32(overlay.ScaleValues.Width / ScaleFactor);
                h = Convert.ToInt32(overlay.ScaleValues.Height / ScaleFactor);
                x = Convert.ToInt32(overlay.ScaleValues.Left / ScaleFactor);
                y = Convert.ToInt32(overlay.ScaleValues.Top / ScaleFactor);
                if (overlay.Id == (int)EEde79Overlay.CENTER_MARK)
                {
                    f = (float)(13 / ScaleFactor);
                }
                else
                {
                    f = (float)(((ISystemFunctions)ViewModel.ServiceOSD).FontSize / ScaleFactor);
                }
            }
            catch (Exception)
            {
                w = overlay.Width;
                h = overlay.Height;
                x = overlay.Location.X;
                y = overlay.Location.Y;
                f = overlay.Appearance.Font.Size;
            }

            overlay.Appearance.Font = new Font(overlay.Appearance.Font.Name, f,
                overlay.Appearance.Font.Style, overlay.Appearance.Font.Unit);
            overlay.Size = new Size(w, h);

            overlay.Location = new Point(x, y);
        }

        /// <summary>
        /// Testet, ob ein Overlay bereits im OverlayPanel eingefügt ist
        /// </summary>
        /// <param name="overlay">Zu testendes Overlay</param>
        /// <returns>Rückgabewert, bool</returns>
        private bool OverlayExists(EEde79Overlay overlay)
        {
            bool _result = false;
            foreach (OverlayLabel f in m_OverlayList)
            {
                if (f.Id == Convert.ToInt32(overlay))
                {
                    _result = true;
                    break;
                }
            }
            return _result;
        }


        /// <summary>
        /// Fügt das Overlay als verschiebbares Label ein (ein schon vorhandenes wird nur neu
        /// positioniert) und skaliert es auf die Dialogfläche.
        /// </summary>
        private void AddOverlay(EEde79Overlay systemData, PointPos location)
        {
            OverlayLabel overlay = null;
            foreach (OverlayLabel existingOverlay in m_OverlayList)
            {
                if (existingOverlay.Id == Convert.ToInt32(systemData))
                {
                    overlay = existingOverlay;
                }
            }
            if (overlay == null)
            {
                overlay = new OverlayLabel();
                overlay.Id = Convert.ToInt32(systemData);
                overlay.Text = systemData.ToString();
                overlay.MouseMove += new MouseEventHandler(OverlayLabel_MouseMove);
                overlay.MouseClick += new MouseEventHandler(OverlayLabel_MouseClick);
                PictureEdeResPanelControl.Controls.Add(overlay);
                m_OverlayList.Add(overlay);
            }
            overlay.EdePos = location;
            PointPos dialogPos = CoordinatesEde2Dialog(location, true);
            overlay.ScaleValues.Left = dialogPos.X;
            overlay.ScaleValues.Top = dialogPos.Y;
            overlay.ScaleValues.Width = Convert.ToInt32(overlay.Width * ScaleFactor);
            overlay.ScaleValues.Height = Convert.ToInt32(overlay.Height * ScaleFactor);
            ScaleOverlay(overlay);
        }

        /// <summary>
        /// Entfernt das Overlay aus dem Dialog, falls es angezeigt wird.
        /// </summary>
        private void RemoveOverlay(EEde79Overlay systemData)
        {
            foreach (OverlayLabel overlay in m_OverlayList)
            {
                if (overlay.Id == Convert.ToInt32(systemData))
                {
                    m_OverlayList.Remove(overlay);
                    PictureEdeResPanelControl.Controls.Remove(overlay);
                    overlay.Dispose();
                    break;
                }
            }
        }

        /// <summary>
        /// Zeigt die eingehenden Overlays auf dem dialog an
        /// </summary>
        public void SetOverlayVisible(EEde79Overlay systemData, PointPos location, bool doOverlay)
        {
            if (doOverlay == true)
            {
                AddOverlay(systemData, location);
            }
            else
            {
                RemoveOverlay(systemData);
            }
        }


        /// <summary>
        /// Skaliert und positioniert alle EDE-GUI-Elemente neu
        /// Es der aktuelle stand eines einzelnen Elements übernommen werden, alle
        /// anderen werden gemäß der neuen Skalierung neu positioniert. Dieses einzelne
        // Element ist das, welches verschoben werden soll.
        /// </summary>
        public void DoScaling()
        {
            Rectangle previewRect = new Rectangle(ContentPanelControl.Location, ContentPanelControl.Size);
            if (previewRect.Width <= 0 || previewRect.Height <= 0)
            {
                return;
            }
            if (m_ViewModel == null)
            {
                return;
            }
            Rectangle pictureRect = VideoAspectRatio.GetLivevideoPosition(previewRect, ((IEde79ConfigPositionSystemData)m_ViewModel.ServiceOSD).AspectRatio);

            PictureAreaPanelControl.Top = pictureRect.Top;
            PictureAreaPanelControl.Left = pictureRect.Left;
            PictureAreaPanelControl.Width = pictureRect.Width;
            PictureAreaPanelControl.Height = pictureRect.Height;

            //fuer den logo-sichtbaren Bereich halten wir die IST-Resolution bei  
            //PAL = 760x560. Min-Res = 744x544 MAX-RES = 778x576
            //es muessen SCALE-FACTOR abgezogen werden
            double sf = 1;
            if (ScaleFactor != 0)
            {
                sf = ScaleFactor;
            }
            PictureEdeResPanelControl.Top = pictureRect.Top + Convert.ToInt32(60 / sf);
            PictureEdeResPanelControl.Left = pictureRect.Left + Convert.ToInt32(94 / sf);
            PictureEdeResPanelControl.Width = pictureRect.Width - Convert.ToInt32(190 / sf);
            PictureEdeResPanelControl.Height = pictureRect.Height - Convert.ToInt32(120 / sf);

            PictureBorderPanelControl.Top = PictureEdeResPanelControl.Top - 1;
            PictureBorderPanelControl.Left = PictureEdeResPanelControl.Left - 1;
            PictureBorderPanelControl.Width = PictureEdeResPanelControl.Width + 2;
            PictureBorderPanelControl.Height = PictureEdeResPanelControl.Height + 2;

            foreach (Control ctrl in PictureEdeResPanelControl.Controls)
            {
                if (ctrl is OverlayLabel)
                {
                    ScaleOverlay((OverlayLabel)ctrl);
                }
            }
        }


        private void PictureEdeResPanelControl_Resize(object sender, EventArgs e)
        {
            DoScaling();
        }

        private void PictureEdeResPanelControl_Click(object sender, EventArgs e)
        {
            m_OverlayList.DeselectAll();
            m_NextOverlayIsMaster = true;
            m_OverlayList.NextSelectedOverlayIsMaster = m_NextOverlayIsMaster;
            m_ViewModel.OnClickOverlay();
        }


        /// <summary>
        /// Physikalische PosX des Overlays konfigurieren
        /// Die virtuelle PosX des Overlays berechnen, anzeigen, auf DLL und
        /// Observer aufgeben
        /// </summary>
        public void DoPAlign(EEde79PredefinedAlignment palign)
        {
            double xcell = 385.0 / (double)((IEde79ConfigPositionSystemData)ViewModel.ServiceOSD).OSDResolution.X;
            double ycell = 263.0 / (double)((IEde79ConfigPositionSystemData)ViewModel.ServiceOSD).OSDResolution.Y;

            double wxScale = (double)((IEde79ConfigPositionSystemData)ViewModel.ServiceOSD).OSDResolution.X / ((double)((IEde79ConfigPositionSystemData)ViewModel.ServiceOSD).OSDResolution.X - (double)2 * ((IEde79ConfigPositionSystemData)ViewModel.ServiceOSD).HorizontalOverscan);
            double wyScale = (double)((IEde79ConfigPositionSystemData)ViewModel.ServiceOSD).OSDResolution.Y / ((double)((IEde79ConfigPositionSystemData)ViewModel.ServiceOSD).OSDResolution.Y - (double)2 * ((IEde79ConfigPositionSystemData)ViewModel.ServiceOSD).VerticalOverscan);


            foreach (OverlayLabel overlay in m_OverlayList)
            {
                overlay.EdePos=GetEdePos(((IOSDDevice)ViewModel.ServiceOSD).OSDDeviceName, (EEde79Overlay)overlay.Id, palign);
                double x = overlay.EdePos.X;
                double y = overlay.EdePos.Y;

                x =(x/xcell  / wxScale + (double)((IEde79ConfigPositionSystemData)ViewModel.ServiceOSD).HorizontalOverscan) * xcell;
                y = (y/ycell / wyScale + (double)((IEde79ConfigPositionSystemData)ViewModel.ServiceOSD).VerticalOverscan) * ycell;

                overlay.EdePos = new PointPos(x,y);

                // diese Pos.X-Angabe ist EDE-bezogen. Die Darstellung (Pixel) muss später umgerechnet werden
                PointPos dialogPos = new PointPos(0, 0);
                dialogPos = CoordinatesEde2Dialog(overlay.EdePos, true);
                overlay.ScaleValues.Left = dialogPos.X;
                overlay.ScaleValues.Top = dialogPos.Y;

                overlay.ScaleValues.Left = (int)(overlay.ScaleValues.Left / xcell);
                overlay.ScaleValues.Top = (int)(overlay.ScaleValues.Top / ycell);

                overlay.EdePos = new PointPos((int)(overlay.EdePos.X / xcell), (int)(overlay.EdePos.Y / ycell));

                m_ViewModel.OnSetNewOverlayPosition((EEde79Overlay)overlay.Id, overlay.EdePos);
            }
            DoScaling();

        }


        private PointPos GetEdePos(string aEdeDiviceName, EEde79Overlay aEEde79Overlay, EEde79PredefinedAlignment aEde79PredefinedAlignment)
        {
            switch (aEdeDiviceName)
            {
                 case "WKI-DE KV 1214":
                    switch (aEEde79Overlay)
                    {
                        case EEde79Overlay.LEFT_TOP:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(110,244);
                            }
                            else
                            {
                                return new PointPos(110,0);
                            }
                        case EEde79Overlay.RIGHT_TOP:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(250, 244);
                            }
                            else
                            {
                                return new PointPos(250, 0);
                            }
                        case EEde79Overlay.LEFT_BOTTOM:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(0, 234);
                            }
                            else
                            {
                                return new PointPos(0, 11);
                            }
                        case EEde79Overlay.CENTER_BOTTOM:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(0, 244);
                            }
                            else
                            {
                                return new PointPos(0, 0);
                            }
                        case EEde79Overlay.LENGTH:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(110, 234);
                            }
                            else
                            {
                                return new PointPos(110, 11);
                            }
                        case EEde79Overlay.DIRECTION:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(110, 223);
                            }
                            else
                            {
                                return new PointPos(110, 22);
                            }
                        case EEde79Overlay.RIGHT_BOTTOM:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(250, 234);
                            }
                            else
                            {
                                return new PointPos(250, 11);
                            }
                        case EEde79Overlay.ERROR_LEVEL:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(250, 223);
                            }
                            else
                            {
                                return new PointPos(250, 22);
                            }
                        default:
                            return new PointPos(0,0);
                    }

                case "zennoNex-DE08":
                    switch(aEEde79Overlay)
                    {
                        case EEde79Overlay.LEFT_TOP:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(0,247);
                            }
                            else
                            {
                                return new PointPos(0,0);
                            }
                        case EEde79Overlay.RIGHT_TOP:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(90, 247);
                            }
                            else
                            {
                                return new PointPos(90, 0);
                            }
                        case EEde79Overlay.LEFT_BOTTOM:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(0, 233);
                            }
                            else
                            {
                                return new PointPos(0, 247);
                            }
                        case EEde79Overlay.CENTER_BOTTOM:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(160, 247);
                            }
                            else
                            {
                                return new PointPos(160, 0);
                            }
                        case EEde79Overlay.LENGTH:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(200, 247);
                            }
                            else
                            {
                                return new PointPos(200, 0);
                            }
                        case EEde79Overlay.DIRECTION:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(260, 247);
                            }
                            else
                            {
                                return new PointPos(260, 0);
                            }
                        case EEde79Overlay.RIGHT_BOTTOM:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(330, 247);
                            }
                            else
                            {
                                return new PointPos(330, 0);
                            }
                        case EEde79Overlay.ERROR_LEVEL:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(330, 233);
                            }
                            else
                            {
                                return new PointPos(330, 12);
                            }
                        default:
                            return new PointPos(0,0);
                    }

                case "zennoNex-VC/DCX":
                    switch (aEEde79Overlay)
                    {
                        case EEde79Overlay.LEFT_TOP:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(0,253);
                            }
                            else
                            {
                                return new PointPos(0, 0);
                            }
                        case EEde79Overlay.RIGHT_TOP:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(107,253);
                            }
                            else
                            {
                                return new PointPos(108, 0);
                            }
                        case EEde79Overlay.LEFT_BOTTOM:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(0, 243);
                            }
                            else
                            {
                                return new PointPos(0, 253);
                            }
                        case EEde79Overlay.LENGTH:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(185, 253);
                            }
                            else
                            {
                                return new PointPos(223, 0);
                            }
                        case EEde79Overlay.DIRECTION:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(185, 243);
                            }
                            else
                            {
                                return new PointPos(316, 0);
                            }
                        case EEde79Overlay.RIGHT_BOTTOM:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(331, 243);
                            }
                            else
                            {
                                return new PointPos(231, 253);
                            }
                        case EEde79Overlay.STATUS_BAR:
                            return new PointPos(323, 253);
                        case EEde79Overlay.AVERAGE_SPEED:
                        case EEde79Overlay.GLOBAL_POSITION:
                        case EEde79Overlay.INCLINATION:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(330, 247);
                            }
                            else
                            {
                                return new PointPos(330, 0);
                            }
                        default:
                            return new PointPos(0, 0);
                    }
                    
                case "Sensoray MID2253":
                    switch (aEEde79Overlay)
                    {
                        case EEde79Overlay.CENTER_MARK:
                            return new PointPos(0,237);
                        case EEde79Overlay.BATTERY_STATUS:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(0, 220);
                            }
                            else
                            {
                                return new PointPos(0, 0);
                            }
                        case EEde79Overlay.TIME_DISPLAY:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(333, 214);
                            }
                            else
                            {
                                return new PointPos(333, 0);
                            }
                        default:
                            return new PointPos(0, 0);
                    }

                case "Vitec VM4-2 C7 / C8":
                    switch (aEEde79Overlay)
                    {
                        case EEde79Overlay.LEFT_TOP:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(0, 247);
                            }
                            else
                            {
                                return new PointPos(0, 0);
                            }
                        case EEde79Overlay.RIGHT_TOP:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(66, 247);
                            }
                            else
                            {
                                return new PointPos(66, 0);
                            }
                        case EEde79Overlay.BATTERY_STATUS:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(56, 233);
                            }
                            else
                            {
                                return new PointPos(56, 247);
                            }
                        case EEde79Overlay.LEFT_BOTTOM:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(0, 233);
                            }
                            else
                            {
                                return new PointPos(0, 247);
                            }

                        case EEde79Overlay.CENTER_BOTTOM:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(111, 247);
                            }
                            else
                            {
                                return new PointPos(111, 0);
                            }
                        case EEde79Overlay.LENGTH:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(162, 247);
                            }
                            else
                            {
                                return new PointPos(162, 0);
                            }
                        case EEde79Overlay.DIRECTION:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(162, 247);
                            }
                            else
                            {
                                return new PointPos(162, 0);
                            }
                        case EEde79Overlay.DISTANCE_CIRCUMFERENTIAL:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(267, 243);
                            }
                            else
                            {
                                return new PointPos(265, 0);
                            }
                        case EEde79Overlay.RIGHT_BOTTOM:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(298, 247);
                            }
                            else
                            {
                                return new PointPos(298, 0);
                            }
                        case EEde79Overlay.ERROR_LEVEL:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(275, 219);
                            }
                            else
                            {
                                return new PointPos(275, 233);
                            }
                        case EEde79Overlay.DISTANCE_CLOCKDELTA:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(374, 148);
                            }
                            else
                            {
                                return new PointPos(374, 162);
                            }

                        case EEde79Overlay.STATUS_BAR:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(330, 219);
                            }
                            else
                            {
                                return new PointPos(330, 233);
                            }

                        case EEde79Overlay.TIME_DISPLAY:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(329, 0);
                            }
                            else
                            {
                                return new PointPos(329, 16);
                            }


                        case EEde79Overlay.DATE_DISPLAY:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(298, 0);
                            }
                            else
                            {
                                return new PointPos(298, 14);
                            }
                        default:
                            return new PointPos(0, 0);
                    }

                default:
                    switch(aEEde79Overlay)
                    {
                        case EEde79Overlay.LEFT_TOP:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(0,247);
                            }
                            else
                            {
                                return new PointPos(0,0);
                            }
                        case EEde79Overlay.RIGHT_TOP:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(62, 247);
                            }
                            else
                            {
                                return new PointPos(62, 0);
                            }
                        case EEde79Overlay.LEFT_BOTTOM:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(0, 233);
                            }
                            else
                            {
                                return new PointPos(0, 247);
                            }
                        case EEde79Overlay.BATTERY_STATUS:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(56, 233);
                            }
                            else
                            {
                                return new PointPos(56, 247);
                            }
                        case EEde79Overlay.CENTER_BOTTOM:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(105, 247);
                            }
                            else
                            {
                                return new PointPos(105, 0);
                            }
                        case EEde79Overlay.LENGTH:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(162, 247);
                            }
                            else
                            {
                                return new PointPos(162, 0);
                            }
                        case EEde79Overlay.DIRECTION:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(162, 247);
                            }
                            else
                            {
                                return new PointPos(162, 0);
                            }
                        case EEde79Overlay.DISTANCE_CIRCUMFERENTIAL:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(279, 247);
                            }
                            else
                            {
                                return new PointPos(279, 0);
                            }
                        case EEde79Overlay.RIGHT_BOTTOM:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(298,247);
                            }
                            else
                            {
                                return new PointPos(298,0);
                            }

                        case EEde79Overlay.ERROR_LEVEL:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(269, 219);
                            }
                            else
                            {
                                return new PointPos(269, 233);
                            }

                        case EEde79Overlay.DISTANCE_CLOCKDELTA:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(374, 154);
                            }
                            else
                            {
                                return new PointPos(374, 168);
                            }


                        case EEde79Overlay.STATUS_BAR:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(323, 219);
                            }
                            else
                            {
                                return new PointPos(323, 233);
                            }

                        case EEde79Overlay.TIME_DISPLAY:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(334, 0);
                            }
                            else
                            {
                                return new PointPos(334, 16);
                            }


                        case EEde79Overlay.DATE_DISPLAY:
                            if (aEde79PredefinedAlignment == EEde79PredefinedAlignment.Normal)
                            {
                                return new PointPos(298, 0);
                            }
                            else
                            {
                                return new PointPos(298, 14);
                            }
                        default:
                            return new PointPos(0, 0);
                    }
            }
        }





        /// <summary>
        /// Horizontale Ausrichtung durchführen
        /// </summary>
        public void DoHAlign(EHAlignment halign)
        {
            OverlayLabel master = m_OverlayList.Master;
            if (master != null)
            {
                foreach (OverlayLabel ol in m_OverlayList)
                {
                    if (ol.SelectionState == EEde79OverlaySelectionState.Selected)
                    {
                        switch (halign)
                        {
                            case EHAlignment.Left:
                                ol.Location = new Point(master.Left,ol.Top);
                                ol.ScaleValues.Left = Convert.ToInt32(ol.Left * ScaleFactor);
                                break;
                            case EHAlignment.Center:
                                int x;
                                try
                                {
                                    x = Convert.ToInt32(master.Left + master.Width / 2 - ol.Width / 2);
                                }
                                catch (Exception)
                                {
                                    x = ol.Left;
                                }

                                ol.Location = new Point(x,ol.Top);
                                ol.ScaleValues.Left = Convert.ToInt32(ol.Left * ScaleFactor);
                                break;
                            case EHAlignment.Right:
                                ol.Location = new Point(master.Right - ol.Width, ol.Top);
                                ol.ScaleValues.Left = Convert.ToInt32(ol.Left * ScaleFactor);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Vertikale Ausrichtung durchführen
        /// </summary>
        public void DoVAlign(EVAlignment valign)
        {
            OverlayLabel master = m_OverlayList.Master;
            if (master != null)
            {
                foreach (OverlayLabel ol in m_OverlayList)
                {
                    if (ol.SelectionState == EEde79OverlaySelectionState.Selected)
                    {
                        switch (valign)
                        {
                            case EVAlignment.Top:
                                ol.Location = new Point(ol.Left, master.Top);
                                ol.ScaleValues.Top = Convert.ToInt32(ol.Top * ScaleFactor);
                                break;
                            case EVAlignment.Center:
                                int y;
                                try
                                {
                                    y = Convert.ToInt32(master.Top + master.Height / 2 - ol.Height / 2);
                                }
                                catch (Exception)
                                {
                                    y = ol.Top;
                                }

                                ol.Location = new Point(ol.Left, y);
                                ol.ScaleValues.Top = Convert.ToInt32(ol.Top * ScaleFactor);
                                break;
                            case EVAlignment.Bottom:
                                ol.Location = new Point(ol.Left, master.Bottom - ol.Height);
                                ol.ScaleValues.Top = Convert.ToInt32(ol.Top * ScaleFactor);
                                break;
                        }
                    }
                }
            }
        }

        #endregion Methoden

        #region Eigenschaften

        /// <summary>
        /// Skalierungsfaktor. Das Verhältnis von realer Monitorauflösung
        /// zu Dialoggröße (Pixel). z. B. Monitorräsolution=800x600,
        /// Dialogfläche=415x400 => Skalierungsfaktor=1.93
        /// Verwendung: Ede-Positioinen werden mit dem Skalierungsfaktor 
        /// multlipliziert, bevor sie in GUI-Koordinaten umgerechnet werden.
        /// Skalierungsfaktor ist nur von der aktuellen Auflösung abhängig
        /// (Output). Dialogkoordinaten sind nur auf die Dialoggrösse bezogen
        /// </summary>
        public double ScaleFactor
        {
            get
            {
                m_ScaleFactor = 1;
                if (PictureEdeResPanelControl.Height != 0)
                {
                    m_ScaleFactor = (double)((IEde79ConfigPositionSystemData)m_ViewModel.ServiceOSD).Resolution.Y / (double)PictureEdeResPanelControl.Height;
                }
                return m_ScaleFactor;
            }
        }

        /// <summary>
        /// Gets or sets if selection mode is enabled.
        /// </summary>
        public bool IsSelectionMode
        {
            get
            {
                return m_IsSelectionMode;
            }
            set
            {
                m_OverlayList.IsSelectionMode = value;
                m_NextOverlayIsMaster = value;
                m_OverlayList.NextSelectedOverlayIsMaster = value;
                m_IsSelectionMode = value;
            }
        }

        /// <summary>
        /// Gets wether the selected overlays can be aligned or not.
        /// </summary>
        public bool IsAlignmentCapable
        {
            get
            {
                int selectionCount = 0;
                foreach (OverlayLabel overlay in m_OverlayList)
                {
                    if (overlay.SelectionState == EEde79OverlaySelectionState.Selected || overlay.SelectionState == EEde79OverlaySelectionState.Master)
                    {
                        ++selectionCount;
                    }
                }
                return selectionCount >= 2;
            }
        }

        /// <summary>
        /// Gets wether the overlays can be selected or not.
        /// </summary>
        public bool IsSelectionCapable
        {
            get
            {
                return m_OverlayList.Count >= 2;
            }
        }

        public int OverlayCount
        {
            get
            {
                return m_OverlayList.Count;
            }
        }

        private void DrawOverscanRectOnPictureEdeResPanelControl()
        {
            double oscan = ((IEde79ConfigPositionSystemData)ViewModel.ServiceOSD).HorizontalOverscan;
            double veroscan = ((IEde79ConfigPositionSystemData)ViewModel.ServiceOSD).VerticalOverscan;
            if (oscan > 0 || veroscan > 0)
            {
                Graphics gr = PictureEdeResPanelControl.CreateGraphics();
                Pen pen = new Pen(Color.White, 1);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                int dialogW = PictureEdeResPanelControl.Width;
                int dialogH = PictureEdeResPanelControl.Height;
                double LsaXPixelPerUnit = (double)dialogW / (double)((IEde79ConfigPositionSystemData)ViewModel.ServiceOSD).OSDResolution.X;
                double LsaYPixelPerUnit = (double)dialogH / (double)((IEde79ConfigPositionSystemData)ViewModel.ServiceOSD).OSDResolution.Y;

                Rectangle rect = new Rectangle(
                    (int)(oscan * LsaXPixelPerUnit),
                    (int)(veroscan * LsaYPixelPerUnit),
                    PictureEdeResPanelControl.Width - (int)(2 * oscan
                    * LsaXPixelPerUnit),
                    PictureEdeResPanelControl.Height - (int)(2
                    * veroscan * LsaYPixelPerUnit));
                gr.DrawRectangle(pen, rect);
                pen.Dispose();
                gr.Dispose();
            }
        }
        #endregion Eigenschaften

        private void PictureEdeResPanelControl_SizeChanged(object sender, EventArgs e)
        {
            RepaintTimer.Start();
        }

        private void PictureEdeResPanelControl_Paint(object sender, PaintEventArgs e)
        {
            DrawOverscanRectOnPictureEdeResPanelControl();
        }

    }
}
