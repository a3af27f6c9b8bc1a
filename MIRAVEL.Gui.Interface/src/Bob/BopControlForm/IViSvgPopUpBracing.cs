/*
 * Extends ITouchPanelPopUp with read-only cutter bracing and cutter blast views.
 */
namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IViSvgPopUpBracing : ITouchPanelPopUp
    {       
        IViBobCutterBracing ViewCutterBracing { get; }
        IViBobCutterBlast ViewCutterBlast { get; }
    }
}
