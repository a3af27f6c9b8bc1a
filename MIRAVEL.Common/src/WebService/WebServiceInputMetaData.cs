using Newtonsoft.Json;
using System;

namespace MIRAVEL.Common.WebService
{
  /// <summary>
  /// Holds only an id returned by the web service.
  /// </summary>
  public class ArtistResult
  {
    public string _Id { get; set; }
    public ArtistResult() { }
  }

  /// <summary>
  /// Klasse für das Webservice spezielle Metadata File, mit Replaced Propertys
  /// </summary>
  public class WebServiceInputFile
  {
    /// <summary>
    /// +-Intern
    /// </summary>
    public string BuildVersion { get; set; }
    /// <summary>
    /// -Intern
    /// </summary>
    public string ProtocolVersion { get; set; }
    /// <summary>
    /// Aufgabe von ArtistPro für die Statusgetrobbel
    /// </summary>
    [JsonProperty("_id")]
    public Guid TaskGuid { get; set; }
    /// <summary>
    /// +- zeitunabhängig
    /// </summary>
    public DateTime TimeOfAnalysis { get; set; }
    /// <summary>
    /// Uploaded zu Webservice Besipiel: "30.08.2018 10:36:23 UTC "
    /// </summary>
    public string TimeOfUpload { get; set; }
    /// <summary>
    /// Vollständiger Dateipfad
    /// </summary>
    public string FileName { get; set; }
    /// <summary>
    /// The parameterless constructor is needed for JSON deserialization.
    /// </summary>
    public WebServiceInputFile() { }
  }
}
