using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Taste der virtuellen Tastatur; ein langer Druck zeigt ihre Sonderzeichen.
    /// </summary>
    public class VirtualKeyboardKey : SimpleButton
    {
        public IList<string> SpecialCharacters { get; private set; } = new List<string>();

        /// <summary>
        /// Belegt die Taste; eine Taste ohne Zeichen wird ausgeblendet.
        /// </summary>
        public void AssignKeyData(VirtualKeyboardKeyData aKeyData)
        {
            Text = aKeyData.Character;
            SpecialCharacters = aKeyData.SpecialCharacters;
            Visible = !string.IsNullOrEmpty(aKeyData.Character);
        }
    }

    /// <summary>
    /// Zeichen einer Taste und die Sonderzeichen, die ein langer Druck anbietet.
    /// </summary>
    public class VirtualKeyboardKeyData
    {
        public VirtualKeyboardKeyData(string aCharacter, IEnumerable<string> aSpecialCharacters = null)
        {
            Character = aCharacter;
            SpecialCharacters = (aSpecialCharacters ?? Enumerable.Empty<string>()).ToList();
        }

        public string Character { get; }

        public IList<string> SpecialCharacters { get; }
    }

    /// <summary>
    /// Liest eine Tastenbelegung: die Tasten durch Leerzeichen getrennt, jede als Zeichen,
    /// optional gefolgt von "|" und ihren Sonderzeichen, z. B. "a|äàá s d".
    /// </summary>
    public class KeymapParser
    {
        public IList<VirtualKeyboardKeyData> Parse(string aMap)
        {
            return (aMap ?? string.Empty).Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries)
                .Select(aKey => aKey.Length > 1 && aKey.IndexOf('|', 1) > 0
                    ? new VirtualKeyboardKeyData(aKey.Substring(0, aKey.IndexOf('|', 1)), aKey.Substring(aKey.IndexOf('|', 1) + 1).Select(aChar => aChar.ToString()))
                    : new VirtualKeyboardKeyData(aKey))
                .ToList();
        }
    }
}
