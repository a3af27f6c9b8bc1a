/*
 * Contract for a simple text box with a unit, optional fraction digits, initialization and update
 * bracketing.
 */
namespace MIRAVEL.Gui.DevExp.Toolbox
{
    public interface ISimpleTextBox
    {
        void BeginUpdate();
        void EndUpdate();
        void Init();
        string Unit { get; set; }
        int? FractionDigits { get; set; }
    }
}
