using System.Collections.Generic;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// A feature that parses its own received data.
    /// </summary>
    public interface IBp2Detail : IBp2Feature
    {
        #region Methods

        /// <summary>
        /// Checks the received data from bp2.
        /// </summary>
        /// <param name="aReceivedData">The data received from the bp2, only data that are relevant to this feature are given</param>
        void CheckReceivedData(IList<byte> aReceivedData);
        #endregion
    }
}
