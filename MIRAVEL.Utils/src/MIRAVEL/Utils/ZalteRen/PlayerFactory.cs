/*
 * Maps a requested player type to a concrete video player bound to the given control, passing the
 * configuration prefix through unchanged. InitModule registers it as the singleton IPlayerFactory.
 */
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Utils.MiravelMediaFoundation;

namespace MIRAVEL.Utils.ZalteRen
{
    public class PlayerFactory : IPlayerFactory
    {
        #region IPlayerFactory Members

        public IVideoPlayer CreatePlayer(EVideoplayerType aPlayertype, Control aVideoControl, string aConfigValuePrefix = "")
        {
            switch (aPlayertype)
            {
                case EVideoplayerType.AnyPlayer:
                    return new VideoPlayerProxy(aVideoControl, aConfigValuePrefix);
                case EVideoplayerType.DirectShowPlayer:
                    return new miravelVideoPlayer(aVideoControl, aConfigValuePrefix);
                case EVideoplayerType.MediafoundationPlayer:
                    return new MFPlayer(aVideoControl, aConfigValuePrefix);
                // Unknown enum values fall back to the proxy, the same type AnyPlayer returns, so
                // no request fails here.
                default:
                    return new VideoPlayerProxy(aVideoControl, aConfigValuePrefix);
            }
        }

        #endregion
    }
}
