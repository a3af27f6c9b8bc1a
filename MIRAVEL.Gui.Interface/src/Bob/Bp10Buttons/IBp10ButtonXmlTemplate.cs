/*
 * Pairs a button index with a mapped command string, both settable.
 */
namespace MIRAVEL.Gui.Interface.Bob.Bp10Buttons
{
    public interface IBp10ButtonXmlTemplate
    {
        int ButtonIndex {get; set;}
        string MappedCommand {get; set;}
    }
}
