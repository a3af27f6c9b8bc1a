/*
 * Horizontal placement value that ISlideInControl.SlideIn takes alongside an ESlideInDirection.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public enum ESlideInPosition
    { 
        Left, 
        Center, 
        Right 
    }
}
