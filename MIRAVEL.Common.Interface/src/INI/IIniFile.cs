using System.Collections;
using System.IO;
using System.Text;

namespace MIRAVEL.Common.Interface.INI
{
  /// <summary>
  /// Encapsulates an INI file implementation.
  /// </summary>
  public interface IIniFile
  {
    /// <summary>
    /// Read, write and rename operations address entries by section and key names.
    /// </summary>
    IIniSection AddSection(string sSection);

    IIniFile CreateCopy();

    string GetKeyValue(string sSection, string sKey);

    IIniSection GetSection(string sSection);

    /// <summary>
    /// A null encoding leaves the choice of encoding to the implementation.
    /// </summary>
    void Load(string sFileName, Encoding aEncoding = null);

    bool RemoveAllSections();

    bool RemoveSection(IIniSection Section);

    bool RemoveSection(string sSection);

    /// <summary>
    /// Rename and remove methods report success as a bool.
    /// </summary>
    bool RenameKey(string sSection, string sKey, string sNewKey);

    bool RenameSection(string sSection, string sNewSection);

    /// <summary>
    /// Save the ini file to local disk with specified path and filename
    /// </summary>
    void Save(string sFileName, bool aOverride, Encoding aEncoding = null);

    /// <summary>
    /// Save the ini file to local disk with specified path and filename
    /// </summary>
    void SaveSorted(string sFileName, bool aOverride);

    /// <summary>
    /// Writes the content to a memory stream instead of a file.
    /// </summary>
    MemoryStream Save();

    /// <summary>
    /// Non-generic collection; its items are cast to IIniSection.
    /// </summary>
    ICollection Sections { get; }

    /// <summary>
    /// Returns whether the value was set.
    /// </summary>
    bool SetKeyValue(string sSection, string sKey, string sValue);
  }
}
