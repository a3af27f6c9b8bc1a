/*
 * Holds one button mapping: the panel button's index and the command text assigned to it, both of
 * which can be changed after construction.
 */
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
    public class Bp10ButtonXmlTemplate : IBp10ButtonXmlTemplate
    {
        public Bp10ButtonXmlTemplate(int aButtonIndex, string aMappedCommand)
        {
            ButtonIndex = aButtonIndex;
            MappedCommand = aMappedCommand;
        }

        #region Properties

        public int ButtonIndex { get; set; }

        public string MappedCommand { get; set; }

        #endregion
    }
}
