/*
 * Shows one photo slot as a thumbnail, driven by the DigPicture setter. That setter takes a file
 * path, a numeric photo counter or an empty value. A readable file is scaled to the panel's size.
 * A number shows the enabled placeholder with the number in the label. Anything else shows the
 * placeholder that AutoPictureMode selects. Hovering over the panel shows the delete button and
 * leaving starts timer1, which hides the button again. A click on the button raises
 * OnClickPhotoDelete. The label text colour is derived from each shown image.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Tools;

using System;
using System.Drawing;

namespace MIRAVEL.Gui.DevExp.Common
{
    public class PictureThumbnail : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds a file path, a numeric counter or an empty string; the DigPicture setter maps null
        /// to empty, so this is never null.
        /// </summary>
        private string m_DigPicture = string.Empty;
        private EAutoPictureMode m_AutoPictureMode;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelThumbNail;
        private DevExpress.XtraEditors.SimpleButton buttonDeletePicture;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.LabelControl pictureName_labelControl;

        /// <summary>
        /// Raised from the delete button's click with this control as sender; the control removes
        /// nothing itself, so handlers must reset DigPicture or PhotoCounter.
        /// </summary>
        [System.ComponentModel.Description("Der Foto löschen Button wurde geklickt")]
        [System.ComponentModel.Category("MIRAVEL")]
        public event EventHandler OnClickPhotoDelete;

        /// <summary>
        /// Steuert die Darstellung der Fotobilder
        /// </summary>
        public EAutoPictureMode AutoPictureMode
        {
            set
            {
                // Setting the mode shows its placeholder at once, replacing any loaded picture, so
                // set the mode before DigPicture.
                this.m_AutoPictureMode = value;
                this.SetPanelThumbnailPhotoDisabled();
            }

            get { return this.m_AutoPictureMode; }
        }

        [System.ComponentModel.Description("Dateiname des digitalen Bildes")]
        [System.ComponentModel.Category("MIRAVEL")]
        [System.ComponentModel.DefaultValue(null)]
        public string DigPicture
        {
            set
            {
                // Clears the counter first, which hides the label; only the numeric branch below
                // sets it again.
                this.PhotoCounter = null;
                // The current image is disposed only when a previous value was set, before a new
                // one replaces it.
                if (this.m_DigPicture != string.Empty)
                {
                    // Bild immer komplett freigeben, US Problembehebung 286
                    if (this.panelThumbNail.ContentImage != null)
                    {
                        this.panelThumbNail.ContentImage.Dispose();
                    }
                }

                this.m_DigPicture = value ?? string.Empty;

                if (this.m_DigPicture == string.Empty)
                {
                    this.SetPanelThumbnailPhotoDisabled();
                    this.buttonDeletePicture.Visible = false;
                }
                else
                {
                    if (System.IO.File.Exists(this.m_DigPicture))
                    {
                        try
                        {
                            // The file bitmap is copied at the panel's size and then disposed, so
                            // only the scaled copy stays in the panel.
                            Bitmap bm = new Bitmap(this.m_DigPicture);
                            this.SetThumbnailImage(new Bitmap(bm, new Size(this.panelThumbNail.Width, this.panelThumbNail.Height)));
                            bm.Dispose();
                        }
                        catch
                        {
                            // Any load or scaling failure falls back to the placeholder, but
                            // m_DigPicture keeps the path, so the delete button can still appear
                            // on hover.
                            this.SetPanelThumbnailPhotoDisabled();
                            this.buttonDeletePicture.Visible = false;
                        }
                    }
                    else
                    {
                        // US 287  MIRAVEL-GUI -> Neue Fotos editieren -> Fotoposition kann nicht geändert werden
                        // Falls der Zahlenwert für den Fotozahler des vorhanden ist dann gibt es kein Bild
                        int Counter;
                        // Example: "3" shows the enabled placeholder with "3" in the label, while
                        // a missing "a.jpg" is reset to empty, so the getter then returns an empty
                        // string.
                        if (int.TryParse(this.m_DigPicture, out Counter) == true)
                        {
                            this.SetThumbnailImage(resPictureThumbnail.photoEnabled);
                            this.PhotoCounter = this.m_DigPicture;
                        }
                        else
                        {
                            this.SetPanelThumbnailPhotoDisabled();
                            m_DigPicture = string.Empty;
                            this.PhotoCounter = null;
                        }
                    }
                }
            }

            get { return this.m_DigPicture; }
        }

        /// <summary>
        ///   Bild aktualisieren
        /// </summary>
        private void SetThumbnailImage(Bitmap aImage)
        {
            // A null image clears the panel and leaves the label colour unchanged.
            this.panelThumbNail.ContentImage = aImage;
            if (aImage == null)
            {
                return;
            }

            // The label colour is taken from ColorHelper, based on the image's average colour.
            Color averageColor = aImage.GetAverageColor();
            Color textColor = ColorHelper.TextColorByBackColor(averageColor, 130);
            this.pictureName_labelControl.ForeColor = textColor;
        }


        [System.ComponentModel.Description("Fotozähler des digitalen Bildes")]
        [System.ComponentModel.Category("MIRAVEL")]
        [System.ComponentModel.DefaultValue(null)]
        public string PhotoCounter
        {
            set
            {
                // The counter is stored only as the label text, which the getter returns.
                this.pictureName_labelControl.Text = value;
                if (string.IsNullOrEmpty(value) == false)
                {
                    this.pictureName_labelControl.Visible = true;

                    // With no picture path the enabled placeholder marks the slot as used; with a
                    // path the loaded image stays.
                    if (string.IsNullOrEmpty(this.m_DigPicture))
                    {
                        this.SetThumbnailImage(resPictureThumbnail.photoEnabled);
                    }
                }
                else
                {
                    this.pictureName_labelControl.Visible = false;
                }
            }
            get { return this.pictureName_labelControl.Text; }
        }

        public PictureThumbnail()
        {
            this.InitializeComponent();
        }

        private void buttonDeletePicture_Click(object sender, EventArgs e)
        {
            if (this.OnClickPhotoDelete != null)
            {
                this.OnClickPhotoDelete(this, e);
            }
        }

        private void panelThumbNail_MouseEnter(object sender, EventArgs e)
        {
            this.timer1.Stop();
            // The delete button appears only when there is a path or a counter. Entering or moving
            // stops the hide timer, so the button stays while the pointer is over the panel.
            if (string.IsNullOrEmpty(this.m_DigPicture) == false || string.IsNullOrEmpty(this.pictureName_labelControl.Text) == false)
            {
                this.buttonDeletePicture.Visible = true;
            }
        }

        private void panelThumbNail_MouseLeave(object sender, EventArgs e)
        {
            // Leaving starts timer1, whose first tick hides the button, so it disappears only
            // after a delay.
            if (string.IsNullOrEmpty(this.m_DigPicture) == false || string.IsNullOrEmpty(this.pictureName_labelControl.Text) == false)
            {
                this.timer1.Start();
            }
        }

        private void panelThumbNail_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.timer1.Stop();
            if (string.IsNullOrEmpty(this.m_DigPicture) == false || string.IsNullOrEmpty(this.pictureName_labelControl.Text) == false)
            {
                this.buttonDeletePicture.Visible = true;
            }
        }

        private void SetPanelThumbnailPhotoDisabled()
        {
            // None and any value not listed both fall back to photoDisabled.
            switch (this.AutoPictureMode)
            {
                case EAutoPictureMode.None:
                    this.SetThumbnailImage(resPictureThumbnail.photoDisabled);
                    break;
                case EAutoPictureMode.StationBegin:
                    this.SetThumbnailImage(resPictureThumbnail.FotoBeforStation);
                    break;
                case EAutoPictureMode.StationEnd:
                    this.SetThumbnailImage(resPictureThumbnail.FotoAfterStation);
                    break;
                default:
                    this.SetThumbnailImage(resPictureThumbnail.photoDisabled);
                    break;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopped first so the timer ticks only once per leave.
            this.timer1.Stop();
            this.buttonDeletePicture.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns timer1, so disposing it also frees the timer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel starts with photoDisabled and hosts the label and both buttons. Only the
        /// panel's mouse events change the delete button's visibility.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PictureThumbnail));
            this.panelThumbNail = new DevExpress.XtraEditors.PanelControl();
            this.pictureName_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDeletePicture = new DevExpress.XtraEditors.SimpleButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelThumbNail)).BeginInit();
            this.panelThumbNail.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelThumbNail
            // 
            this.panelThumbNail.Appearance.Options.UseTextOptions = true;
            this.panelThumbNail.ContentImage = resPictureThumbnail.photoDisabled;
            this.panelThumbNail.Controls.Add(this.pictureName_labelControl);
            this.panelThumbNail.Controls.Add(this.simpleButton1);
            this.panelThumbNail.Controls.Add(this.buttonDeletePicture);
            resources.ApplyResources(this.panelThumbNail, "panelThumbNail");
            this.panelThumbNail.Name = "panelThumbNail";
            this.panelThumbNail.MouseEnter += new System.EventHandler(this.panelThumbNail_MouseEnter);
            this.panelThumbNail.MouseLeave += new System.EventHandler(this.panelThumbNail_MouseLeave);
            this.panelThumbNail.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelThumbNail_MouseMove);
            // 
            // pictureName_labelControl
            // 
            this.pictureName_labelControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pictureName_labelControl.Appearance.Font")));
            this.pictureName_labelControl.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("pictureName_labelControl.Appearance.ForeColor")));
            this.pictureName_labelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.pictureName_labelControl, "pictureName_labelControl");
            this.pictureName_labelControl.Name = "pictureName_labelControl";
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButton1.Appearance.BackColor")));
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            // 
            // buttonDeletePicture
            // 
            this.buttonDeletePicture.AllowFocus = false;
            this.buttonDeletePicture.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonDeletePicture.Appearance.BackColor")));
            this.buttonDeletePicture.Appearance.Options.UseBackColor = true;
            this.buttonDeletePicture.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.buttonDeletePicture.Image = resPictureThumbnail.deletePhoto;
            this.buttonDeletePicture.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.buttonDeletePicture, "buttonDeletePicture");
            this.buttonDeletePicture.Name = "buttonDeletePicture";
            this.buttonDeletePicture.Click += new System.EventHandler(this.buttonDeletePicture_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PictureThumbnail
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelThumbNail);
            this.Name = "PictureThumbnail";
            ((System.ComponentModel.ISupportInitialize)(this.panelThumbNail)).EndInit();
            this.panelThumbNail.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
