/*
 * Stores parameters in ParamList under composite keys made of the keyword's ToString, a dot and
 * the parameter name, and a null keyword gives a key that starts with the dot. Example: keyword K
 * and name Width give the key K.Width.
 */
using System;

namespace MIRAVEL.Common.Command
{
  public class KeywordParamList<IT>
    : ParamList
  {
    public KeywordParamList()
    {
    }

    public KeywordParamList(IT[] keywords, string[] paramNames, object[] values)
    {
      // Only names and values are compared, so a shorter keywords array throws
      // IndexOutOfRangeException inside the loop after earlier pairs were added.
      if (paramNames.Length != values.Length)
      {
        throw new ArgumentOutOfRangeException("Length of <names> and <values> not equal.");
      }
      for (var i = 0; i < paramNames.Length; i++)
      {
        IT lKey = keywords[i];
        Add((lKey != null ? lKey.ToString() : null) + "." + paramNames[i], values[i]);
      }
    }

    public void AddKeywordParam(IT keyword, string paramName, object value)
    {
      IT lKey = keyword;
      Add((lKey != null ? lKey.ToString() : null) + "." + paramName, value);
    }

    public object GetKeywordParam(IT keyword, string paramName)
    {
      IT lKey = keyword;
      // The indexer throws KeyNotFoundException for a missing key; TryGetKeywordParam returns
      // false instead.
      return this[(lKey != null ? lKey.ToString() : null) + "." + paramName];
    }

    public bool TryGetKeywordParam(IT keyword, string paramName, out object value)
    {
      IT lKey = keyword;
      return TryGetValue((lKey != null ? lKey.ToString() : null) + "." + paramName, out value);
    }
  }
}
