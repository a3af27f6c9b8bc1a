/*
 * Controls on-screen text: free text is added or cleared, system-data items get visibility and
 * parameters, and UpdateOSD is a separate call.
 */
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Video
{
    public interface IVideoOSD
    {
        void AddText(VideoOSDParameter aOSDParam);
        void ClearText();
        void OSDSystemDataVisibilty(ESystemData aSystemData, bool aVisible);
        void OSDSystemDataParameter(ESystemData aSystemData, VideoOSDParameter aOSDParam);

        void UpdateOSD();
    }
}
