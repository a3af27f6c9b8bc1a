/*
 * Vertical direction value that ISlideInControl.SlideIn takes alongside an ESlideInPosition.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public enum ESlideInDirection
    { 
        Up, 
        Down 
    }
}
