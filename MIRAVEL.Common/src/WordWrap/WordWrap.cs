/*
 * Breaks text into lines that fit a pixel width when drawn with a given font and Graphics,
 * measuring each candidate with TextRenderer. GetTextBlockBase loops until the remainder fits,
 * asking a split delegate for each next line. The delegate either keeps whole words only or fills
 * up with hyphenated syllables from the IHyphenation service. When a split makes no progress,
 * SplitWordsManually cuts characters off the first word and adds a hyphen where the
 * invalid-character pattern allows. The unconsumed text is passed from call to call through out
 * and ref string parameters.
 */
using MIRAVEL.Common.Interface;
using log4net;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MIRAVEL.Common.WordWrap
{
	public class WordWrap : IWordWrap
#region class-scope declarations
	{
		protected static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		protected Graphics m_Graphics;
		/// <summary>
		/// Supplies sentence hyphenation and the regex of characters that must not carry a hyphen
		/// next to them.
		/// </summary>
		protected IHyphenation m_Hyphenation;

#endregion

		#region Private methods
		/// <summary>
		/// Returns the rendered width in pixels, including left and right padding, or -1 for a null
		/// string or Graphics.
		/// </summary>
		protected int GetLength(string aString, Graphics aGraphics, Font aFont)
		{
			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Enter)"); }

			try
			{
				if (aString == null) { return -1; }
				else if (aGraphics == null) { return -1; }

                return TextRenderer.MeasureText(aGraphics, aString, aFont, new Size(), TextFormatFlags.LeftAndRightPadding).Width;

            }
			catch (Exception aException)
			{
				throw (aException);
			}
			finally
			{
				if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Leave)"); }
			}
		}

		protected bool FitsSentence2SplitWidth(string aSentence, System.Drawing.Graphics aGraphics, System.Drawing.Font aFont, int aSplitWidth)
		{
			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Enter)"); }

			int lActualLength = GetLength(aSentence, aGraphics, aFont);
			bool lFits;

			if (lActualLength == -1) { lFits = false; }

			// The comparison is strict, so a string exactly aSplitWidth pixels wide counts as not
			// fitting.
			if (lActualLength < aSplitWidth) { lFits = true; }
			else { lFits = false; }

			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Leave)"); }

			return lFits;
		}

		/// <summary>
		/// Splits at the last space when aLastNotFirst is set, otherwise at the first space,
		/// ignoring trailing spaces. The part up to and including that space is returned, and the
		/// text after it is put in front of aRestWOWhiteSpace, so repeated calls build the rest
		/// from right to left. Without a usable space the return is empty.
		/// </summary>
		protected string GetStringPartBeforeWhiteSpace(string aSentence2Split, ref string aRestWOWhiteSpace, bool aLastNotFirst)
		{
			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Enter)"); }

			string lReturnPart = "";

			if (aSentence2Split.Contains(" "))
			{
				string lTrimmedSentenceEnd;

				if (aSentence2Split.EndsWith(" ")) { lTrimmedSentenceEnd = aSentence2Split.TrimEnd(' '); }
				else { lTrimmedSentenceEnd = aSentence2Split; }

				if (aLastNotFirst)
				{
					// For "one two three" this returns "one two " and puts "three" in front of the
					// existing rest.
					lReturnPart = aSentence2Split.Substring(0, lTrimmedSentenceEnd.LastIndexOf(' ') + 1);

					if (string.IsNullOrEmpty(aRestWOWhiteSpace))
					{
						aRestWOWhiteSpace = aSentence2Split.Substring(lTrimmedSentenceEnd.LastIndexOf(' ') + 1);
					}
					else
					{
						aRestWOWhiteSpace = aSentence2Split.Substring(lTrimmedSentenceEnd.LastIndexOf(' ') + 1) + aRestWOWhiteSpace;
					}
				}
				else
				{
					lReturnPart = aSentence2Split.Substring(0, lTrimmedSentenceEnd.IndexOf(' ', 0) + 1);

					if (string.IsNullOrEmpty(aRestWOWhiteSpace))
					{
						aRestWOWhiteSpace = aSentence2Split.Substring(lTrimmedSentenceEnd.IndexOf(' ', 0) + 1);
					}
					else
					{
						aRestWOWhiteSpace = aSentence2Split.Substring(lTrimmedSentenceEnd.IndexOf(' ', 0) + 1) + aRestWOWhiteSpace;
					}
				}
			}
			else
			{
				// With no space at all the rest is overwritten with the whole input, replacing
				// anything gathered by earlier calls.
				aRestWOWhiteSpace = aSentence2Split;
			}

			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Enter)"); }

			return lReturnPart;
		}

		/// <summary>
		/// Joins syllables from aLowerIndex up to but not including aUpperIndex. A null list,
		/// out-of-range bounds or equal bounds give null.
		/// </summary>
		protected string GetSyllablesByBounds(IList<string> aWordSyllables, int aLowerIndex, int aUpperIndex)
		{
			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Enter)"); }

			string lSyllableSentence = null;

			try
			{
				if (aWordSyllables == null) { return null; }
				else if (aUpperIndex < aLowerIndex || aUpperIndex > aWordSyllables.Count || aUpperIndex < 0 || aLowerIndex < 0 || aLowerIndex >= aWordSyllables.Count) { return null; }


				for (int i = aLowerIndex; i < aUpperIndex; i++)
				{
					lSyllableSentence += aWordSyllables[i];
				}


				return lSyllableSentence;
			}
			catch (Exception aException)
			{
				throw (aException);
			}
			finally
			{
				if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Leave)"); }
			}
		}

		/// <summary>
		/// Drops words from the end one at a time, each one joining the front of
		/// aSplittedSentenceRest, until the remaining head fits. A sentence that already fits is
		/// returned whole with a null rest.
		/// </summary>
		protected string SplitSentenceWholeWord(string aSentence2Split, System.Drawing.Graphics aGraphics, System.Drawing.Font aFont, int aLength2Split2, out string aSplittedSentenceRest)
		{
			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Enter)"); }

			aSplittedSentenceRest = null;

			string lSplittedSentence = aSentence2Split;

			bool lFitsSplitDown = FitsSentence2SplitWidth(aSentence2Split, aGraphics, aFont, aLength2Split2);

			if (!lFitsSplitDown)
			{
				lSplittedSentence = GetStringPartBeforeWhiteSpace(aSentence2Split, ref aSplittedSentenceRest, true);


				lFitsSplitDown = FitsSentence2SplitWidth(lSplittedSentence, aGraphics, aFont, aLength2Split2);


				// With "aa bb cc" and room only for "aa ", the first pass gives "aa bb " with rest
				// "cc" and the next gives "aa " with rest "bb cc"; the head keeps its trailing
				// space when it is measured.
				while (!lFitsSplitDown)
				{
					lSplittedSentence = GetStringPartBeforeWhiteSpace(lSplittedSentence, ref aSplittedSentenceRest, true);

					lFitsSplitDown = FitsSentence2SplitWidth(lSplittedSentence, aGraphics, aFont, aLength2Split2);

					// Stops once no words are left to drop.
					if (lSplittedSentence == "") { break; }
				}

				// Nothing fits, so the rest becomes the whole sentence again; GetTextBlockBase
				// reads an unchanged rest as no progress.
				if (lSplittedSentence == "") { aSplittedSentenceRest = aSentence2Split; }
			}

			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Leave)"); }

			return lSplittedSentence;
		}

		/// <summary>
		/// Fills the line with whole words first, then spends the leftover width on leading
		/// syllables of the remaining text. The out value ends as the text left after both steps.
		/// </summary>
		protected string SplitSentenceSplitWords(string aSentence2Split, System.Drawing.Graphics aGraphics, System.Drawing.Font aFont,
			ELanguageHyphenRules aLanguageRule, int aLength2Split2, out string aSplittedSentenceRest)
		{
			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Enter)"); }

			string lSplittedSentence = SplitSentenceWholeWord(aSentence2Split, aGraphics, aFont, aLength2Split2, out aSplittedSentenceRest);

			string lSplittedWord;
			// For example, a 200 px limit with 150 px of whole words leaves 50 px for syllables.
			int lLenghtLeft = aLength2Split2 - GetLength(lSplittedSentence, aGraphics, aFont);

			lSplittedWord = GetFittingWordSyllablesFromSentence(aSplittedSentenceRest, aGraphics, aLanguageRule, aFont, lLenghtLeft, out aSplittedSentenceRest);

			if (!string.IsNullOrEmpty(lSplittedWord))
			{
				lSplittedSentence += lSplittedWord;
			}

			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Leave)"); }

			return lSplittedSentence;
		}

		/// <summary>
		/// Matches SplitMethodDelegate so that whole-word splitting can be handed to
		/// GetTextBlockBase; the language rule is not used.
		/// </summary>
		protected string GetSplittedWordWholeWordDummy(string aSentence2Split, System.Drawing.Graphics aGraphics, System.Drawing.Font aFont,
			ELanguageHyphenRules aLanguageRule, int aLength2Split2, out string aSplittedSentenceRest)
		{
			return SplitSentenceWholeWord(aSentence2Split, aGraphics, aFont, aLength2Split2, out aSplittedSentenceRest);
		}


		protected delegate string SplitMethodDelegate(string aSentence2Split, System.Drawing.Graphics aGraphics, System.Drawing.Font aFont,
			ELanguageHyphenRules aLanguageRule, int aLength2Split2, out string aSplittedSentenceRest);


		/// <summary>
		/// Returns one entry per line: the whole sentence if it fits, otherwise delegate output
		/// until the rest fits, then the rest as the last line. The result is null when no delegate
		/// is given or when the manual fallback cannot split either.
		/// </summary>
		protected IList<string> GetTextBlockBase(string aSentence2Split, System.Drawing.Graphics aGraphics, System.Drawing.Font aFont,
			ELanguageHyphenRules aLanguageRule, int aLength2Split2, SplitMethodDelegate aSplitDelegate)
		{
			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Enter)"); }

			IList<string> lReturnTextBlock = new List<string>();

			string lSentence2Split = aSentence2Split;

			if (FitsSentence2SplitWidth(lSentence2Split, aGraphics, aFont, aLength2Split2))
			{
				lReturnTextBlock.Add(aSentence2Split);

				if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Leave)"); }

				return lReturnTextBlock;
			}

			while (!FitsSentence2SplitWidth(lSentence2Split, aGraphics, aFont, aLength2Split2))
			{
				if (aSplitDelegate != null)
				{
					string lSplittedSentencePart;
					string lOldSentence2Split = lSentence2Split;

					lSplittedSentencePart = aSplitDelegate(lSentence2Split, aGraphics, aFont, aLanguageRule, aLength2Split2, out lSentence2Split);

					// String equality detects that a split made no progress; without the manual
					// fallback the loop would repeat on the same text.
					if (lSentence2Split.Equals(lOldSentence2Split))
					{
						lSplittedSentencePart = SplitWordsManually(lSentence2Split, aGraphics, aFont, aLength2Split2, out lSentence2Split);

						if (lSplittedSentencePart == null)
						{
							lReturnTextBlock = null;
							lSentence2Split = "";
							break;
						}
					}

					lReturnTextBlock.Add(lSplittedSentencePart);
				}
				else
				{
					lReturnTextBlock = null;
					lSentence2Split = "";
					break;
				}
			}

			// An empty final rest is skipped, so no blank last line is added.
			if (lSentence2Split != "") { lReturnTextBlock.Add(lSentence2Split); }

			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Leave)"); }

			return lReturnTextBlock;
		}

		/// <summary>
		/// Works on the first word only. It trims the word, then moves characters from its end into
		/// the rest, one per pass, until the head plus an optional hyphen is narrower than the
		/// limit. Returns null, with the rest equal to the input, when a single character still
		/// does not fit.
		/// </summary>
		private string SplitWordsManually(string aSentence2Split, Graphics aGraphics, Font aFont, int aLength2Split2, out string aRest)
		{
			string lSegment;
			string lNoWhiteSpace = "";
			string lbackup;
			int lSecurity;
			string lSplittedSentence = null;
			string lReturnRest = "";
			string lSentencePart = GetStringPartBeforeWhiteSpace(aSentence2Split, ref lReturnRest, false);


            // A first word not followed by a space means the input is one word: take all of it as
            // the word and leave no rest.
            if (lSentencePart == "" && lReturnRest != "")
            { 
                lSentencePart = aSentence2Split;
                lReturnRest = "";
            }


            lSentencePart = lSentencePart.Trim();


            lSegment = lSentencePart;

			int lLength = GetLength(lSegment, aGraphics, aFont);

			// lSecurity is the cut position: the head keeps the characters before it and the tail
			// starts at it, and it moves one step left on each pass.
			lSecurity = lSegment.Length - 1;
			lbackup = lSegment;


			// For "hello" with room for "hel-": the first pass gives head "hell" and tail "o",
			// measured as "hell-"; the second gives "hel" and "lo", and "hel-" fits.
			while (lLength >= aLength2Split2)
			{
				if (lSegment.Length > 1)
				{
					lNoWhiteSpace = lSentencePart.Substring(lSecurity);

					lSegment = lSentencePart.Substring(0, lSecurity);

					lSecurity--;


					if (lSegment.Length > 0 && lNoWhiteSpace.Length > 0)
					{
						// No hyphen is added when the last kept character or the first moved
						// character matches the invalid-characters pattern.
						if (System.Text.RegularExpressions.Regex.Match(lSegment.Substring(lSegment.Length - 1), m_Hyphenation.InvalidCharsRegularExpression).Success
							|| System.Text.RegularExpressions.Regex.Match(lNoWhiteSpace.Substring(0, 1), m_Hyphenation.InvalidCharsRegularExpression).Success)
						{
							lbackup = lSegment;
						}
						else
						{
							lbackup = lSegment + "-";
						}
					}

					lLength = GetLength(lbackup, aGraphics, aFont);
				}
				else if (lLength >= aLength2Split2)
				{
					aRest = aSentence2Split;
					return lSplittedSentence;
				}
			}

			// Rebuilds the rest as the cut-off tail followed by the words after the first word;
			// cutting "hel-" from "hello world" leaves a rest that starts with "lo" and ends with
			// "world".
			if (lNoWhiteSpace != "" && lReturnRest != "")
			{
				lNoWhiteSpace += " ";
				aRest = lNoWhiteSpace + " " + lReturnRest;
			}
			else if (lReturnRest == "" && lNoWhiteSpace != "")
			{
				aRest = lNoWhiteSpace;
			}
			else if (lReturnRest != "" && lNoWhiteSpace == "")
			{
				aRest = lReturnRest;
			}
			else
			{
				aRest = "";
			}

			lSplittedSentence = lbackup;
			return lSplittedSentence;
		}

		#endregion

		#region Public methods
		/// <summary>
		/// Each path that cuts inside a word depends on this service, including the manual fallback
		/// used by whole-word wrapping.
		/// </summary>
		public WordWrap(IHyphenation aHyphenation)
		{
			m_Hyphenation = aHyphenation;
		}

		/// <summary>
		/// Hyphenates the text into words, each a list of syllables, and takes syllables in order
		/// while the measured part, plus a hyphen if the word is unfinished, stays within the
		/// limit. This check uses &lt;=, unlike the strict fit test. After the first part that does
		/// not fit, each later word is added to the rest. Returns null, with the input unchanged as
		/// the rest, when nothing fits.
		/// </summary>
		protected string GetFittingWordSyllablesFromSentence(string aWord2Split, System.Drawing.Graphics aGraphics, ELanguageHyphenRules aLanguageRules,
			System.Drawing.Font aFont, int aLenght2Split2, out string aSplittedSentenceRest)
		{
			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Enter)"); }

			string lSplittedWord = null;
			IList<IList<string>> lSplittedWords;

			int lLenghtPartAsInt = 0;

			aSplittedSentenceRest = string.Empty;

			lSplittedWords = m_Hyphenation.HyphenateSentence(aWord2Split, aLanguageRules);
			if (lSplittedWords != null)
			{
				bool lReachedBorder = false;
				int lLenghtWordValue = 0;
				int lCurrSentence = 0;

				foreach (IList<string> lSyllablesAndRest in lSplittedWords)
				{
					int CurrentSyllableCount = 1;

					if (lReachedBorder)
					{
						// Stops early when the border came inside the first word and nothing was
						// taken, since the input is then returned as the rest anyway.
						if (lCurrSentence == 1 && lSplittedWord == null) { break; }

						if (aSplittedSentenceRest != string.Empty)
						{
							aSplittedSentenceRest = aSplittedSentenceRest.TrimEnd(' ');
							aSplittedSentenceRest = aSplittedSentenceRest + " " + GetSyllablesByBounds(lSyllablesAndRest, 0, lSyllablesAndRest.Count);
						}
						else
						{
							aSplittedSentenceRest = aSplittedSentenceRest + GetSyllablesByBounds(lSyllablesAndRest, 0, lSyllablesAndRest.Count);
						}

						// A separating space follows each word except the last.
						if (lCurrSentence != lSplittedWords.Count - 1) { aSplittedSentenceRest = aSplittedSentenceRest + " "; }
					}
					else
					{
						string lOutput = string.Empty;
						string lSplittedWord_LocalJunk = null;

						for (int i = 0; i < lSyllablesAndRest.Count; i++)
						{
							string lSentence = null;

							lSentence = GetSyllablesByBounds(lSyllablesAndRest, 0, CurrentSyllableCount);

							// A hyphen is added unless the part already includes the word's last
							// syllable: syllables hy, phen, ate give the candidates hy-, hyphen-
							// and hyphenate.
							if (!string.IsNullOrEmpty(lSentence)) { if (i < lSyllablesAndRest.Count - 1) { lSentence = lSentence + "-"; } }


							lLenghtPartAsInt = GetLength(lSentence, aGraphics, aFont);

							if (lLenghtPartAsInt + lLenghtWordValue <= aLenght2Split2)
							{
								lSplittedWord_LocalJunk = lSentence;
								// Keeps the rest of this word in step with the longest fitting
								// head, so after hy- the rest is phenate. When the whole word
								// fits, the bounds are equal, the result is null and nothing is
								// added.
								lOutput = GetSyllablesByBounds(lSyllablesAndRest, CurrentSyllableCount, lSyllablesAndRest.Count);
							}
							else
							{
								// When even the first syllable does not fit, lOutput stays empty
								// from earlier passes. The whole word plus a space is put
								// into the rest instead; it is replaced by aWord2Split again if
								// nothing fit overall.
								if (CurrentSyllableCount == 1) { lOutput = GetSyllablesByBounds(lSyllablesAndRest, 0, lSyllablesAndRest.Count) + " "; }
								lReachedBorder = true;
								break;
							}


							CurrentSyllableCount++;
						}

						aSplittedSentenceRest = aSplittedSentenceRest + lOutput;
						if (lSplittedWord_LocalJunk != null) { lSplittedWord += lSplittedWord_LocalJunk; }

						lLenghtWordValue += lLenghtPartAsInt;
					}

					lCurrSentence++;
				}
			}

			if (lSplittedWord == null) { aSplittedSentenceRest = aWord2Split; }

			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Leave)"); }

			return lSplittedWord;
		}

		public string GetSplittedSentenceWholeWords(string aSentence2Split, System.Drawing.Graphics aGraphics, System.Drawing.Font aFont, int aLength2Split2, out string aSplittedSentenceRest)
		{
			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Enter)"); }

			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Leave)"); }

			return SplitSentenceWholeWord(aSentence2Split, aGraphics, aFont, aLength2Split2, out aSplittedSentenceRest);
		}

		public string GetSplittedSentenceSplitWords(string aSentence2Split, System.Drawing.Graphics aGraphics, System.Drawing.Font aFont,
			ELanguageHyphenRules aLanguageRule, int aLength2Split2, out string aSplittedSentenceRest)
		{
			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Enter)"); }

			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Leave)"); }

			return SplitSentenceSplitWords(aSentence2Split, aGraphics, aFont, aLanguageRule, aLength2Split2, out aSplittedSentenceRest);
		}

		/// <summary>
		/// Every line is split with syllables; the rule picks the hyphenation language.
		/// </summary>
		public IList<string> GetTextBlockSplitWords(string aSentence2Split, System.Drawing.Graphics aGraphics, System.Drawing.Font aFont, ELanguageHyphenRules aLanguageRules, int aLength2Split2)
		{
			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Enter)"); }

			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Leave)"); }

			return GetTextBlockBase(aSentence2Split, aGraphics, aFont, aLanguageRules, aLength2Split2, SplitSentenceSplitWords);
		}

		public IList<string> GetTextBlockWholeWords(string aSentence2Split, System.Drawing.Graphics aGraphics, System.Drawing.Font aFont, int aLength2Split2)
		{
			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Enter)"); }

			if (log.IsDebugEnabled) { log.Debug(MethodInfo.GetCurrentMethod().Name + " (Leave)"); }

			// Passes the Dummy rule because whole-word splitting does not use it.
			return GetTextBlockBase(aSentence2Split, aGraphics, aFont, ELanguageHyphenRules.Dummy, aLength2Split2, GetSplittedWordWholeWordDummy);
		}

		/// <summary>
		/// Maps "de" to German rules and any other code, null included, to English, then wraps with
		/// syllable splitting.
		/// </summary>
		public IList<string> WrapWord2Length(string aWord2Wrap, int aLengthPx, Graphics aGraphicsViewer, System.Drawing.Font aFont, string aLanguageCode)
		{
			ELanguageHyphenRules lLanguageRules;

			switch (aLanguageCode)
			{
				case "de":
					lLanguageRules = ELanguageHyphenRules.De_DE;
					break;
				case "en":
					lLanguageRules = ELanguageHyphenRules.EN;
					break;
				default:
					lLanguageRules = ELanguageHyphenRules.EN;
					break;
			}


			return GetTextBlockSplitWords(aWord2Wrap, aGraphicsViewer, aFont, lLanguageRules, aLengthPx);
		}

		#endregion

	}
}
