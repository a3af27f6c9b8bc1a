using System;
using DirectShowLib;
using MIRAVEL.Utils.ZalteRen;

namespace MIRAVEL.Utils
{
    /// <summary>
    /// Wrapper class for a capture filter with an out and an inputpin
    /// </summary>
    public class miravelSensorayCapture : MIRAVEL.Utils.ZalteRen.miravelFilter
    {
        private IPin m_InputPin;
        private IPin m_OutputPin;

        /// <summary>
        /// Initializes a new instance of the <see cref="miravelSensorayCapture" /> class.
        /// </summary>
        /// <param name="aCaptureFilter">The already created capture filter.</param>
		public miravelSensorayCapture(IBaseFilter aCaptureFilter)
        {
            try
            {
                this.BaseFilter = aCaptureFilter;

                // The pins are found by the first names in NameOfInPutPins and NameOfOutPutPins,
                // so those lists have to be filled before this runs.
                m_InputPin = DsFindPin.ByName(this.BaseFilter, this.NameOfInPutPins[0]);
                m_OutputPin = DsFindPin.ByName(this.BaseFilter, this.NameOfOutPutPins[0]);
                // m_IsValid becomes true even when a pin is not found; in that case InputPin or
                // OutputPin may be null.
                m_IsValid = true;
            }
            catch (Exception ex)
            {
                m_ErrorString = ex.Message;
            }
        }


        /// <summary>
        /// Inputpin
        /// </summary>
        /// <value>The input pin.</value>
        public IPin InputPin
        {
            get
            {
                return this.m_InputPin;
            }
        }

        /// <summary>
        /// Outputpin
        /// </summary>
        /// <value>The output pin.</value>
        public IPin OutputPin
        {
            get
            {
                return this.m_OutputPin;
            }
        }
    }
}
