/*
 * Creates an advanced deinterlace COM filter from its class and records its friendly name and
 * class GUID, leaving every filter setting at its default. If creation or the cast to IBaseFilter
 * throws, m_IsValid stays false and m_ErrorString carries the DontFindFilter message. Disposal is
 * handled entirely by the base class.
 */
using MVDeinterlaceAdvanced;
using System;

namespace MIRAVEL.Utils.ZalteRen
{
    public class miravelMVDeinterlaceAdvanced : miravelFilterInOut
    {
        public static string MVDeInterlaceFilterAdvancedName = "MontiVision Deinterlace Filter Advanced";

        public miravelMVDeinterlaceAdvanced()
        {
            m_IsValid = false;
            try
            {
                m_FriendlyName = MVDeInterlaceFilterAdvancedName;
                m_Guid = new Guid("5BCFAE9A-A740-4CF6-8D0B-18092BEE278A");
                BaseFilter = (DirectShowLib.IBaseFilter)new CMVDeinterlaceAdvancedClass();

                m_IsValid = true;
            }
            catch
            {
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }

        ~miravelMVDeinterlaceAdvanced()
        {
            Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
