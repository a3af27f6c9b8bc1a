using System;
using System.Runtime.InteropServices;


namespace MIRAVEL.Common.Interface.Configuration
{
  [Flags]
  public enum
    EConfigDataType : short
  {
    /// <summary>
    /// Marked as Flags, but Bool is 0, and a 0 flag is set in every value.
    /// </summary>
    Bool = 0,
    DateTime = 1,
    Double = 2,
    Int = 4,
    String = 8,
    Long = 16,
    Guid = 32,
    Decimal = 64,
    DOUBLE = Double, DECIMAL = Decimal, INT = Int, LONG = Long, eString = String, BOOL = Bool, DATE = DateTime, STRING = String, GUID = Guid
  }

  [Flags]
  public enum
    EConfigurationUpdateMode : short
  {
    /// <summary>
    /// Marked as Flags, yet the values run 0 to 12 in sequence, so they must be compared as whole
    /// values, not tested bit by bit.
    /// </summary>
    Maintain = 0,                   //Default
    /// <summary>
    /// Remove marks the item only; it leaves the configuration on the next save.
    /// </summary>
    Remove = 1,                     //configuration item is removed from configuration -> on next Save it is really removed
    Overwrite = 2,                  //overwrite what ever there is
    OverwriteDefaultValue = 3,      //the configuration item adapts the given arguments incl. the given DefaultValue
    OverwriteCurrentValue = 4,      //the configuration item adapts the given arguments but keeps its DefaultValue
    OverwriteDataType = 5,          //the configuration item adapts the given arguments and takes the given DataType but keeps its DefaultValue
    OverwriteCurrentValueDataType = 6,  //the configuration item adapts the given arguments except its DefaultValue
    OverwriteDataTypeCurrentValue = 7,  //the configuration item adapts the given arguments except its DefaultValue
    OverwriteDefaultValueDataType = 8,  //the configuration item adapts the given arguments except its CurrentValue
    OverwriteDataTypeDefaultValue = 9,  //the configuration item adapts the given arguments except its CurrentValue
    OverwriteDefaultValueCurrentValue = 10, //does NOT allow DataType changes
    OverwriteCurrentValueDefaultValue = 11, //does NOT allow DataType changes
    /// <summary>
    /// Copy carries LastValue into CurrentValue and then into DefaultValue.
    /// </summary>
    Copy = 12,                        //copies any content from LastValue to CurrValue to DefaultValue
    ModifyForUsageInViewer, SapUpdateOnlyDefault, SapUpdateOnlyCurrent, SapUpdateOnlyDatatype,
    SapUpdateAllExceptDefault, SapUpdateAllExceptCurrent, SapUpdateDatatype, SapUpdateOnly,
    SapUpdatePathOnly, SapModify, SapDelete, SapModifyOnlyIfAbsent
  }

  public enum
    EConfigValueType
  {
    /// <summary>
    /// Chooses which of the three stored values is read.
    /// </summary>
    Current,
    Default,
    Last,
    CURRENT = Current, DEFAULT = Default, LAST_CURRENT = Last
  }

  /// <summary>
  /// Possible values of causers of last ConfigurationError
  /// The causer defines the type of exception for a ConfigElement
  /// </summary>
  public enum
    EConfigErrorCauser
  {
    /// <summary>
    /// Records which part of an element caused the last configuration error.
    /// </summary>
    ConfigName,     // fuer ungueltigen ConfigName in ConfigList.Hashtable[ ConfigName ], zb keine Kennung vorhanden, ergo find( "" )
    CurrentValue,   // fuer ungültige Typkonvertierung von CurrValue aufgrund von DataType aus Save
    DataType,       // fuer ungültige Typkonvertierung von CurrValue aufgrund von DataType aus Konstruktor und State Inkonsistenz
    DefaultValue,   // fuer ungültige Typkonvertierung von DefaultValue aufgrund von DataType aus Save
    None,
    NamingError, CurrentValueError, DefaultValueError, CfgErr_Name, CfgErr_Value, CfgErr_Datatype,
    CfgErr_DefaultValue, DataTypeError
  }

  /// <summary>
  /// Generic event handler restricted to EventArgs types.
  /// </summary>
  public delegate void
    ConfigurationEventHandler<in T>( object sender, T e ) where T : EventArgs;

  public interface
    IAppDataConfig
  {
    /// <summary>
    /// Gives access to the roaming part of the application data configuration.
    /// </summary>
    IAppDataRoamingConfig Roaming
    {
      get;
    }
  }

  public interface
    IAppDataRoamingConfig
  {
    /// <summary>
    /// Akzeptiert schnelle Zugriff für einzelne Werte des roaming config element
    /// </summary>
    /// <param name="aKey">String - nach diesem Key wird der Wert abgefragt</param>
    /// <returns>String - der Wert</returns>
    string GetValue( string aKey );

    /// <summary>
    /// Akzeptiert schnellen Zugriff zum schreiben in das roaming config element
    /// </summary>
    /// <param name="aKey">String - der key </param>
    /// <param name="aValue">String - der neue Wert der zum Schlüssel einzutragen ist</param>
    void SetValue( string aKey, string aValue );

    /// <summary>
    /// Writes several key and value pairs in one call.
    /// </summary>
    void SetValue( System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> aKeyValuePairs );
  }

  /// <summary>
  /// Every value is held as a string and read according to DataType.
  /// </summary>
  public interface
    IConfigElement
  {
    //Read/Write
    DateTime? ChangingDate
    {
      get; set;
    }

    string CurrentValue
    {
      get; set;
    }

    /// <summary>
    /// Nullable DataType and UpdateMode leave both unset until assigned.
    /// </summary>
    EConfigDataType? DataType
    {
      get; set;
    }

    string DefaultValue
    {
      get; set;
    }

    string LastValue
    {
      get; set;
    }

    string PropertyName
    {
      get; set;
    }

    EConfigurationUpdateMode? UpdateMode
    {
      get; set;
    }

    /// <summary>
    /// LockItem marks an element as locked.
    /// </summary>
    bool LockItem
    {
      get; set;
    }
  }

  public interface
    IConfigElementFactory
  {
    /// <summary>
    /// The overloads add a current value and an update mode; the generic U is the value type before
    /// it is stored as a string.
    /// </summary>
    IConfigElement CreateConfigElement<U>( string aConfigElementName, EConfigDataType m_ConfigDataType, U aDefaultValue );
    IConfigElement CreateConfigElement<U>( string aConfigElementName, EConfigDataType aConfigDataType, U aDefaultValue, U aCurrentValue );
    IConfigElement CreateConfigElement<U>( string aConfigElementName, EConfigDataType aConfigDataType, U aDefaultValue, U aCurrentValue, EConfigurationUpdateMode? aConfigUpdateMode );
  }
}
