/*
 * Yields sequences of characters, either the whole alphabet or one ending at a given last
 * character.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.String
{
    //method-order: SortBy, SortAlphabetically
    public interface IAlphabetProvider
    {
        IEnumerable<char> GetAlphabet();
        IEnumerable<char> GetAlphabet(char aLastChar);
    }
}
