/*
 * Describes one search hit by its start index, length and text, with a selection flag that can be
 * set.
 */
namespace MIRAVEL.Gui.Interface.Log
{
    public interface ISearchTextParams
    {
        int Index { get;}
        int Length { get;}
        string Text { get;}

        bool IsSelected { get; set; }
    }
}
