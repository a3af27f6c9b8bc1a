/*
 * Contract for a free-space display that is filled either from ulong full and free amounts or from
 * a drive name, optionally with the free amount expected after a delete.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// Interface for a CO, which shows a FreeSpace Display.
    /// </summary>
    public interface IFreeSpaceInfo
    {
        /// <summary>
        /// These three int widths cover the whole space, the described space and its green part.
        /// </summary>
        int m_Internal_AllSpaceWidth { get; set; }
        int m_Internal_DescribedSpaceWidth { get; set; }
        int m_Internal_DescribedSpaceGreenWidth { get; set; }
        double FreeSpace { get; set; }
        double FreeSpaceAfterDelete { get; set; }
        /// <summary>
        /// FreeSpaceAfterDelete is also filled by the Initialize overloads that take an
        /// after-delete amount.
        /// </summary>
        bool ShowFreeSpaceAfterDelete { get; set; }

        void Initialize(ulong aFullSpace, ulong aFreeSpace);
        void Initialize(ulong aFullSpace, ulong aFreeSpace, ulong aFreeSpaceAfterDelete);
        void Initialize(string aDriveName);
        void Initialize(string aDriveName, ulong aFreeSpaceAfterDelete);
    }
}
