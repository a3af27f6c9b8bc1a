/*
 * Wraps the Ulead MPEG splitter DirectShow filter and holds references to its input, video output
 * and audio output pins. The constructor creates the filter and then looks up the input pin by the
 * first name in NameOfInPutPins. Validity is then set by whether the error text is empty.
 * FindOutputPins finds the output pins later. It refreshes the pin name lists with
 * GetNameOfAllPins and takes the first output as audio and the second as video. Dispose runs base
 * cleanup first and then releases each pin it holds.
 */
using System;

using System.Windows.Forms;
using System.Diagnostics;


using System.Runtime.InteropServices;

using MIRAVEL.Common;
using MIRAVEL.Hardware.Interface;

using DirectShowLib;

namespace MIRAVEL.Utils.ZalteRen
{
	public class miravelUleadMPEGSplitter  : miravelFilter
	{
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(miravelUleadMPEGSplitter));

		private IPin m_PinDatenInput;
		private IPin m_PinVideoOutput;
		private IPin m_PinAudioOutput;

        public IPin PinDatenInput
        {
            get { return m_PinDatenInput; }
        }

        public IPin PinVideoOutput
        {
            get { return m_PinVideoOutput; }
        }

        public IPin PinAudioOutput
        {
            get { return m_PinAudioOutput; }
        }



        public miravelUleadMPEGSplitter()
        {
            m_IsValid = false;

            try
            {
                m_FriendlyName = "Ulead MPEG Splitter";
                m_Guid = new Guid("CF957F20-77FE-4192-A59F-95CA43BD04BA");
                BaseFilter = new UleadMPEGSplitter() as IBaseFilter;

                m_IsValid = true;

                //Datenfluß instanziieren
                if (NameOfInPutPins.Count > 0) 
				{
					// Only the first input name is used. If the list is empty, the pin stays null
					// and the check below records a missing-input error.
					m_PinDatenInput = DsFindPin.ByName(this.BaseFilter as IBaseFilter, NameOfInPutPins[0]);
                    log.Debug("DirectShow; miravelUleadMPEGSplitter.m_PinDatenInput instanziieren; (this=" + this.ToString() + ")");
				} // if
                if (m_PinDatenInput == null) 
				{
					this.m_ErrorString = string.Format(ResourceMessageStrings.DontFindPinInFilter, "Input", this.m_FriendlyName);
				} // if

                // Overrides the true set above, so a missing input pin leaves the wrapper invalid
                // even though the filter object exists.
                m_IsValid = (m_ErrorString == "");
            }
            catch
            {
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            } // try
        } // construktor

        ~miravelUleadMPEGSplitter()
        {
            Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();

            //Free pin reference
            if (m_PinDatenInput != null) 
			{
				// Each pin is released and then set to null, so a second Dispose call, such as the
				// one from the finalizer, skips it.
				Marshal.ReleaseComObject(m_PinDatenInput); 
				m_PinDatenInput = null;
                log.Debug("DirectShow; miravelUleadMPEGSplitter.m_PinDatenInput freigeben; (this=" + this.ToString() + ")");
			} // if
            if (m_PinVideoOutput != null)
            {
                Marshal.ReleaseComObject(m_PinVideoOutput);
                m_PinVideoOutput = null;
                log.Debug("DirectShow; miravelUleadMPEGSplitter.m_PinVideoOutput freigeben; (this=" + this.ToString() + ")");
            } // if
            if (m_PinAudioOutput != null)
            {
                Marshal.ReleaseComObject(m_PinAudioOutput);
                m_PinAudioOutput = null;
                log.Debug("DirectShow; miravelUleadMPEGSplitter.m_PinAudioOutput freigeben; (this=" + this.ToString() + ")");
            } // if
        } // Dispose

        /// <summary>
        /// Returns true only when both output pins are found. For example, with one output name the
        /// audio pin is set, the video pin stays null, and the error text holds only the video
        /// message.
        /// </summary>
        public bool FindOutputPins()
        {
            m_ErrorString = string.Empty;

            GetNameOfAllPins();
            // Pins are assigned by position, index 0 to audio and index 1 to video, so this
            // depends on the order GetNameOfAllPins puts into NameOfOutPutPins.
            if (NameOfOutPutPins.Count > 0)
            {
                m_PinAudioOutput = DsFindPin.ByName(BaseFilter, NameOfOutPutPins[0]);
                log.Debug("DirectShow; miravelUleadMPEGSplitter.m_PinAudioOutput instanziieren; (this=" + this.ToString() + ")");
            } // if
            if (NameOfOutPutPins.Count > 1)
            {
                m_PinVideoOutput = DsFindPin.ByName(BaseFilter, NameOfOutPutPins[1]);
                log.Debug("DirectShow; miravelUleadMPEGSplitter.m_PinVideoOutput instanziieren; (this=" + this.ToString() + ")");
            } // if

            if (m_PinAudioOutput == null) m_ErrorString = "Don't find Pin: Audio out";

            // += appends, so when both pins are missing the two messages run together in one
            // string with no separator.
            if (m_PinVideoOutput == null) m_ErrorString += "Don't find Pin: Video out";

            return (m_ErrorString == "");
        }
    } // class
}
