
/*
 * Tracks, for the entry named by Scanobject, three steps, each with an independent to-do flag and
 * a processed flag.
 */
namespace MIRAVEL.Common.Panoramo
{
    public class ProcessedScanObjectListItem
    {
        public string Scanobject { get; set; }

        public bool IsPointcloudToDo { get; set; }

        public bool IsPointcloudProcessed { get; set; }

        public bool IsUnfoldedToDo { get; set; }

        public bool IsUnfoldedProcessed { get; set; }

        public bool IsIpstoipfToDo { get; set; }

        public bool InIpstoipfprocessed { get; set; }
    }
}
