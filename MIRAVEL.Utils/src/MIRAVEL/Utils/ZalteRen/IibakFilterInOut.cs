using DirectShowLib;
using MIRAVEL.Common;
using MIRAVEL.Utils.VisioForge;

namespace MIRAVEL.Utils.ZalteRen
{
    /// <summary>
    /// Interface to use, when you need to handle the encoder in the front-end
    /// </summary>
    public interface IibakFilterInOut : IibakFilter
    {
        bool CreateInputPin();
        bool ResolveInputOptions();
        bool CreateOutputPin();
        bool ResolveOutputOptions();

        /// <summary>
        /// Filter and both pins have public setters, so implementations cannot assume they still
        /// hold the objects they created.
        /// </summary>
        IBaseFilter Filter
        {
            get;
            set;
        }

        IPin InputPin
        {
            get;
            set;
        }

        IPin OutputPin
        {
            get;
            set;
        }
    }
}
