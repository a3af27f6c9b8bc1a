/*
 * Wraps the Ulead MPEG video decoder DirectShow filter. The constructor sets the friendly name and
 * class id and creates the COM object. Only if nothing throws is the wrapper marked valid;
 * otherwise a not-found message with the name is stored. Cleanup goes to the base class.
 */
using System;
using System.Text;

using System.Windows.Forms;

using System.Runtime.InteropServices;

using DirectShowLib;


using MIRAVEL.Common;
using MIRAVEL.Hardware.Interface;


namespace MIRAVEL.Utils.ZalteRen
{
    public class miravelUleadMPEGDecoder : miravelFilterInOut
    {
        public miravelUleadMPEGDecoder()
        {
            m_IsValid = false;

            try
            {
                m_FriendlyName = "Ulead MPEG Video Decoder";
                m_Guid = new Guid("CF957F40-77FE-4192-A59F-95CA43BD04BA");
                BaseFilter = new UleadMPEGSDecoder() as IBaseFilter;

                // Reached only when the COM object was created without an exception.
                m_IsValid = true;
            }
            catch
            {
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            } // try
        }

        ~miravelUleadMPEGDecoder()
        {
            Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    } // class
}
