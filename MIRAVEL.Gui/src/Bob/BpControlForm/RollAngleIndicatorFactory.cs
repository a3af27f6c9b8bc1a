/*
 * Turns a render type into a roll angle indicator by asking the shared container for the
 * registration named for that type, so callers get either gauge variant through one interface.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
    /// <summary>
    /// Picks the container registration by render type. Unknown types give null.
    /// </summary>
    public class RollAngleIndicatorFactory : IRollAngleIndicatorFactory
    {
        /// <summary>
        /// Die im Container registrierte Fabrik.
        /// </summary>
        public static IRollAngleIndicatorFactory Instance => ContainerProvider.Container.GetInstance<IRollAngleIndicatorFactory>();

        public IRollAngleIndicator CreateRollAngleIndicator(ERenderType aRenderType)
        {
            // Only the two listed types resolve; callers must check the result for null.
            switch (aRenderType)
            {
                case ERenderType.PicBox:
                    return ContainerProvider.Container.GetInstance<IRollAngleIndicator>("RollAngleIndicator");
                case ERenderType.Svg:
                    return ContainerProvider.Container.GetInstance<IRollAngleIndicator>("SvgRollAngleIndicator");
                default:
                    // Any other ERenderType value lands here, including integers cast to the enum.
                    return null;
            }
        }
    }
}
