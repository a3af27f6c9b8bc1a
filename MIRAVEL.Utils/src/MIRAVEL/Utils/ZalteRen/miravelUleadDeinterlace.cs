/*
 * Wraps the Ulead video deinterlace DirectShow filter. The constructor sets the friendly name and
 * class id and creates the COM object. The wrapper is marked valid only if that creation does not
 * throw; otherwise a not-found message is stored. The finalizer and Dispose pass cleanup to the
 * base class.
 */
using System;

using System.Windows.Forms;



using System.Runtime.InteropServices;


using DirectShowLib;
using DirectShowLib.SBE;


using MIRAVEL.Common;
using MIRAVEL.Hardware.Interface;

namespace MIRAVEL.Utils.ZalteRen
{
    public class miravelUleadDeinterlace :miravelFilterInOut
    {
        /// <summary>
        /// This public static field is also used as the friendly name, so the error text shows
        /// whatever value it holds when the constructor runs.
        /// </summary>
        public static string ULeadDeInterlaceFilterName = "Ulead Video Deinterlace Filter";
        public miravelUleadDeinterlace()
        {
            m_IsValid = false;

            try
            {
                m_FriendlyName = ULeadDeInterlaceFilterName;
                m_Guid = new Guid("35D8C6F7-7799-4A41-BC05-787442F3A96D");
                BaseFilter = new UleadVideoDeinterlace() as IBaseFilter;

                m_IsValid = true;

            }
            catch
            {
                // Any exception from creating the filter lands here and leaves m_IsValid false.
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            } // try
        }

        ~miravelUleadDeinterlace()
        {
            Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    } // class
}
