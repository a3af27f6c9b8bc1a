/*
 * Wraps words and sentences to a pixel width measured with a Graphics and Font; the split-word
 * methods take hyphenation rules, the whole-word ones do not.
 */
using System.Collections.Generic;
using System.Drawing;


namespace MIRAVEL.Common.Interface
{
  public interface
    IWordWrap
  {
    IList<string> WrapWord2Length( string aWord2Wrap, int aLengthPx, Graphics aGraphicsViewer, Font aFont, string aLanguageCode );

    /// <summary>
    /// Returns one piece and hands back the rest of the sentence through the out parameter.
    /// </summary>
    string GetSplittedSentenceSplitWords( string aSentence2Split, Graphics aGraphics, Font aFont, ELanguageHyphenRules aLanguageRule, int aLength2Split2, out string aSplittedSentenceRest );
    string GetSplittedSentenceWholeWords( string aSentence2Split, Graphics aGraphics, Font aFont, int aLength2Split2, out string aSplittedSentenceRest );

    IList< string > GetTextBlockSplitWords( string aSentence2Split, Graphics aGraphics, Font aFont, ELanguageHyphenRules aLanguageRules, int aLength2Split2 );
    IList< string > GetTextBlockWholeWords( string aSentence2Split, Graphics aGraphics, Font aFont, int aLength2Split2 );
  }
}
