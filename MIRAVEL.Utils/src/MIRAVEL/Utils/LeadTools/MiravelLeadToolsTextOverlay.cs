using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using DirectShowLib;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Utils.ZalteRen;
using log4net;
using LMVVOvLyLib;

namespace MIRAVEL.Utils.LeadTools
{
    /// <summary>
    /// Wraps the LEAD overlay filter as a DirectShow in/out filter and hands all text bitmap work
    /// to a TextOverlayFilterBitmapGenerator created with this instance.
    /// </summary>
    public class MiravelLeadToolsTextOverlay : miravelFilterInOut, ITextOverlayFilter, ITextOverlayFilterBitmapGenerator
    {
        public const string LEAD_TOOLS_TEXT_OVERLAY_FILTER_NAME = "LEAD Image Overlay Filter";

        /// <summary>
        /// Null when the base filter given to the constructor is not an LMVVOvLy, or when creating
        /// it throws; members below that use it directly assume it is set.
        /// </summary>
        private readonly LMVVOvLy m_VideoOverlay;
        protected ILMVVOvLy VideoOverlay { get { return m_VideoOverlay; } }

        private readonly ITextOverlayFilterBitmapGenerator m_TextOverlayFilterBitmapGenerator;

        /// <summary>
        /// Diese Eigenschaft definiert, welcher Text beim Aufzeichnen vor der Untersuchung angezeigt wird
        /// </summary>
        public ITextStorage TextStorageBeforeInspection { get; set; }

        /// <summary>
        /// Diese Eigenschaft definiert, welcher Text wahrend der Untersuchung angezeigt wird
        /// </summary>
        public ITextStorage TextStorageDuringInspection { get; set; }

        /// <summary>
        /// List the Text inspection during registration
        /// </summary>
        public IList<KeyValuePair<int, ITextStorage>> TextStorageDamageList { get; set; }

        /// <summary>
        /// Gibt die Entfernung in m aus, in der der Kamerawagen zum Zeitpunkt <paramref name="seconds"/> gewesen ist.
        /// </summary>
        /// <example>longVar = GetFilmposInCm(DataCtrCurrentRecorderTime)</example>
        public Func<long?, decimal?> GetFilmposDistance { get; set; }

        /// <summary>
        /// Verwaltet die Parameter für die Textdarstellung
        /// </summary>
        public IImageOverlayHelperParameter OverlayTextParameter { get; set; }

        /// <summary>
        /// Diese Methode prüft zu welchem Zeitpunkt welcher Text angezeigt wird.    
        /// </summary>
        /// <param name="aSecond">Zu welchem Zeitpunkt, wie oft muss geprüft werden, ob der OSD-Text aktualisiert werden muss</param>
        /// <returns>Wird die Filmposition kleiner null ausgegeben, so kommt sie nicht von der Kamera. </returns>
        public bool UpdateText(long aSecond)
        {
            // Forwards to the bitmap generator, which decides whether the on-screen text changes
            // at this second.
            return m_TextOverlayFilterBitmapGenerator.UpdateText(aSecond);
        }

        public void RefreshCurrentStation(long aSecond)
        {
            m_TextOverlayFilterBitmapGenerator.RefreshCurrentStation(aSecond);
        }

        public string OverlayImageFileName
        {
            get
            {
                return m_VideoOverlay.OverlayImageFileName;
            }
            set
            {
                m_VideoOverlay.OverlayImageFileName = value;
            }
        }

        public bool EnableTransparency
        {
            get
            {
                // The indexer on the overlay-image layer switches that layer's transparency on or
                // off.
                return m_VideoOverlay[LayerTypeConstants.LAYERTYPE_OVERLAYIMAGE];
            }
            set
            {
                m_VideoOverlay[LayerTypeConstants.LAYERTYPE_OVERLAYIMAGE] = value;
            }
        }

        public void Init(int aWidth, int aHeight)
        {
            Width = aWidth;
            Height = aHeight;

            // A zero width or height falls back to 720 x 576 for the bitmap generator only; Width
            // and Height keep the values passed in, zero included.
            Size size = new Size(aWidth == 0 ? 720 : aWidth, aHeight == 0 ? 576 : aHeight);

            m_TextOverlayFilterBitmapGenerator.Init(size.Width, size.Height);

            if (m_VideoOverlay != null)
            {
                // Reset first so that leftover layer settings from earlier use do not survive; the
                // image name and transparency below are then set again on a clean filter.
                m_VideoOverlay.ResetToDefaultsEx(LMVOverlay_APILEVEL.LMVOverlay_APILEVEL_1);
                m_VideoOverlay.OverlayImageFileName = "";

                // set the background colour to be transparent
                int lColorAsInt = (m_TextOverlayFilterBitmapGenerator.TransparentColor.B << 16) | (m_TextOverlayFilterBitmapGenerator.TransparentColor.G << 8) | m_TextOverlayFilterBitmapGenerator.TransparentColor.R;
                m_VideoOverlay.set_TransparentColor(LayerTypeConstants.LAYERTYPE_OVERLAYIMAGE, lColorAsInt);

                // Transparency is switched on only after the colour is set, so the overlay image
                // is never shown with an older transparent colour.
                m_VideoOverlay[LayerTypeConstants.LAYERTYPE_OVERLAYIMAGE] = true;
            }
        }

        ///<summary>
        ///Gets the full pathname to the overlay image file that is currently in use.
        ///</summary>
        public string CurrentBitmapFileName
        {
            get
            {
                return m_VideoOverlay?.OverlayImageFileName;
            }
        }

        /// <summary>
        /// Gets the colour that is used as the background transparency colour (by default, Magenta),
        /// </summary>
        public Color TransparentColor
        {
            get
            {
                return m_TextOverlayFilterBitmapGenerator.TransparentColor;
            }
        }

        public int Width { get; set; }

        public int Height { get; set; }

        /// <summary>
        /// Erzeugt den LeadTools Overlay-Filter
        /// </summary>
        public MiravelLeadToolsTextOverlay()
        {
            // Stays false unless the filter is created and its class id read without an exception;
            // on failure m_ErrorString holds the message.
            m_IsValid = false;

            m_TextOverlayFilterBitmapGenerator = new TextOverlayFilterBitmapGenerator(this);

            try
            {
                m_FriendlyName = LEAD_TOOLS_TEXT_OVERLAY_FILTER_NAME;

                // Creating the COM object throws if the LEAD filter is not registered; the catch
                // below turns that into an error string rather than an exception.
                BaseFilter = (IBaseFilter)new LMVVOvLy();
                BaseFilter.GetClassID(out m_Guid);

                m_IsValid = true;
                // Set after m_IsValid, so if the cast fails the filter still counts as valid while
                // m_VideoOverlay is null.
                m_VideoOverlay = BaseFilter as LMVVOvLy;
            }
            catch (Exception ex)
            {
                if (log.IsErrorEnabled)
                {
                    log.Error("Error DirectShow-Filter " + m_FriendlyName + ": " + ex.Message);
                }
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }

        /// <summary>
        /// Erzeugt den LeadTools Overlay-Filter
        /// </summary>
        /// <param name="aFilter"></param>
        public MiravelLeadToolsTextOverlay(IBaseFilter aFilter)
        {
            m_IsValid = false;

            m_TextOverlayFilterBitmapGenerator = new TextOverlayFilterBitmapGenerator(this);

            try
            {
                m_FriendlyName = LEAD_TOOLS_TEXT_OVERLAY_FILTER_NAME;

                BaseFilter = aFilter;
                BaseFilter.GetClassID(out m_Guid);

                m_IsValid = true;
                // The as-cast gives null without throwing when aFilter is some other filter type.
                m_VideoOverlay = BaseFilter as LMVVOvLy;

            }
            catch (Exception ex)
            {
                if (log.IsErrorEnabled)
                {
                    log.Error("Error DirectShow-Filter " + m_FriendlyName + ": " + ex.Message);
                }
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }


        private static readonly ILog log = LogManager.GetLogger(typeof(MiravelLeadToolsTextOverlay));

        #region Aufzeichnungsauswertung

        public void RefreshDuringInspectionBitmap(long aSecond)
        {
            m_TextOverlayFilterBitmapGenerator.RefreshDuringInspectionBitmap(aSecond);
        }
        #endregion

        /// <summary>
        /// The finalizer also calls Dispose, so Dispose can run twice: once explicitly and once
        /// from the finalizer.
        /// </summary>
        ~MiravelLeadToolsTextOverlay()
        {
            Dispose();
        }

        /// <summary>
        /// Den Filter freigeben
        /// </summary>
        public override void Dispose()
        {
            // Die Freigabe wird in der Basisklasse durchgeführt
            base.Dispose();
        }
    }
}
