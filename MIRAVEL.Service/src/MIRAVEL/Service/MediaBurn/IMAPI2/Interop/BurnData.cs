/*
 * Holds a snapshot of burn progress. Within one burn, the update handlers overwrite the same
 * instance with the latest file-system or write values and pass it as the progress report's user
 * state.
 */
namespace MIRAVEL.Service.MediaBurn.IMAPI2.Interop
{
    /// <summary>
    /// Burn process state
    /// </summary>
    public class BurnData
    {
        public string uniqueRecorderId;
        public string statusMessage;
        public BURN_MEDIA_TASK task;

        public long elapsedTime;
        public long remainingTime;
        /// <summary>
        /// The write progress percent is 100 * elapsedTime / totalTime, so 30 of 120 gives 25; a
        /// zero totalTime reports 0.
        /// </summary>
        public long totalTime;

        public IMAPI_FORMAT2_DATA_WRITE_ACTION currentAction;

        // sectors
        public long startLba;
        public long sectorCount;

        public long lastReadLba;
        public long lastWrittenLba;

        public long totalSystemBuffer;
        public long usedSystemBuffer;
        public long freeSystemBuffer;
    }
}
