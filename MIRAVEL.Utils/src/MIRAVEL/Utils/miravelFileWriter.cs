using System;
using DirectShowLib;
using MIRAVEL.Utils.ZalteRen;

namespace MIRAVEL.Utils
{
    /// <summary>
    /// Wrapper class for the File Writer filter
    /// </summary>
    public class MiravelFileWriter : MIRAVEL.Utils.ZalteRen.miravelFilterInOut
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MiravelFileWriter" /> class.
        /// </summary>
        public MiravelFileWriter()
        {
            //Set member variable

            m_IsValid = false;

            //Create Filter
            try
            {
                m_FriendlyName = "File Writer";
                // Here the class ID is fixed in the code, unlike the other wrappers, which ask the
                // created filter for it.
                m_Guid = new Guid("8596E5F0-0DA5-11D0-BD21-00A0C911CE86");
                this.BaseFilter = (IBaseFilter)new FileWriter();
                m_IsValid = true;
            }
            catch
            {
                m_ErrorString = String.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MiravelFileWriter" /> class. with an already created IBaseFilter
        /// </summary>
        public MiravelFileWriter(IBaseFilter aFilter)
        {
            //Set member variable

            m_IsValid = false;
            // m_IsValid becomes true once the class ID has been read from the given filter.
            m_ErrorString = "";
            m_FriendlyName = "File Writer";
            this.BaseFilter = aFilter;

            // A null aFilter throws here, because there is no try block.
            this.BaseFilter.GetClassID(out m_Guid);
            m_IsValid = true;

        }

        /// <summary>
        /// Set the filename
        /// </summary>
        /// <param name="aFileName"></param>
        /// <returns></returns>
        public bool SetFileName(String aFileName)
        {

            // Only filters that implement IFileSinkFilter can take a file name; any other filter
            // makes this return false.
            IFileSinkFilter FileSinkFilter = BaseFilter as IFileSinkFilter;

            if (FileSinkFilter == null)
            {
                return false;
            }

            try
            {
                DsError.ThrowExceptionForHR(FileSinkFilter.SetFileName(aFileName, null));

                return true;
            }
            catch (Exception ex)
            {
                // A failed SetFileName marks the wrapper as invalid and keeps the message in
                // m_ErrorString.
                m_IsValid = false;
                m_ErrorString = ex.Message;
                return false;
            }

        }

        ~MiravelFileWriter()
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
