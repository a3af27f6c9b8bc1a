/*
 * Bundles a simple video effect with a separate logo file name.
 */
namespace MIRAVEL.Utils.VisioForge
{
    public class VFVideoEffect
    {
        public VFVideoEffectSimple Simple;

        public string GraphicLogo_Filename { get; set; }
    }
}
