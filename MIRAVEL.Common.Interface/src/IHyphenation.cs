/*
 * Hyphenates words or sentences under language rules, exposes its invalid-character pattern, and
 * is disposable.
 */
using System;
using System.Collections.Generic;


namespace MIRAVEL.Common.Interface
{
  public interface
    IHyphenation : IDisposable
  {
    string[] HyphenateWord( string aWord2Hyphenate, ELanguageHyphenRules aLanguageRules );
    IList< IList< string > > HyphenateSentence( string aSentence2Hyphenate, ELanguageHyphenRules aLanguageRule );

    string InvalidCharsRegularExpression { get; }
  }
}
