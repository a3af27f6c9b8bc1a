using System;
using DirectShowLib;
using MIRAVEL.Utils.ZalteRen;

namespace MIRAVEL.Utils
{
    /// <summary>
    /// miravelFilterInOut-wrapper for the Mainconcept MP4 Demultiplexer
    /// <see cref="miravelFilterInOut "/>
    /// </summary>
    public class miravelMainConceptMP4Demultiplexer : MIRAVEL.Utils.ZalteRen.miravelFilterInOut
    {
        /// <summary>
        /// Logging
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(MIRAVEL.Utils.ZalteRen.miravelFilterInOut));

        /// <summary>
        /// Initializes a new instance of the <see cref="miravelMainConceptMP4Demultiplexer" /> class.
        /// </summary>
        public miravelMainConceptMP4Demultiplexer()
        {
            //Set member variable

            m_IsValid = false;

            //Create Filter
            try
            {
                m_FriendlyName = "MainConcept MP4 Demultiplexer";

                // Creating the filter throws when it is not registered; the catch then leaves
                // m_IsValid false and sets the error text.
                this.BaseFilter = (IBaseFilter)new MainConceptMP4Demultiplexer();

                // The class ID is taken from the created filter, so m_Guid always matches what was
                // actually created.
                this.BaseFilter.GetClassID(out m_Guid);
                m_IsValid = true;
            }
            catch (Exception ex)
            {
                if (log.IsErrorEnabled) log.Error("Error DirectShow-Filter " + m_FriendlyName + ": " + ex.Message);

                m_ErrorString = String.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }

        ~miravelMainConceptMP4Demultiplexer()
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
