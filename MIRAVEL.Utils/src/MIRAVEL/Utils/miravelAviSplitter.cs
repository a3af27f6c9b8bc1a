using System;
using MIRAVEL.Utils.ZalteRen;

namespace MIRAVEL.Utils
{
    /// <summary>
    /// miravelFilterInOut-wrapper for the AviSplitter
    /// <see cref="miravelFilterInOut "/>
    /// </summary>
    public class miravelAviSplitter : MIRAVEL.Utils.ZalteRen.miravelFilterInOut
    {
        /// <summary>
        /// Logging
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(MIRAVEL.Utils.ZalteRen.miravelFilterInOut));

        /// <summary>
        /// Initializes a new instance of the <see cref="miravelAviSplitter" /> class.
        /// </summary>
        public miravelAviSplitter()
        {
            //Set member variable

            m_IsValid = false;

            //Create Filter
            try
            {
                // This is set before the filter is created, so the error message below can name
                // the filter if creation fails.
                m_FriendlyName = "AVI Splitter";

                this.BaseFilter = (DirectShowLib.IBaseFilter)new AviSplitter();

                // The class ID is read from the created filter instead of being hard-coded.
                this.BaseFilter.GetClassID(out m_Guid);
                m_IsValid = true;
            }
            catch (Exception ex)
            {
                if (log.IsErrorEnabled) log.Error("Error DirectShow-Filter " + m_FriendlyName + ": " + ex.Message);

                m_ErrorString = String.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }

        /// <summary>
        /// The finalizer calls the same Dispose that callers use, so the base Dispose has to cope
        /// with being called twice.
        /// </summary>
        ~miravelAviSplitter()
        {
            Dispose();
        }

        #region IDisposable Implementation

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
        }

        #endregion
    }
}
