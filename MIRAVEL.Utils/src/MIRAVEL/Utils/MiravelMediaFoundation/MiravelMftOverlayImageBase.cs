using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using MIRAVEL.Hardware.Interface.Ede;

namespace MIRAVEL.Utils.MiravelMediaFoundation
{
    /// <summary>
    /// Base class for video overlay image for fore and background
    /// </summary>
    public abstract class MiravelMftOverlayImageBase : ITextOverlayFilter, ITextOverlayFilterBitmapGenerator
    {
        #region Protected fields

        /// <summary>
        /// Holds the name of the last EErrorSetBitmap value or an exception message; it is not
        /// cleared when a call succeeds without writing it.
        /// </summary>
        protected string m_ErrorString;

        private readonly ITextOverlayFilterBitmapGenerator m_TextOverlayFilterBitmapGenerator;

        #endregion


        #region Private fields

        private string m_OverlayImageFileName;        
        private bool m_DoTheOverlay;

        #endregion

        #region Public MiravelOverlayImage methods

        public abstract bool IsValid { get; }

        public abstract void Dispose();

        #endregion

        #region Hide interface member

        /// <summary>
        /// The native operations each subclass forwards to its COM filter; callers here check
        /// IsValid first only where stated.
        /// </summary>
        protected abstract void OverlayOn();
        protected abstract void OverlayOff();
        protected abstract void LoadBitmap(string aBitmapName, ref uint aErrorSetBitmap);
        protected abstract void SetTransparentColor(byte aRed, byte aGreen, byte aBlue);
        protected abstract void GetBitmapHeight(ref uint aHeight);
        protected abstract void GetBitmapWidth(ref uint aWidth);
        protected abstract void GetRgbValue(int aIndex, ref byte aRed, ref byte aGreen, ref byte aBlue, ref byte aAlpha, ref sbyte aTransparent);
        protected abstract void GetYuvLengthByFilter(ref uint aYuvLength);
        protected abstract void GetYuvByteByFilter(int aIndex, ref byte aByte);
        #endregion

        #region Constructor

        protected MiravelMftOverlayImageBase()
        {
            // The generator gets a reference to this object while derived constructors have not
            // run yet, so it must not call back into the subclass during construction.
            m_TextOverlayFilterBitmapGenerator = new TextOverlayFilterBitmapGenerator(this);
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Get the error message of the last action which causes the error.
        /// </summary>
        public string ErrorString { get { return m_ErrorString; } }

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
        /// Further overlay image file can be given.
        /// Lead Video Overlay filter can not deal with special characters like "ä" --> should be put in a substitute folder for such images
        /// </summary>
        public string OverlayImageFileName
        {
            get
            {
                return m_OverlayImageFileName;
            }
            set
            {
                m_OverlayImageFileName = value;

                // A non-empty name sets the transparent colour, turns the overlay on and loads the
                // file, in that order. A load failure is not reported here; it shows only in
                // ErrorString.
                if (!string.IsNullOrEmpty(value))
                {
                    if (IsValid)
                    {
                        SetTransparentColor(TransparentColor);
                    }
                    DoTheOverlay = true;
                    LoadOverlayImage(value);
                }
                else
                {
                    // Null or empty switches the overlay off but keeps the stored name, which
                    // CurrentBitmapFileName then returns.
                    DoTheOverlay = false;                  
                }
            }
        }

        /// <summary>
        /// Get or set if the color defined by <see cref="TransparentColor"/> should be used for transparency in overlay-image
        /// </summary>
        public bool EnableTransparency { get; set; }


        public bool DoTheOverlay
        {
            get
            {
                return m_DoTheOverlay;
            }
            set
            {
                // On an invalid filter the call is ignored and the stored flag keeps its old
                // value.
                if (!IsValid)
                {
                    return;
                }

                m_DoTheOverlay = value;
                if (m_DoTheOverlay)
                {
                    OverlayOn();
                }
                else
                {
                    OverlayOff();
                }
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Reads image file from disk.
        /// </summary>
        /// <param name="aFileNameWithFullPath">The file name with full path.</param>
        /// <returns><b>True</b> if the operation was successful, otherwise <b>false</b> </returns>
        public bool LoadOverlayImage(string aFileNameWithFullPath)
        {
            if (!IsValid)
            {
                return false;
            }

            uint result = 0;

            try
            {
                // The existence check comes before the native call so a missing file gives
                // SetBitmap_FileNotExist and not a native error code.
                if (!File.Exists(aFileNameWithFullPath))
                {
                    m_ErrorString = EErrorSetBitmap.SetBitmap_FileNotExist.ToString();
                    return false;
                }

                LoadBitmap(aFileNameWithFullPath, ref result);

                // The native result is turned into an EErrorSetBitmap name, and success is tested
                // by comparing that name with SetBitmap_NoError.
                m_ErrorString = ((EErrorSetBitmap)result).ToString();
                if (m_ErrorString != EErrorSetBitmap.SetBitmap_NoError.ToString()) //SetBitmap_NoError
                {
                    return false;
                }

                return true;
            }
            catch
            {
                // If the native call throws, result still holds what it had before the throw,
                // usually 0, so the stored error may read as the zero value of the enum.
                m_ErrorString = ((EErrorSetBitmap)result).ToString();
                return false;
            }
        }


       
        /// <summary>
        /// Sets the transparent color.
        /// </summary>
        /// <param name="aColor">The color.</param>
        public void SetTransparentColor(Color aColor)
        {
            SetTransparentColor(aColor.R, aColor.G, aColor.B);
        }

        /// <summary>
        /// Gets the height of the bitmap in pixels.
        /// </summary>
        public int BitmapHeight
        {
            get
            {
                // -1 marks an invalid filter; a uint height above int.MaxValue would also come out
                // negative.
                if (!IsValid)
                {
                    return -1;
                }

                uint height = 0;
                GetBitmapHeight(ref height);

                return (int)height;
            }
        }

        /// <summary>
        /// Gets the width of the bitmap in pixels.
        /// </summary>
        public int BitmapWidth
        {
            get
            {
                if (!IsValid)
                {
                    return -1;
                }

                uint width = 0;
                GetBitmapWidth(ref width);

                return (int)width;
            }
        }


        /// <summary>
        /// Gets the rgb value for the pixel index. 
        /// </summary>
        /// <param name="iIndex">The index.</param>
        /// <returns></returns>
        public RgbValue GetRgbValue(int iIndex)
        {
            RgbValue result;

            result = new RgbValue();

            // Not guarded by IsValid, so calling this on an invalid filter fails on the missing
            // COM object.
            GetRgbValue(iIndex, ref result.Red, ref result.Green, ref result.Blue, ref result.Alpha, ref result.Transparent);

            return result;
        }


        /// <summary>
        /// Length of the Yuv data in the buffer.
        /// </summary>
        public int GetYuvLength
        {
            get
            {
                if (!IsValid)
                {
                    return -1;
                }

                uint size = 0;

                GetYuvLengthByFilter(ref size);

                return (int)size;
            }
        }

        /// <summary>
        /// Gets the yuv byte stored in <see cref="GetYuvLength"/> in the  
        /// </summary>
        /// <param name="aIndex">The index.</param>
        /// <returns></returns>
        public byte GetYuvByte(int aIndex)
        {
            if (!IsValid)
            {
                return 0;
            }

            byte tempByte = 0;

            GetYuvByteByFilter(aIndex, ref tempByte);

            return tempByte;
        }

        /// <summary>
        /// Inits the specified width.
        /// </summary>
        /// <param name="aWidth">Width of the a.</param>
        /// <param name="aHeight">Height of the a.</param>
        public void Init(int aWidth, int aHeight)
        {
            // Only the generator is initialised; no size default is applied here, unlike the LEAD
            // variant.
            m_TextOverlayFilterBitmapGenerator.Init(aWidth, aHeight);
        }

        #endregion

        #region ITextOverlayFilterBitmapGenerator implementation
        /// <summary>
        /// Sets the empty default text for position on station
        /// </summary>
        /// <param name="aSecond"></param>
        public void RefreshCurrentStation(long aSecond)
        {
            m_TextOverlayFilterBitmapGenerator.RefreshCurrentStation(aSecond);
        }

        /// <summary>
        /// Aktualisiert die Textdarstellung während einer Untersuchung.
        /// </summary>
        /// <param name="aSecond">Zu welchem Zeitpunkt, wie oft muss geprüft werden, ob der OSD-Text aktualisiert werden muss</param>
        public void RefreshDuringInspectionBitmap(long aSecond)
        {
            m_TextOverlayFilterBitmapGenerator.RefreshDuringInspectionBitmap(aSecond);
        }

        /// <summary>
        /// Diese Methode prüft zu welchem Zeitpunkt welcher Text angezeigt wird.    
        /// </summary>
        /// <param name="aSecond">Zu welchem Zeitpunkt, wie oft muss geprüft werden, ob der OSD-Text aktualisiert werden muss</param>
        /// <returns>Wird die Filmposition kleiner null ausgegeben, so kommt sie nicht von der Kamera. </returns>
        public bool UpdateText(long aSecond)
        {
            return m_TextOverlayFilterBitmapGenerator.UpdateText(aSecond);
        }
        #endregion

        #region ITextOverlayFilter implementation

        /// <summary>
        /// Gets the full pathname to the overlay image file that is currently in use.
        /// </summary>
        public string CurrentBitmapFileName
        {
            get { return m_OverlayImageFileName; }
        }

        /// <summary>
        /// Gets the colour that is used as the background transparency colour (by default, Magenta),
        /// </summary>
        public Color TransparentColor
        {
            get
            {
                // Falls back to Magenta when no generator exists.
                return this.m_TextOverlayFilterBitmapGenerator?.TransparentColor ?? Color.Magenta;
            }
        }
        #endregion
    }
}
