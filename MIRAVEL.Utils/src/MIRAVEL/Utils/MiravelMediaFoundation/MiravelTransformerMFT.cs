/*
 * Overlay image implementation over the MFT_Transformer COM object, built like the plain overlay
 * wrapper. The constructor creates the transformer and casts it to that library's IOverlayImage
 * interface. Validity depends on whether the cast gave an object, and a thrown exception becomes
 * the error string. Each protected hook passes its arguments straight through. Deinterlace is only
 * stored here; nothing in this class hands it to the COM object.
 */
using System;
using log4net;
using DirectShowLib;
using MIRAVEL.Gui.Interface.Dialogs;
using MFT_Transformer;

namespace MIRAVEL.Utils.MiravelMediaFoundation
{
    /// <summary>
    /// Same forwarding design as MiravelOverlayImage, but over the MFT_Transformer COM object.
    /// </summary>
    public class MiravelTransformerMFT : MiravelMftOverlayImageBase, IMftFilter
    {

        /// <summary>
        /// Typed as MFT_Transformer.IOverlayImage, not the overlay library's interface of the same
        /// name; Filter hands this object out as a plain object.
        /// </summary>
        private IOverlayImage m_OverlayFilter;
        private bool m_IsValid;
        private bool m_Deinterlace;

        #region IMffilter   
        public object Filter
        {
            get
            {
                return m_OverlayFilter;
            }
        }
        #endregion

        public override bool IsValid
        {
            get
            {
                return m_IsValid;
            }
        }

        public MiravelTransformerMFT()
        {
            try
            {
                ComMiravelTransformer comTransformer = new ComMiravelTransformer();
                // A failed cast yields null instead of an exception, so IsValid becomes false
                // while the error string stays empty.
                m_OverlayFilter = comTransformer as MFT_Transformer.IOverlayImage;

                m_IsValid = m_OverlayFilter != null;
                m_ErrorString = "";
            }
            catch (Exception ex)
            {
                m_IsValid = false;
                // The exception message is kept so callers can report why the transformer could
                // not be created.
                m_ErrorString = ex.Message;
            }
        }

        /// <summary>
        /// This is a plain stored flag; callers read it back.
        /// </summary>
        public bool Deinterlace { get => m_Deinterlace; set => m_Deinterlace = value; }

        public override void Dispose()
        {
        }

        #region MiravelOverlayImage methods

        /// <summary>
        /// The COM call writes its result code into aErrorSetBitmap, and the base class turns that
        /// code into an EErrorSetBitmap name for ErrorString.
        /// </summary>
        protected override void LoadBitmap(string aBitmapName, ref uint aErrorSetBitmap)
        {
            m_OverlayFilter.LoadBitmap(aBitmapName, ref aErrorSetBitmap);
        }

        protected override void OverlayOn()
        {
            m_OverlayFilter.OverlayOn();
        }

        protected override void OverlayOff()
        {
            m_OverlayFilter.OverlayOff();
        }

        protected override void SetTransparentColor(byte aRed, byte aGreen, byte aBlue)
        {
            m_OverlayFilter.SetTransparentColor(aRed, aGreen, aBlue);
        }

        protected override void GetBitmapHeight(ref uint aHeight)
        {
            m_OverlayFilter.GetBitmapHeight(ref aHeight);
        }

        protected override void GetBitmapWidth(ref uint aWidth)
        {
            m_OverlayFilter.GetBitmapWidth(ref aWidth);
        }

        protected override void GetRgbValue(int aIndex, ref byte aRed, ref byte aGreen, ref byte aBlue, ref byte aAlpha, ref sbyte aTransparent)
        {
            // The pixel index goes unchecked to the COM object, which alone decides how an index
            // outside the bitmap is handled.
            m_OverlayFilter.GetRgbValue(aIndex, ref aRed, ref aGreen, ref aBlue, ref aAlpha, ref aTransparent);
        }

        protected override void GetYuvLengthByFilter(ref uint aYuvLength)
        {
            m_OverlayFilter.GetYuvLength(ref aYuvLength);
        }

        protected override void GetYuvByteByFilter(int aIndex, ref byte aByte)
        {
            m_OverlayFilter.GetYuvByte(aIndex, ref aByte);
        }
        #endregion
    }
}
