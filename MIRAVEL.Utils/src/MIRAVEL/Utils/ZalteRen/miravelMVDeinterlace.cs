/*
 * Creates a deinterlace COM filter from its class and stores its friendly name and class GUID. It
 * sets DeInterlaceMode to 2 when the object exposes IMVDeInterlace. A failed creation or cast
 * leaves m_IsValid false with the DontFindFilter message, and Dispose and the finalizer only call
 * the base class.
 */
using MVDeInterlace;
using System;
using System.Runtime.InteropServices;

namespace MIRAVEL.Utils.ZalteRen
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class miravelMVDeinterlace : miravelFilterInOut
    {
        public static string MVDeInterlaceFilterName = "MontiVision Deinterlace Filter";

        public miravelMVDeinterlace()
        {
            m_IsValid = false;
            try
            {
                m_FriendlyName = MVDeInterlaceFilterName;
                m_Guid = new Guid("44BC05B1-097B-4A67-8FC3-4DD15A9E7465");
                BaseFilter = (DirectShowLib.IBaseFilter)new CMVDeInterlaceClass();

                m_IsValid = true;
                // Because of this interface check, a filter that lacks IMVDeInterlace stays valid
                // and keeps its default mode instead of failing.
                if (BaseFilter as IMVDeInterlace != null)
                {
                    (BaseFilter as IMVDeInterlace).DeInterlaceMode = 2;
                }
            }
            catch
            {
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }

        ~miravelMVDeinterlace()
        {
            Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
