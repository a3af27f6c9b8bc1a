using System.Collections.Generic;

namespace MIRAVEL.Common
{
    /// <summary>
    /// entscheidet wie ein IEnumerable auf das Rückgabe Result gemerged wird.
    /// </summary>
    public interface IMergeBatchResult
    {
        /// <summary>
        /// Receives one batch's results and returns what is merged into the overall result.
        /// </summary>
        IEnumerable<TOut> MergeBatchResult<TOut>(IEnumerable<TOut> aBatchResult);
    }
}
