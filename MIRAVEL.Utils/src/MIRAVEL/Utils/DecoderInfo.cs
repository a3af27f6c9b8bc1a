using System;

namespace MIRAVEL.Utils
{
    /// <summary>
    /// Information for a Filter
    /// </summary>
    public class DecoderInfo
    {
        public DecoderInfo(Guid aGUID, string aFilterName)
        {
            GUID = aGUID;
            FilterName = aFilterName;
        }

        /// <summary>
        /// A null, empty or badly formed GUID string gives Guid.Empty and an empty FilterName.
        /// FilterName is also thrown away when only the GUID is bad.
        /// </summary>
        public DecoderInfo(string aGUID, string aFilterName)
        {
            try
            {
                if (!string.IsNullOrEmpty(aGUID))
                {
                    GUID = new Guid(aGUID);
                    FilterName = aFilterName;
                }
                else
                {
                    GUID = System.Guid.Empty;
                    FilterName = ""; ;
                }
            }
            catch (Exception)
            {
                GUID = System.Guid.Empty;
                FilterName = ""; ;

            }
        }

        /// <summary>
        /// Guid of Filter
        /// </summary>
        public Guid GUID
        {
            set;
            get;
        }

        /// <summary>
        /// Name of the Filter seen in the video codec selection
        /// </summary>
        public string FilterName
        {
            set;
            get;
        }
    }
}
