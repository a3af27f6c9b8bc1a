/*
 * Concrete overlay image backed by the MFT_OverlayLib COM object. The constructor creates the
 * object and records whether the cast succeeded, keeping any exception text as the error string.
 * Each protected hook forwards its arguments unchanged to the COM object. The base class checks
 * IsValid before most of these calls.
 */
using System;
using log4net;
using DirectShowLib;
using MIRAVEL.Gui.Interface.Dialogs;
using MFT_OverlayLib;


namespace MIRAVEL.Utils.MiravelMediaFoundation
{
    public class MiravelOverlayImage : MiravelMftOverlayImageBase, IMftFilter
    {

        /// <summary>
        /// COM overlay object, also returned by Filter; it is null when creation or the cast
        /// failed.
        /// </summary>
        private IOverlayImage m_Filter;
        private bool m_IsValid;

        #region Public MiravelOverlayImage methods

        public override bool IsValid
        {
            get
            {
                return m_IsValid;
            }
        }

        public override void Dispose()
        {
        }

        #endregion

        #region IMffilter   
        public object Filter
        {
            get
            {
                return m_Filter;
            }
        }
        #endregion

        public MiravelOverlayImage()
        {
            try
            {
                ComOverlayImage comOverlay = new ComOverlayImage();
                // If the created object does not implement COverlay, m_Filter becomes null and the
                // instance reports invalid with an empty error string.
                m_Filter = comOverlay as COverlay;

                m_IsValid = m_Filter != null;
                m_ErrorString = "";
            }
            catch (Exception ex)
            {
                m_IsValid = false;
                // The exception text becomes ErrorString so callers can show why the filter is
                // missing.
                m_ErrorString = ex.Message;
            }
        }

        #region MiravelOverlayImage methods

        protected override void OverlayOn()
        {
            m_Filter.OverlayOn();
        }

        protected override void OverlayOff()
        {
            m_Filter.OverlayOff();
        }

        protected override void LoadBitmap(string aBitmapName, ref uint aErrorSetBitmap)
        {
            m_Filter.LoadBitmap(aBitmapName, ref aErrorSetBitmap);
        }

        protected override void SetTransparentColor(byte aRed, byte aGreen, byte aBlue)
        {
            m_Filter.SetTransparentColor(aRed, aGreen, aBlue);
        }

        protected override void GetBitmapHeight(ref uint aHeight)
        {
            m_Filter.GetBitmapHeight(ref aHeight);
        }

        protected override void GetBitmapWidth(ref uint aWidth)
        {
            m_Filter.GetBitmapWidth(ref aWidth);
        }


        protected override void GetRgbValue(int aIndex, ref byte aRed, ref byte aGreen, ref byte aBlue, ref byte aAlpha, ref sbyte aTransparent)
        {
            m_Filter.GetRgbValue(aIndex, ref aRed, ref aGreen, ref aBlue, ref aAlpha, ref aTransparent);
        }


        protected override void GetYuvLengthByFilter(ref uint aYuvLength)
        {
            // The hook name differs from the COM method; GetYuvLengthByFilter maps to
            // GetYuvLength.
            m_Filter.GetYuvLength(ref aYuvLength);
        }

        protected override void GetYuvByteByFilter(int aIndex, ref byte aByte)
        {
            m_Filter.GetYuvByte(aIndex, ref aByte);
        }

        #endregion

    }
}
