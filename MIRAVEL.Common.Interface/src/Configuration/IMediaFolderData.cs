namespace MIRAVEL.Common.Interface.Configuration
{
  /// <summary>
  /// Stores the data of a media folder that is read from config.
  /// main part: the part is the path relative to the project media root; may be empty.
  /// technical part: the technical part gives the relative path portion from the project media root;
  ///    it is also a unique name which is user defined or generated from creation time of media folder.
  /// human readable part: is optional and is only available for media folder that are substitute media folders.
  /// </summary>
  public interface IMediaFolderData
  {
    /// <summary>
    /// Path relative to the project media root; may be empty.
    /// </summary>
    string PathPart { get; set; }
    /// <summary>
    /// Unique name, user defined or generated from the creation time of the folder.
    /// </summary>
    string TechnicalPart { get; set; }
    /// <summary>
    /// Only set for substitute media folders.
    /// </summary>
    string HumanReadablePart { get; set; }
    bool IsUserDefinedArchiveMediaFolder();
    /// <summary>
    /// The config string is the form stored in configuration; the display string is for the user.
    /// </summary>
    string GetConfigString();
    string GetDisplayString();
  }
}
