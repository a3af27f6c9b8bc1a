/*
 * Holds named parameters as a string-to-object dictionary. It has helpers for adding pairs and for
 * converting to and from text such as a=1;b=2 with a chosen separator. Add-based members throw on
 * a duplicate name, AddOrOverwriteParam replaces the value, and AddOrDiscardParam keeps the
 * existing one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MIRAVEL.Common.Command
{
  public class ParamList
    : Dictionary<string, object>
  {
    public ParamList()
    {
    }

    public ParamList(string name, object value)
    {
      Add(name, value);
    }

    public ParamList(Enum name, object value)
    {
      Add(name.ToString(), value);
    }

    public ParamList(char aParamListTextSeparator, string aParamListText)
    {
      Parse(aParamListTextSeparator, aParamListText);
    }

    public void Parse(char aParamListTextSeparator, string aParamListText)
    {
      if (!string.IsNullOrEmpty(aParamListText))
      {
        // Empty segments are skipped, and each remaining segment is split on '=' with only the
        // first two parts used. So a=b=c stores b, and a segment with no '=' is ignored. Values
        // are stored as strings, and a later duplicate name overwrites an earlier one.
        foreach (var lParamListText in aParamListText.Split(new[] { aParamListTextSeparator }, StringSplitOptions.RemoveEmptyEntries))
        {
          var lParamPart = lParamListText.Split(new[] { '=' });
          if (lParamPart.Length > 1)
          {
            this[lParamPart[0]] = lParamPart[1];
          }
        }
      }
    }

    public string ToString(char aParamListTextSeparator)
    {
      // Values are written with their own ToString and nothing is escaped, so Parse only restores
      // text whose names and values contain neither the separator nor '='.
      return string.Join(aParamListTextSeparator.ToString(), this.Select(a => string.Format("{0}={1}", a.Key, a.Value)));
    }

    public ParamList(Enum[] names, object[] values)
      : this(names.Select(a => a.ToString()).ToArray(), values)
    {
    }

    public ParamList(string[] names, object[] values)
    {
      if (names.Length != values.Length)
      {
        throw new ArgumentOutOfRangeException("Length of <names> and <values> not equal.");
      }
      for (var i = 0; i < names.Length; i++)
      {
        Add(names[i], values[i]);
      }
    }

    public void AddParam(string name, object value)
    {
      Add(name, value);
    }

    public void AddParam(ParamList aParamList)
    {
      if (aParamList != null)
      {
        foreach (var lParamPair in aParamList)
        {
          AddOrOverwriteParam(lParamPair);
        }
      }
    }

    public void AddOrOverwriteParam(KeyValuePair<string, object> aKeyValuePair)
    {
      AddOrOverwriteParam(aKeyValuePair.Key, aKeyValuePair.Value);
    }

    public void AddOrOverwriteParam(string aName, object aValue)
    {
      this[aName] = aValue;
    }

    public void AddOrDiscardParam(KeyValuePair<string, object> aKeyValuePair)
    {
      AddOrDiscardParam(aKeyValuePair.Key, aKeyValuePair.Value);
    }

    public void AddOrDiscardParam(string aName, object aValue)
    {
      if (!ContainsKey(aName))
      {
        this[aName] = aValue;
      }
    }
  }
}
