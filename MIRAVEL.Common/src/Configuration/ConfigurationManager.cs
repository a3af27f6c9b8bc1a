using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using MIRAVEL.Common.Configuration.Validation;
using MIRAVEL.Common.Extensions;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Common.Tools;
using log4net;
using Spring.Core;

namespace MIRAVEL.Common.Configuration
{
	/// <summary>
	/// Helper and Manager to get Configurationinformations on a fast an easy way
	/// Use the events to handle events in case of changing a configuration value
	/// </summary>
	public class ConfigurationManager : IConfigurationManager
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		/// <summary>
		/// This cache is static and keyed by file path, so every manager instance that opens the
		/// same path shares one Configuration object. Close() removes the entry for all of them.
		/// </summary>
		protected static IDictionary<string, System.Configuration.Configuration> m_Configurations = new Dictionary<string, System.Configuration.Configuration>();
		protected const string M_CONFIG_KEY_IMPERIAL_SUFFIX = "[imp]";
		private IConfigElementFactory m_ConfigElementFactory;
		private IConfigElementValueConverter m_ConfigElementValueConverter;
		protected IConfigurationUnitSystemHelper m_ConfigurationUnitSystemHelper;
		protected MIRAVELSection m_MIRAVELSection;
		protected string m_AppConfigPath;
		protected object m_LockObj;
		/// <summary>
		/// Datatypes for configelement
		/// </summary>
		protected IDictionary<EConfigDataType, Type> m_Types4ConfigData;
		protected ExeConfigurationFileMap m_ExeConigFileMap;
		private bool m_SuspendSave;
		private int m_SuspendCounter;
		private IConfigurationManagerDatatypeConverter m_ConfigurationManagerDatatypeConverter;
		private static string m_ValidFileName;
		private static Mutex m_SingleInstanceMutex;
		private IAppDataConfig m_AppData;
		public static IConfigurationManager Instance
		{
			get { return Interface.Configuration.ConfigurationManager.Instance; }
		}

		private IConfigElementFactory ConfigElementFactory
		{
			get { return m_ConfigElementFactory ?? (m_ConfigElementFactory = ContainerProvider.Container.GetInstance<IConfigElementFactory>()); }
		}

		private IConfigElementValueConverter ConfigElementValueConverter
		{
			get { return m_ConfigElementValueConverter ?? (m_ConfigElementValueConverter = new ConfigElementValueConverter()); }
		}

		protected virtual IConfigurationUnitSystemHelper ConfigurationUnitSystemHelper
		{
			get
			{
				return m_ConfigurationUnitSystemHelper ?? (m_ConfigurationUnitSystemHelper = ContainerProvider.GetInstance<IConfigurationUnitSystemHelper>());
			}
		}

		#region constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public ConfigurationManager() : this(null, false, false)
		{
		}

		/// <summary>
		/// Constructor, reading the specified config
		/// </summary>
		public ConfigurationManager(string aConfigFile) : this(aConfigFile, false, false)
		{
		}

		protected string m_ConfigFileName = "KIAS.config";

		protected string m_ConfigFileNameViewer = "KIASViewer.config";
		protected string m_WorkingPath = @"D:\MIRAVEL\KIAS";

		/// <summary>
		/// Constructor, reading the configfile specified by path
		/// </summary>
		/// <param name="aConfigFile"></param>
		public ConfigurationManager(string aConfigFile, bool aDoBackup, bool aDoRestore)
		{
			//configure lock object
			m_LockObj = new object();

			//create an empty ExeConfigurationFileMap
			m_ExeConigFileMap = new ExeConfigurationFileMap();

			//fill the datetypes available for configdata
			m_Types4ConfigData = ConfigDataType.GetTypes4ConfigData();

			if (string.IsNullOrEmpty(aConfigFile))
			{
				//open config file from settings
				AppConfigPath = GetConfigFile();
			}
			else
			{   //open config file from parameter
				AppConfigPath = aConfigFile;
			}

			BackupAndRestore(aDoBackup, aDoRestore);
		}

		private void BackupAndRestore(bool aDoBackup, bool aDoRestore)
		{
			if (aDoBackup)
			{
				if (ValidateConfigFile())
					File.Copy(AppConfigPath, AppConfigPath + ".tmp", true);
				else
				{
					bool lBackupFileExists = File.Exists(AppConfigPath + ".tmp");
					if (aDoRestore)
					{
						if (lBackupFileExists)
						{
							File.Copy(AppConfigPath + ".tmp", AppConfigPath, true);
						}
						else if (!IsInitialConfigVersion())
						{
                            // restore kias config from default version
                            string _defaultKiasConfigFilePathand = Path.Combine(Path.GetDirectoryName(AppConfigPath), "KIAS 0.0.0.0.config");
                            if (File.Exists(_defaultKiasConfigFilePathand))
                            {
                                File.Copy(_defaultKiasConfigFilePathand, AppConfigPath, true);
                            }
                            else
                            {
                                File.Delete(AppConfigPath);
                            }
                        }

						// The cached Configuration and section are dropped after the file is
						// replaced on disk. The check below then reads the restored file and not
						// the stale one.
						Close();
					    m_MIRAVELSection = null;
                    }

					if (!ValidateConfigFile())
					{
						if (!aDoRestore || !IsInitialConfigVersion())
							throw new ConfigFileNotFoundException();
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// A file counts as valid only if the MIRAVEL.Configuration section loads and its version
		/// is not 0.0.0.0. A file at the initial version is treated as a template rather than a
		/// usable configuration.
		/// </summary>
		private bool ValidateConfigFile()
		{
			return MIRAVELSection != null && !IsInitialConfigVersion();
		}

		private bool IsInitialConfigVersion()
		{
			var initialConfigVersion = new Version(0, 0, 0, 0);
			return MIRAVELSection != null && MIRAVELSection.Version == initialConfigVersion;
		}

		#region properties

		/// <summary>
		/// Get the current configuration
		/// </summary>
		public System.Configuration.Configuration Configuration
		{
			get
			{
				// The Configuration object is opened on first use and cached per path. Changing
				// AppConfigPath later switches to another entry; it does not reopen the old one.
				if (!m_Configurations.ContainsKey(AppConfigPath))
				{
					System.Configuration.Configuration lConfig = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(m_ExeConigFileMap, ConfigurationUserLevel.None);
					m_Configurations[AppConfigPath] = lConfig;
				}

				return m_Configurations[AppConfigPath];
			}
		}

		public void Close()
		{
			if (m_Configurations.ContainsKey(AppConfigPath))
			{
				m_Configurations.Remove(AppConfigPath);
			}
		}

		/// <summary>
		/// Get the loaded config section
		/// </summary>
		public MIRAVELSection MIRAVELSection
		{
			get
			{
				// The section is loaded lazily and kept for this instance. If the load fails it
				// stays null, and the next access tries to load it again.
				if (m_MIRAVELSection == null)
				{   //load program configuration
					m_MIRAVELSection = GetMIRAVELSection();
				}

				return m_MIRAVELSection;
			}
		}

		/// <summary>
		/// Holds the fully qualified name of the config file
		/// </summary>
		public string AppConfigPath
		{
			get { return m_AppConfigPath; }
			set
			{   //store specified path
				m_AppConfigPath = value;
				//set path into filemap
				m_ExeConigFileMap.ExeConfigFilename = m_AppConfigPath;
				//set random values, we need only the config file to work in
				m_ExeConigFileMap.RoamingUserConfigFilename = "XXX";
				m_ExeConigFileMap.LocalUserConfigFilename = "XXX";
			}
		}

		/// <summary>
		/// Holds the fully qualified name of the config file
		/// </summary>
		public string ConfigFileName
		{
			get { return m_ConfigFileName; }
			set { m_ConfigFileName = value; }
		}

		public string ConfigFileNameViewer
		{
			get { return m_ConfigFileNameViewer; }
			set { m_ConfigFileNameViewer = value; }
		}

		/// <summary>
		/// Holds the working path
		/// </summary>
		public string WorkingPath
		{
			get { return m_WorkingPath; }
			// Setting the working path recomputes AppConfigPath. GetConfigFile rereads the exe
			// configuration and overwrites this value when that configuration has a
			// ConfigurationManager section.
			set
			{
				m_WorkingPath = value;
				AppConfigPath =  GetConfigFile();
				m_MIRAVELSection = null;
			}
		}

		#endregion

		#region events

		/// <summary>
		/// Eventhandler for current value changed of an element, uses ConfigurationEventHandler with
		/// CurrentValueChangedEventArgs generic specification
		/// </summary>
		public event ConfigurationEventHandler<CurrentValueChangedEventArgs> CurrentValueChanged;

		/// <summary>
		/// Eventhandler for removed element of an element, uses ConfigurationEventHandler with
		/// ElementRemovedEventArgs generic specification
		/// </summary>
		public event ConfigurationEventHandler<ElementRemovedEventArgs> ElementRemoved;

		/// <summary>
		/// Eventhandler for added element of an element, uses ConfigurationEventHandler with
		/// ElementAddedEventArgs generic specification
		/// </summary>
		public event ConfigurationEventHandler<ElementAddedEventArgs> ElementAdded;

		#endregion

		#region public interface methods

		/// <summary>
		/// Add an element with values and validation
		/// </summary>
		/// <param name="sender">object of sender</param>
		/// <param name="aElement2Add">element to save</param>
		/// <param name="aValidate">shall be validated (true, false)</param>
		/// <returns></returns>
		public bool AddElement(object sender, IConfigElement aElement2Add, bool aValidate)
		{
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			// Validation rejects an empty name, a duplicate name, a null or unconvertible default,
			// an unconvertible non-empty current value, and a missing data type. On rejection
			// nothing is saved and the error texts are discarded. Use the public
			// ValidateAddElement overload to get them.
			bool lResult = false;
			bool lValidate = aValidate;
			lock (m_LockObj)
			{
				if (lValidate)
				{
					if (ValidateAddElement(aElement2Add))
					{
						lResult = true;
						SaveConfigElementInConfigFile(sender, aElement2Add);
					}
				}
				else //no validation
				{
					SaveConfigElementInConfigFile(sender, aElement2Add);
					lResult = true;
				}
				if (log.IsDebugEnabled)
					log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");

				return lResult;
			}
		}

		/// <summary>
		/// Adds a dynamically created config element to the configfile and sets all element values in the config file
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="aElement2Add"></param>
		private void SaveConfigElementInConfigFile(object sender, IConfigElement aElement2Add)
		{
			MIRAVELSection.Elements.Add(aElement2Add);

			OnElementAdded(sender, new ElementAddedEventArgs(aElement2Add.PropertyName, aElement2Add.DefaultValue, aElement2Add.CurrentValue, aElement2Add.DataType.Value));

			//save
			MIRAVELSection.Configuration.Save(ConfigurationSaveMode.Minimal);

			//refresh
			System.Configuration.ConfigurationManager.RefreshSection("MIRAVEL.Configuration");

			// The element's LockItem flag is cleared after saving.
			aElement2Add.LockItem = false;
		}

		/// <summary>
		/// Generic function to add an parameter with validation
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="aConfigElementName"></param>
		/// <param name="aDefaultValue"></param>
		/// <param name="aValidate"></param>
		/// <returns></returns>
		public bool AddElement<U>(object sender, string aConfigElementName, U aDefaultValue, bool aValidate)
		{
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			bool lResult = false;
			IConfigElement lAddElement = null;
			try
			{   //evaluate datatype
				// If no data type can be derived from the default value, nothing is added and the
				// result is false. Configuration errors are logged, not rethrown.
				EConfigDataType? lDataType = ConfigDataType.GetConfigDataType<U>(aDefaultValue);
				if (lDataType.HasValue)
				{
					//create configelement depending on type of current value
					lAddElement = ConfigElementFactory.CreateConfigElement<U>(aConfigElementName, lDataType.Value, aDefaultValue);
					//chain origin
					lResult = AddElement(sender, lAddElement, aValidate);
				}
			}
			catch (ConfigurationErrorsException lEx)
			{
				log.Fatal(MethodBase.GetCurrentMethod().Name, lEx);
			}

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");
			return lResult;
		}

		/// <summary>
		/// Generic function to add an parameter with validation
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="aConfigElementName"></param>
		/// <param name="aDefaultValue"></param>
		/// <param name="aCurrentValue"></param>
		/// <param name="aValidate"></param>
		/// <returns></returns>
		public bool AddElement<U>(object sender, string aConfigElementName, U aDefaultValue, U aCurrentValue, bool aValidate)
		{
			return AddElement<U>(sender, aConfigElementName, aDefaultValue, aCurrentValue, aValidate, null);
		}

		/// <summary>
		/// Generic function to add an parameter with validation
		/// </summary>
		/// <param name="aSender"></param>
		/// <param name="aConfigElementName"></param>
		/// <param name="aDefaultValue"></param>
		/// <param name="aCurrentValue"></param>
		/// <param name="aValidate"></param>
		/// <param name="aConfigUpdateMode"></param>
		/// <returns></returns>
		public bool AddElement<U>(object aSender, string aConfigElementName, U aDefaultValue, U aCurrentValue, bool aValidate,
		                          EConfigurationUpdateMode? aConfigUpdateMode)
		{
			log.Debug(MethodBase.GetCurrentMethod()?.Name + " (Enter)");

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod()?.Name + " (Enter)");

			bool lResult = false;
			try
			{   //evaluate datatype based on default value
				// For a null default such as default(U) from SetValueBase, the type is taken from
				// the current value instead.
				EConfigDataType? lDataType = ConfigDataType.GetConfigDataType<U>(aDefaultValue);
				if (!lDataType.HasValue) //try evaluate based on current value
					lDataType = ConfigDataType.GetConfigDataType<U>(aCurrentValue);

				if (lDataType.HasValue)
				{
					//create configelement depending on type of current value
					IConfigElement lAddElement = ConfigElementFactory.CreateConfigElement<U>(aConfigElementName, lDataType.Value, aDefaultValue,
					                                                                         aCurrentValue, aConfigUpdateMode);
					//chain origin
					lResult = AddElement(aSender, lAddElement, aValidate);
				}

				if (log.IsDebugEnabled)
					log.Debug(MethodBase.GetCurrentMethod()?.Name + " (Leave)");

				return lResult;
			}
			catch (ConfigurationErrorsException lEx)
			{
				throw lEx;
			}
		}

		/// <summary>
		/// Convert.ChangeType works for enums whose value fits into an int. Larger values make the
		/// conversion throw.
		/// </summary>
		private int? ConvertEnumsToInt<U>(U aEnumValue)
		{
			var intValue = (int)Convert.ChangeType(aEnumValue, typeof(int));
			return intValue;
		}

		/// <summary>
		/// Use this function to override the altering behaviour of AddElement, ChangeElementValue.
		/// Function should be used if you want to change multiple configitems like overwriting
		/// a configfile with another config during runtime.
		/// The function's count from 1..x, means it has be called at least 
		/// twice with SuspendSave first and ResumeSave later in any case!
		/// </summary>
		public void SuspendSave()
		{
			m_SuspendSave = true;
			m_SuspendCounter++;
		}

		/// <summary>
		/// Resumes an depricated save identified by resume 0
		/// </summary>
		public void ResumeSave()
		{
			m_SuspendCounter--;
			if (m_SuspendCounter <= 0)
			{
				m_SuspendCounter = 0;
				m_SuspendSave = false;
				SaveAndRefreshSection();
			}
		}

		/// <summary>
		/// While saving is suspended, changes stay in memory only. ResumeSave writes them all in a
		/// single save.
		/// </summary>
		private void SaveAndRefreshSection()
		{
			if (!m_SuspendSave)
			{   //save
				Configuration.Save(ConfigurationSaveMode.Minimal);

				//refresh
				System.Configuration.ConfigurationManager.RefreshSection("MIRAVEL.Configuration");
			}
		}

		/// <summary>
		/// Change Element Value
		/// </summary>
		/// <param name="aCaller"></param>
		/// <param name="aConfigElementName"></param>
		/// <param name="aNewValue"></param>
		/// <returns></returns>
		public bool ChangeElementValue<U>(object aCaller, string aConfigElementName, U aNewValue)
		{
			bool lResult = false;
			try
			{
				if (log.IsDebugEnabled)
					log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

				lock (m_LockObj)
				{
					//read current element
					ConfigElement lCurrentElement = MIRAVELSection.Elements[aConfigElementName];
					// An unknown name, or an element without a data type, is left unchanged and
					// gives false.
					if (lCurrentElement != null)
					{   //load the current value for change
						if (lCurrentElement.DataType != null)
						{
							//convert from current generic type to string type
							string lNew2Set = ConfigElementValueConverter.ElementsDataTypeValueToString(aNewValue, lCurrentElement.DataType.Value);

							//go on if: the conversion has a valid result and the string(value) is new, means changed
							if (ConfigElementValueConverter.CanConvertElementsStringValue2ElementsDataTypeValue(lNew2Set, lCurrentElement.DataType.Value) &&
							    lCurrentElement.CurrentValue != lNew2Set)
							{//save new time, string store format
								// The previous string is kept as LastValue and the change is
								// stamped with the local time. CurrentValueChangedEventArgs
								// reports both values.
								string lLastValue = lCurrentElement.CurrentValue;

								lCurrentElement.CurrentValue = lNew2Set;
								lCurrentElement.LastValue = lLastValue;
								lCurrentElement.ChangingDate = DateTime.Now;

								// Saving happens before the event, so listeners that reread the
								// file see the new value. While saving is suspended, they see it
								// only in memory.
								SaveAndRefreshSection();

								//kick the reciever with modified event to update its values
								OnCurrentValueChanged(aCaller, new CurrentValueChangedEventArgs(lCurrentElement.PropertyName,
								                                                                lCurrentElement.CurrentValue,
								                                                                lCurrentElement.LastValue,
								                                                                lCurrentElement.ChangingDate.Value));
								lResult = true;
							}
						}
					}

					if (log.IsDebugEnabled)
						log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");

					return lResult;
				}
			}
			catch (ConfigurationErrorsException lEx)
			{
				throw lEx;
			}
		}

		/// <summary>
		/// Method to Set the element's configuration mode
		/// </summary>
		/// <param name="aCaller"></param>
		/// <param name="aConfigElementName"></param>
		/// <param name="aConfigUpdateMode"></param>
		private void SetElementUpdateMode(object aCaller, string aConfigElementName, EConfigurationUpdateMode? aConfigUpdateMode)
		{
			try
			{
				if (log.IsDebugEnabled)
					log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

				lock (m_LockObj)
				{
					//read current element
					ConfigElement lAltered = MIRAVELSection.Elements[aConfigElementName];
					if (lAltered != null && aConfigUpdateMode.HasValue)
					{
						if (lAltered.UpdateMode != aConfigUpdateMode)
						{//save new update mode
							lAltered.UpdateMode = aConfigUpdateMode;

							//save
							Configuration.Save(ConfigurationSaveMode.Minimal);

							//refresh
							System.Configuration.ConfigurationManager.RefreshSection("MIRAVEL.Configuration");
						}
					}

					if (log.IsDebugEnabled)
						log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");
				}
			}
			catch (ConfigurationErrorsException lEx)
			{
				throw lEx;
			}
		}

		/// <summary>
		/// Method to remove the update mode of the specified config element
		/// </summary>
		/// <param name="aConfigElementName"></param>
		public void RemoveElementUpdateMode(string aConfigElementName)
		{
			try
			{
				if (log.IsDebugEnabled)
					log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

				lock (m_LockObj)
				{
					//read current element
					ConfigElement lAltered = MIRAVELSection.Elements[aConfigElementName];
					if (lAltered != null && lAltered.UpdateMode != null)
					{//save new update mode
						lAltered.UpdateMode = null;

						//save
						Configuration.Save(ConfigurationSaveMode.Minimal);

						//refresh
						System.Configuration.ConfigurationManager.RefreshSection("MIRAVEL.Configuration");
					}

					if (log.IsDebugEnabled)
						log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");
				}
			}
			catch (ConfigurationErrorsException lEx)
			{
				throw lEx;
			}
		}

		public void SetValue<U>(IConfigurationParamProperties aConfigurationParamProperties, U aNewValue)
		{
			var configKey = CreateConfigurationKeyForCurrentUnitSystem(aConfigurationParamProperties);

			//handle special treatment for enums even if it appears not intuitive here;
			//all of the code would be more straightforward if the enums values were passed here already as ints ...
			if (aNewValue is Enum)
			{
				int? intValue = ConvertEnumsToInt(aNewValue);
				if (intValue != null)
				{
					SetValueBase(configKey, intValue);
				}

				return;
			}

			SetValueBase(configKey, aNewValue);
		}

		/// <summary>
		/// Settings that depend on the unit system (IsUnique == false) are stored under a separate
		/// key when the current system is imperial. For example, "Speed" becomes "Speed[imp]".
		/// Metric and unique settings use the bare key. A null parameter gives a null key.
		/// </summary>
		private string CreateConfigurationKeyForCurrentUnitSystem(IConfigurationParamProperties aConfigParam)
		{
			if (aConfigParam == null)
				return null;
			var configKey = aConfigParam.ConfigurationKey;
			if (aConfigParam.IsUnique == false)
			{
				return EUnitSystem.Imperial == CurrentUnitSystem ? configKey + M_CONFIG_KEY_IMPERIAL_SUFFIX : configKey;
			}
			return configKey;
		}

		public void SetValueWithUpdateMode<U>(IConfigurationParamProperties aConfigurationParamProperties, U aNewValue,
		                                      EConfigurationUpdateMode? aConfigUpdateMode)
		{
			var configKey = CreateConfigurationKeyForCurrentUnitSystem(aConfigurationParamProperties);
			SetValueWithUpdateMode<U>(configKey, aNewValue, aConfigUpdateMode);
		}

		/// <summary>
		/// An existing element gets its value and its update mode changed separately, and each
		/// change can save the file. A new element is created with the mode already set.
		/// </summary>
		public void SetValueWithUpdateMode<U>(string aConfigElementName, U aNewValue, EConfigurationUpdateMode? aConfigUpdateMode)
		{
			if (ElementExists(aConfigElementName))
			{   //change values
				ChangeElementValue(this, aConfigElementName, aNewValue);
				SetElementUpdateMode(this, aConfigElementName, aConfigUpdateMode);
			}
			else
			{   //insert new config
				AddElement(this, aConfigElementName, default(U), aNewValue, false, aConfigUpdateMode);
			}
		}

		public void SetValue<U>(string aConfigElementName, U aNewValue)
		{
			//handle special treatment for enums even if it appears not intuitive here;
			//all of the code would be more straightforward if the enums values were passed here already as ints ...
			if (aNewValue is Enum)
			{
				int? intValue = ConvertEnumsToInt(aNewValue);
				if (intValue != null)
				{
					SetValueBase(aConfigElementName, intValue);
				}

				return;
			}
			SetValueBase(aConfigElementName, aNewValue);
		}

		/// <summary>
		/// This is an upsert. An existing element has its current value changed. A missing element
		/// is added without validation, with default(U) as its default value, so the data type is
		/// inferred from the current value when the default does not yield one.
		/// </summary>
		private void SetValueBase<U>(string aConfigElementName, U aNewValue)
		{
			if (ElementExists(aConfigElementName))
			{   //change values
				ChangeElementValue(this, aConfigElementName, aNewValue);
			}
			else
			{   //insert new config
				AddElement(this, aConfigElementName, default(U), aNewValue, false);
			}
		}

		/// <summary>
		/// Check if an config element exists
		/// </summary>
		/// <param name="aConfigElementName"></param>
		/// <returns></returns>
		public bool ElementExists(string aConfigElementName)
		{
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			bool lReturn;
			if (!string.IsNullOrEmpty(aConfigElementName))
			{
				lReturn = MIRAVELSection.Elements[aConfigElementName] != null;
			}
			else
				lReturn = false;

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");

			return lReturn;
		}
		
		/// <summary>
		/// This tries up to three fallbacks in order: the stored value (current, else default) for
		/// the current unit system; the parameter's built-in default for the current system; and
		/// the metric built-in default. Every failure is logged and the next step is tried. The
		/// method returns false with default(T) only if all three throw.
		/// </summary>
		public bool TryGetValue<T>(IConfigurationParamProperties aParamProperties, out T aValue)
		{
			try
			{
				aValue = (T) GetValue(aParamProperties);
				return true;
			}
			catch (Exception e)
			{
				log.ErrorException(e);
			}

			try
			{
				aValue = (T) aParamProperties.GetDefaultValue(CurrentUnitSystem);
				return true;
			}
			catch (Exception e)
			{	
				log.ErrorException(e);
			}
			
			try
			{
				aValue = (T) aParamProperties.GetDefaultValue(EUnitSystem.Metric);
				return true;
			}
			catch (Exception e)
			{	
				log.ErrorException(e);
			}
			
			aValue = default(T);
			return false;
		}
		
		public object GetValue(IConfigurationParamProperties aParamProperties)
		{
			if (aParamProperties == null)
				return null;

			object lValue = GetValueFromConfig(aParamProperties);
			lValue = ConfigurationManagerDatatypeConverter.ConvertToDatatype(lValue, aParamProperties.DataType);
			return lValue;
		}

		/// <summary>
		/// T must match exactly the element type mapped from the parameter's data type. Otherwise
		/// TypeMismatchException is thrown before the file is read.
		/// </summary>
		public T GetValue<T>(IConfigurationParamProperties aParamProperties)
		{
			if (aParamProperties == null)
				return default (T);

			var dataType = aParamProperties.DataType;
            Type elementType = ConfigDataType.GetElementType(dataType);

			if(elementType != typeof(T))
				throw new TypeMismatchException();

			return (T)ConfigurationManagerDatatypeConverter.ConvertToDatatype(GetValueFromConfig(aParamProperties), dataType);
		}
		
		/// <summary>
		/// The current value is used when there is one. Otherwise the stored default is used, and
		/// after that the parameter's built-in default for the current unit system.
		/// </summary>
		private object GetValueFromConfig(IConfigurationParamProperties aParamProperties)
		{
			var paramName = CreateConfigurationKeyForCurrentUnitSystem(aParamProperties);

			object lValue = GetCurrentValue(paramName) ?? GetDefaultValue(aParamProperties);
			return lValue;
		}
		
		/// <summary>
		/// Get a value
		/// </summary>
		/// <param name="aConfigElementName"></param>
		public object GetValue(string aConfigElementName)
		{
			object lValue = GetCurrentValue(aConfigElementName);
			if (lValue == null)
				lValue = GetDefaultValue(aConfigElementName);
			return lValue;
		}

		private IConfigurationManagerDatatypeConverter ConfigurationManagerDatatypeConverter
		{
			get
			{
				return m_ConfigurationManagerDatatypeConverter ??
				       (m_ConfigurationManagerDatatypeConverter = ContainerProvider.GetInstance<IConfigurationManagerDatatypeConverter>());
			}
		}

		/// <summary>
		/// Enums are stored as ints (see SetValue). A stored value is accepted only if it is a
		/// boxed int that names a defined member of TEnum. Anything else, or a TEnum that is not an
		/// enum, returns aDefaultEnumValue.
		/// </summary>
		public TEnum GetValueAsEnum<TEnum>(string aConfigElementName, TEnum aDefaultEnumValue = default(TEnum))
			where TEnum : struct, IConvertible
		{
			TEnum result = aDefaultEnumValue;
			if (typeof(TEnum).IsEnum)
			{
				var configValue = (GetValue(aConfigElementName) as int?);
				if (configValue != null && Enum.IsDefined(typeof(TEnum), configValue))
				{
					result = (TEnum)Enum.Parse(typeof(TEnum), configValue.Value.ToString());
				}
			}

			return result;
		}

		/// <summary>
		/// Get a value
		/// </summary>
		/// <param name="aConfigElementName"></param>
		/// <param name="aDefaultValue"></param>
		public object GetValue(string aConfigElementName, object aDefaultValue)
		{
			object lValue = GetValue(aConfigElementName);
			if (lValue == null)
				lValue = aDefaultValue;

			return lValue;
		}

		/// <summary>
		/// Get the current value of a specified element
		/// </summary>
		/// <param name="aConfigElementName"></param>
		public object GetCurrentValue(string aConfigElementName)
		{
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			//call central method
			object lValue = GetSpecificValue(aConfigElementName, EConfigValueType.Current);

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");

			return lValue;
		}

		/// <summary>
		/// Get the current value of a specified element
		/// </summary>
		/// <param name="aParamProperties"></param>
		/// <returns></returns>
		public object GetCurrentValue(IConfigurationParamProperties aParamProperties)
		{
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			object lValue = null;

			if (aParamProperties != null )
			{
				var paramName = CreateConfigurationKeyForCurrentUnitSystem(aParamProperties);
				lValue = GetSpecificValue(paramName, EConfigValueType.Current);
			}

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");

			return lValue;
		}

		/// <summary>
		/// Central method to get the specific value of an parameter
		/// </summary>
		/// <param name="aConfigElementName"></param>
		/// <param name="aValueType"></param>
		protected object GetSpecificValue(string aConfigElementName, EConfigValueType aValueType)
		{
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			object lValue = null;
			if (MIRAVELSection != null)
			{
				IConfigElement lElement = MIRAVELSection.Elements[aConfigElementName];
				if (lElement != null)
				{   //load altered item
					try
					{
						lValue = ConfigElementValueConverter.ConvertElementsStringValue2ElementsDataTypeValue(lElement, aValueType);
					}
					catch (FormatException lEx)
					{
						throw lEx;
					}
					catch (InvalidCastException lEx)
					{
						throw lEx;
					}
					catch (ArgumentNullException lEx)
					{
						throw lEx;
					}
					catch (Exception lEx)
					{
						throw lEx;
					}
				}
			}

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");

			return lValue;
		}

		/// <summary>
		/// Get default value of an config element
		/// </summary>
		/// <param name="aConfigElementName"></param>
		public object GetDefaultValue(string aConfigElementName)
		{
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			object lValue = GetSpecificValue(aConfigElementName, EConfigValueType.Default);

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");

			return lValue;
		}

		/// <summary>
		/// Get default value of an config element
		/// </summary>
		/// <param name="aConfigurationParamProperties"></param>
		public object GetDefaultValue(IConfigurationParamProperties aConfigurationParamProperties)
		{
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			var paramName = CreateConfigurationKeyForCurrentUnitSystem(aConfigurationParamProperties);

			object lValue = GetSpecificValue(paramName, EConfigValueType.Default);
			if (lValue == null)
			{
				lValue = aConfigurationParamProperties.GetDefaultValue(CurrentUnitSystem);
			}
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");

			return lValue;
		}

		public object GetDefaultValueFromConfigurationParamProperties(string aConfigKey)
		{
			IConfigurationParamProperties configParams =
				ConfigurationParamPropertiesHelper.GetConfigurationParamProperties(aConfigKey);
			if (configParams != null)
			{
				return GetDefaultValue(configParams);
			}

			return null;
		}

		/// <summary>
		/// Get last value of an config element
		/// </summary>
		/// <param name="aConfigElementName"></param>
		public object GetLastValue(string aConfigElementName)
		{
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			object lValue = GetSpecificValue(aConfigElementName, EConfigValueType.Last);

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");

			return lValue;
		}

		/// <summary>
		/// Get complete config element 
		/// </summary>
		/// <param name="aConfigElementName"></param>
		public IConfigElement GetConfigElement(string aConfigElementName)
		{
			if (MIRAVELSection != null && MIRAVELSection.Elements != null && MIRAVELSection.Elements[aConfigElementName] != null)
				return (IConfigElement)MIRAVELSection.Elements[aConfigElementName];
			else
				return null;
		}

		/// <summary>
		/// Get complete config element 
		/// </summary>
		/// <param name="aPartOfConfigName"></param>
		public IList<IConfigElement> GetConfigElementsByPartOfConfigName(string aPartOfConfigName)
		{
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			IList<IConfigElement> lElementCollection = new List<IConfigElement>();
			if (MIRAVELSection != null && MIRAVELSection.Elements != null)
			{
				foreach (ConfigElement lElement in MIRAVELSection.Elements)
				{
					if (lElement.PropertyName.Contains(aPartOfConfigName))
						lElementCollection.Add(lElement);
				}
			}

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");

			return lElementCollection;
		}

		/// <summary>
		/// Create bindable List for databinding
		/// </summary>
		/// <returns></returns>
		public IBindingList GetConfigElementList()
		{
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			IList<IConfigElement> lList = new List<IConfigElement>();
			IBindingList lElementCollection = new BindingList<ConfigElement>();

			if (MIRAVELSection != null && MIRAVELSection.Elements != null)
			{
				foreach (ConfigElement lElement in MIRAVELSection.Elements)
				{
					lList.Add(lElement);
					lElementCollection.Add(lElement);
				}
			}

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");

			return lElementCollection;
		}

		/// <summary>
		/// Get the changedate of an element
		/// </summary>
		/// <param name="aConfigElementName"></param>
		public DateTime? GetChangingDate(string aConfigElementName)
		{
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			DateTime? lChangingDate = null;
			if (MIRAVELSection != null)
			{
				ConfigElement lElement = MIRAVELSection.Elements[aConfigElementName];
				if (lElement != null)
				{   //load current item
					lChangingDate = (DateTime?) lElement.ChangingDate;
				}
			}

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");

			return lChangingDate;
		}

		/// <summary>
		/// Remove config element
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="aConfigElementName"></param>
		public bool RemoveConfigurationElement(object sender, string aConfigElementName)
		{
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			ConfigElementCollection lConfigCollection;
			bool lResult = false;
			lock (m_LockObj)
			{
				//collection
				lConfigCollection = MIRAVELSection.Elements;
				ConfigElement lElementToDelete = lConfigCollection[aConfigElementName];
				if (lElementToDelete != null)
				{   //return element object
					lConfigCollection.Remove(lElementToDelete);

					//save
					Configuration.Save();

					//refresh
					System.Configuration.ConfigurationManager.RefreshSection("MIRAVEL.Configuration");

					//kick the reciever with modified event to update its values
					OnElementRemoved(sender, new ElementRemovedEventArgs(aConfigElementName));

					lResult = true;
				}
			}

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");

			return lResult;
		}

		/// <summary>
		/// Validate the configuration against a xsd scheme
		/// </summary>
		public void ValidateConfig()
		{
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			XMLValidator lValidator = new XMLValidator();
			string lName2Validate, lValidationName, lXMLName;

			//collection
			using (System.Xml.XmlReader lReader = System.Xml.XmlReader.Create(Configuration.FilePath))
			{
				if (lReader.ReadToFollowing("MIRAVEL.Configuration"))
				{
					lXMLName = lReader.GetAttribute("configSource");
					string lPath = Configuration.FilePath.Substring(0, Configuration.FilePath.LastIndexOf(@"\"));
					lValidationName = lXMLName.Substring(0, lXMLName.LastIndexOf(@".")) + ".xsd";
					lXMLName = lPath + @"\" + lXMLName;
					lValidationName = lPath + @"\" + lValidationName;
					lValidator.Validate(lXMLName, lValidationName);
				}
			}

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");
		}

		/// <summary>
		/// Validate if adding an element is correct
		/// </summary>
		/// <param name="aConfigName"></param>
		/// <param name="aDefaultValue"></param>
		/// <param name="aCurrentValue"></param>
		/// <param name="aDataType"></param>
		/// <param name="aErrorDic"></param>
		public bool ValidateAddElement(string aConfigName, string aDefaultValue, string aCurrentValue, EConfigDataType? aDataType,
		                               out IDictionary<EConfigErrorCauser, string> aErrorDic)
		{
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			IDictionary<EConfigErrorCauser, string> lErrorDic = new Dictionary<EConfigErrorCauser, string>();
			string lErrorText;
			bool lResult = true;

			//check property name
			if ((aConfigName == null) | (aConfigName == ""))
			{
				lErrorText = string.Format("Es muß ein Name für den Konfigurationsparamter vergeben werden");
				lErrorDic.Add(EConfigErrorCauser.NamingError, lErrorText);
				lResult = false;
			}
			else if (CheckName4Double(aConfigName))
			{
				lErrorText = string.Format(@"Der Name für den Konfigurationsparamter '{0}' ist
                  bereits vergeben!", aConfigName);
				lErrorDic.Add(EConfigErrorCauser.NamingError, lErrorText);
				lResult = false;
			}

			//default must be typable
			if (aDefaultValue == null)
			{
				lErrorText = string.Format(@"Es muss ein Standard-Wert vom Typ angegeben werden!");
				lErrorDic.Add(EConfigErrorCauser.DefaultValueError, lErrorText);
				lResult = false;
			}
			else if (aDataType.HasValue && !ConfigElementValueConverter.CanConvertElementsStringValue2ElementsDataTypeValue(aDefaultValue, aDataType.Value))
			{
				lErrorText = string.Format(@"Der Standard-Wert muss vom Typ {0} sein!", aDataType);
				lErrorDic.Add(EConfigErrorCauser.DefaultValueError, lErrorText);
				lResult = false;
			}

			//current must be typable

			//CurrentValue may be empty
			if (!string.IsNullOrEmpty(aCurrentValue))
			{
				if (aDataType.HasValue && !ConfigElementValueConverter.CanConvertElementsStringValue2ElementsDataTypeValue(aCurrentValue, aDataType.Value))
				{
					lErrorText = string.Format(@"Der aktuelle Wert muss vom Typ {0} sein!", aDataType);
					lErrorDic.Add(EConfigErrorCauser.CurrentValueError, lErrorText);
					lResult = false;
				}
			}

			//datatype is necessary
			if (!aDataType.HasValue)
			{
				lErrorText = string.Format(@"Der Datentyp muss gesetzt sein!");
				lErrorDic.Add(EConfigErrorCauser.DataTypeError, lErrorText);
				lResult = false;
			}

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");

			aErrorDic = lErrorDic;
			return lResult;
		}

		/// <summary>
		/// Validate if changing an element is correct 
		/// </summary>
		/// <param name="aPropertyName"></param>
		/// <param name="aValue2Validate"></param>
		/// <param name="aErrorDic"></param>
		public bool ValidateChangeElement(string aPropertyName, string aValue2Validate, out IDictionary<EConfigErrorCauser, string> aErrorDic)
		{
			string lErrorText;
			bool lResult = true;

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			IDictionary<EConfigErrorCauser, string> lErrorDic = new Dictionary<EConfigErrorCauser, string>();

			if (ElementExists(aPropertyName))
			{   //check current value must be correct type
				//CurrentValue may not be empty
				if (string.IsNullOrEmpty(aValue2Validate))
				{
					lErrorText = string.Format(@"Der aktuelle Wert muss gesetzt werden!");
					lErrorDic.Add(EConfigErrorCauser.CurrentValueError, lErrorText);
					lResult = false;
				}
				else /*aValue2Validate value may not be empty*/
				{   //load altered item
					IConfigElement lElement = GetConfigElement(aPropertyName);
					if (lElement != null)
					{
						if (lElement.DataType != null)
						{
							if (!ConfigElementValueConverter.CanConvertElementsStringValue2ElementsDataTypeValue(aValue2Validate, lElement.DataType.Value))
							{
								lErrorText = string.Format(@"Der aktuelle Wert des Konfigurationsparameters {1} muss vom Typ {0} sein!", lElement.DataType,
								                           lElement.PropertyName);
								lErrorDic.Add(EConfigErrorCauser.CurrentValueError, lErrorText);
								lResult = false;
							}
						}
					}
				}
			}
			else
			{
				lErrorText = string.Format(@"Der Konfigurationsparameter mit dem Namen {0} ist nicht in der Konfiguratiosndatei vorhanden!", aPropertyName);
				lErrorDic.Add(EConfigErrorCauser.NamingError, lErrorText);
				lResult = false;
			}

			aErrorDic = lErrorDic;

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");

			return lResult;
		}

		/// <summary>
		/// Validate using IConfigElement
		/// </summary>
		/// <param name="aAddElement2Check"></param>
		/// <param name="aErrorDic"></param>
		public bool ValidateAddElement(IConfigElement aAddElement2Check, out IDictionary<EConfigErrorCauser, string> aErrorDic)
		{
			return ValidateAddElement(aAddElement2Check.PropertyName, aAddElement2Check.DefaultValue, aAddElement2Check.CurrentValue,
			                          aAddElement2Check.DataType, out aErrorDic);
		}

		/// <summary>
		/// Returns full path to the temporary kias config file
		/// </summary>
		/// <returns></returns>
		public static string GetKiasConfigTmpFilename()
		{
			string tmpKiasConfigPath = "";

			ConfigurationManagerSection lSection = (ConfigurationManagerSection)System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).Sections["ConfigurationManager"];
			if (lSection != null)
			{
				tmpKiasConfigPath = Path.Combine(EnvironmentHelper.ExpandEnvironmentVariables(lSection.ConfigPath), lSection.ConfigFileName + ".tmp");
			}
			return tmpKiasConfigPath;
		}

		/// <summary>
		/// Returns full path to the kias config file, created from the config directory
		/// </summary>
		/// <returns></returns>
		public static string GetKiasConfigFilmenameFromWorkingDir()
		{
			string configFilename = ReadConfigFileName();
			string configPath = ReadWorkingPath();

			return GetKiasConfigFromWorkingDir(configFilename, configPath);
		}

		public void ReadConfigFileNameAndWorkingPath()
		{
			ConfigurationManagerSection lSection = (ConfigurationManagerSection) System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).Sections["ConfigurationManager"];
			if (lSection != null)
			{
				ConfigFileName = lSection.ConfigFileName;
				// The working path is written to the field, not through WorkingPath. The setter
				// would call GetConfigFile again, which calls back into this method.
				m_WorkingPath = EnvironmentHelper.ExpandEnvironmentVariables(lSection.ConfigPath);
			}
		}

		private void ConfigFileNameMultiStart()
		{
			string lConfigFileNameAbsoluteKiasApplication = Path.Combine(WorkingPath, ConfigFileName);

			// The file name is picked only once per process, because the mutex and m_ValidFileName
			// are static. Later calls reuse the name already chosen and do not probe again.
			if (m_SingleInstanceMutex == null)
			{
				FileInfo lKiasConfigFile = new FileInfo(lConfigFileNameAbsoluteKiasApplication);
				m_ValidFileName = lKiasConfigFile.FullName;
				
				int multiStartCount = 1;
				bool mutexExists;
				//create mutex for each
				do
				{
					if (multiStartCount != 1)
					{
						m_ValidFileName = Path.Combine(Path.GetDirectoryName(lKiasConfigFile.FullName),
									Path.GetFileNameWithoutExtension(lKiasConfigFile.FullName) + string.Format("Client{0}", multiStartCount) +
									Path.GetExtension(lKiasConfigFile.FullName));
					}
					
					++multiStartCount;

					// The mutex from a name that was already taken is released before the next
					// name is tried. Only the mutex for the chosen name stays open.
					m_SingleInstanceMutex?.Close();
					// Backslashes are replaced with dots so the full path becomes a single mutex
					// name. For example, C:\a\b.config becomes C:.a.b.config.
					var mutexName = m_ValidFileName.Replace(@"\", ".");
					m_SingleInstanceMutex = new Mutex(false, mutexName, out mutexExists);
				} while (!mutexExists);
			}
			
			// A client copy starts from the base file, but only the first time it is needed. An
			// existing client file is never overwritten.
			if(!File.Exists(m_ValidFileName))
			{
				//copy if not exists to new file
				if (File.Exists(lConfigFileNameAbsoluteKiasApplication))
				{
					File.Copy(lConfigFileNameAbsoluteKiasApplication, m_ValidFileName);
				}
			}
			
			//remove path and set only name
			ConfigFileName = Path.GetFileName(m_ValidFileName);
		}

		/// <summary>
		/// Returns the kias configfile name from the configuration file
		/// </summary>
		/// <returns></returns>
		public static string ReadConfigFileName()
		{
			string aConfigFileName = "";

			ConfigurationManagerSection lSection = (ConfigurationManagerSection) System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).Sections["ConfigurationManager"];
			if (lSection != null)
			{
				aConfigFileName = lSection.ConfigFileName;
			}
			return aConfigFileName;
		}

		public static string ReadWorkingPath()
		{
			string aConfigPath = "";

			ConfigurationManagerSection lSection = (ConfigurationManagerSection) System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).Sections["ConfigurationManager"];
			if (lSection != null)
			{
				aConfigPath = lSection.ConfigPath;
			}
			return aConfigPath;
		}

		#endregion

		/// <summary>
		/// Every access asks the unit system helper, so it is read from configuration each time and
		/// is not cached here. Keys built by CreateConfigurationKeyForCurrentUnitSystem follow the
		/// system in effect at that moment.
		/// </summary>
		public EUnitSystem CurrentUnitSystem
		{
			get { return ConfigurationUnitSystemHelper.GetUnitSystemFromConfig(); }
			set
			{
				ConfigurationUnitSystemHelper.SetUnitSystemInConfig(value);
			}
		}

		#region private/protected methods

		/// <summary>
		/// Overrides ConfigurationManager's ability to locate the configuration file used to look up settings using the
		/// assembly configuration file if it exists
		/// </summary>
		/// <returns></returns>
		protected string GetConfigFile()
		{
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			ReadConfigFileNameAndWorkingPath();

			string configFileName = ConfigFileName;
			string configPath = WorkingPath;

			string aAppPath = string.Empty;
			string aConfigFile = null;

			Assembly aCurrentEntryAssembly = Assembly.GetEntryAssembly();
			Assembly aCurrentAssembly = Assembly.GetExecutingAssembly();
			aAppPath = Path.GetDirectoryName(aCurrentAssembly.Location);

			var skipNormalBehaviourBecauseSoftcontrol =
				AppDomain.CurrentDomain.GetAssemblies().Where(a => a.FullName.Contains("MIRAVELSoftControl")).Any();

			if ((aCurrentEntryAssembly == null) && !skipNormalBehaviourBecauseSoftcontrol)
			{
				aConfigFile = Path.GetDirectoryName(aCurrentAssembly.Location);
				aConfigFile = Path.Combine(aConfigFile, configFileName);
			}
			else
			{
				//read from working dir
				aConfigFile = GetKiasConfigFromWorkingDir(configFileName, configPath);

				//read from app dir
				if (!File.Exists(aConfigFile))
				{
					aConfigFile = GetKiasConfigFromAppDir(configFileName, aAppPath);
				}

				//read from user dir
				if (!File.Exists(aConfigFile))
				{
					aConfigFile = GetKiasConfigFrommUserDir(configFileName);
				}

				var muttForKIAS = File.Exists(aConfigFile);
			}

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");

			return aConfigFile;
		}

		private static string GetKiasConfigFrommUserDir(string configFileName)
		{
			string KIASwUsersDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

			string KIASwDir = Path.Combine(KIASwUsersDir, @"MIRAVEL\KIAS");

			return Path.Combine(KIASwDir, configFileName);
		}

		private static string GetKiasConfigFromAppDir(string configFileName, string appPath)
		{
			return Path.Combine(appPath, configFileName);
		}

		private static string GetKiasConfigFromWorkingDir(string configFileName, string workingPath)
		{
			return Path.Combine(workingPath, configFileName);
		}

		/// <summary>
		/// Validate if adding an element is correct
		/// </summary>
		/// <param name="aAddElement2Check"></param>
		private bool ValidateAddElement(IConfigElement aAddElement2Check)
		{
			IDictionary<EConfigErrorCauser, string> lErrorDic = new Dictionary<EConfigErrorCauser, string>();
			return ValidateAddElement(aAddElement2Check.PropertyName, aAddElement2Check.DefaultValue, aAddElement2Check.CurrentValue,
			                          aAddElement2Check.DataType, out lErrorDic);
		}

		/// <summary>
		/// Check for name conflict
		/// </summary>
		/// <param name="aConfigName2Check"></param>
		protected bool CheckName4Double(string aConfigName2Check)
		{
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			bool lFound = false;
			if (MIRAVELSection.Elements[aConfigName2Check] != null)
				lFound = true;

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");

			return lFound;
		}

		/// <summary>
		/// Loads the value from the MIRAVEL ConfigurationManager
		/// </summary>
		private MIRAVELSection GetMIRAVELSection()
		{
			MIRAVELSection lSection = null;
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			try
			{
				// A missing file name is turned into an exception. The empty catch below swallows
				// it, along with any load error, so callers receive a null section instead of an
				// exception.
				if (m_ExeConigFileMap.ExeConfigFilename == null)
					throw new FileNotFoundException(resConfigMessageText.ConfigFileNotFound);

				lSection = Configuration.GetSection("MIRAVEL.Configuration") as MIRAVELSection;
			}
			catch (Exception )
			{
			}

			// The section keeps a reference to its owning Configuration. Code that only has the
			// section, such as SaveConfigElementInConfigFile and MergeConfig, saves through it.
			if (lSection != null)
				lSection.Configuration = Configuration;

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");

			return lSection;
		}

		/// <summary>
		/// Raise the event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		protected virtual void OnCurrentValueChanged(object sender, CurrentValueChangedEventArgs args)
		{
			RaiseEvent(sender, CurrentValueChanged, args);
		}

		/// <summary>
		/// Raise the event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		protected virtual void OnElementAdded(object sender, ElementAddedEventArgs args)
		{
			RaiseEvent(sender, ElementAdded, args);
		}

		/// <summary>
		/// Raise the event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		protected virtual void OnElementRemoved(object sender, ElementRemovedEventArgs args)
		{
			RaiseEvent(sender, ElementRemoved, args);
		}

		/// <summary>
		/// Raise the event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		/// <param name="aEvent"></param>
		protected void RaiseEvent<T>(object sender, ConfigurationEventHandler<T> aEvent, T args) where T : EventArgs
		{
			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

			Delegate handler = aEvent;
			if (handler != null)
			{
				// Each subscriber is called one at a time so that a subscriber whose Target is the
				// sender is skipped. The component that made a change is not notified of its own
				// change, while every other listener is. Handlers get this manager as the sender,
				// not the original caller.
				foreach (ConfigurationEventHandler<T> d in handler.GetInvocationList())
				{
					// Skip if target is sender
					if (d.Target != sender)
					{
						try
						{
							d.Invoke(this, args);
						}
						catch (Exception lEx)
						{
							throw lEx;
						}
					}
				}
			}

			if (log.IsDebugEnabled)
				log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)");
		}

        /// <summary>
        /// Merges new XML-Config into the current KIASConfig.
        /// </summary>
        /// <returns></returns>
        public bool MergeConfig()
        {
            bool lResult = false;

            string lAppConfigPath = AppConfigPath;
            var lUpdateConfig = string.Format("{0}.Update", lAppConfigPath);

            if (File.Exists(lUpdateConfig))
            {
                try
                {
                    //get current config
                    MIRAVELSection lCurrentMIRAVELSection = GetMIRAVELSection();

                    //the merge config
                    MIRAVELSection lMergeConfigMIRAVELSection = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap() { ExeConfigFilename = lUpdateConfig, RoamingUserConfigFilename = "XXX", LocalUserConfigFilename = "XXX" }, ConfigurationUserLevel.None).GetSection("MIRAVEL.Configuration") as MIRAVELSection;

                    //load the version into config and check if merging is neccessary
                    if (lMergeConfigMIRAVELSection.Version > lCurrentMIRAVELSection.Version)
                    {
                        //create backup of config file
                        BackupConfigFile(lCurrentMIRAVELSection.Version);

                        //remove elements that are not supported anymore and add new elements
                        foreach (ConfigElement lElement in lMergeConfigMIRAVELSection.Elements)
                        {
                            #region select by updatemode

                            // Elements from the update that carry an update mode are handled by
                            // mode, and each handled case skips the generic add at the end with
                            // continue. Elements without a mode are only added when missing, so
                            // existing user values are kept.
                            EConfigurationUpdateMode? lUpdateMode = lElement.UpdateMode;
                            if (lUpdateMode.HasValue)
                            {   //this is a special case!!!
                                switch (lUpdateMode.Value)
                                {
                                    case EConfigurationUpdateMode.SapUpdateOnlyDefault:
                                    case EConfigurationUpdateMode.SapUpdateOnlyCurrent:
                                    case EConfigurationUpdateMode.SapUpdateOnlyDatatype:
                                    case EConfigurationUpdateMode.ModifyForUsageInViewer:
                                    case EConfigurationUpdateMode.SapUpdateAllExceptDefault:
                                    case EConfigurationUpdateMode.SapUpdateAllExceptCurrent:
                                    case EConfigurationUpdateMode.SapUpdateDatatype:
                                    case EConfigurationUpdateMode.SapUpdateOnly:
                                    case EConfigurationUpdateMode.SapUpdatePathOnly:
                                        // Elements are matched by IndexOf against the current
                                        // collection. For a match, only the fields named by the
                                        // mode are copied, and a new current value gets a fresh
                                        // change date. An element not yet present is added as it
                                        // is, with its update mode cleared.
                                        if (lCurrentMIRAVELSection.Elements.IndexOf(lElement) != -1)
                                        {//this element is already there so take the values depending on the update mode
                                            ConfigElement lWorkElement = lCurrentMIRAVELSection.Elements[lElement.PropertyName];
                                            switch (lElement.UpdateMode)
                                            {
                                                case EConfigurationUpdateMode.SapUpdateOnlyDefault:
                                                    lWorkElement.DefaultValue = lElement.DefaultValue;
                                                    break;
                                                case EConfigurationUpdateMode.SapUpdateOnlyCurrent:
                                                    lWorkElement.CurrentValue = lElement.CurrentValue;

                                                    //save new time, string store format
                                                    lWorkElement.ChangingDate = DateTime.Now;
                                                    break;
                                                case EConfigurationUpdateMode.SapUpdateOnlyDatatype:
                                                    lWorkElement.DataType = lElement.DataType;
                                                    break;
                                                case EConfigurationUpdateMode.SapUpdateAllExceptCurrent:
                                                case EConfigurationUpdateMode.SapUpdateDatatype:
                                                    lWorkElement.DataType = lElement.DataType;
                                                    lWorkElement.DefaultValue = lElement.DefaultValue;
                                                    break;
                                                case EConfigurationUpdateMode.ModifyForUsageInViewer:
                                                case EConfigurationUpdateMode.SapUpdateAllExceptDefault:
                                                    lWorkElement.DataType = lElement.DataType;
                                                    lWorkElement.CurrentValue = lElement.CurrentValue;

                                                    //save new time, string store format
                                                    lWorkElement.ChangingDate = DateTime.Now;
                                                    break;
                                                case EConfigurationUpdateMode.SapUpdateOnly:
                                                case EConfigurationUpdateMode.SapUpdatePathOnly:
                                                    lWorkElement.CurrentValue = lElement.CurrentValue;
                                                    lWorkElement.DefaultValue = lElement.DefaultValue;

                                                    //save new time, string store format
                                                    lWorkElement.ChangingDate = DateTime.Now;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            lElement.UpdateMode = null;
                                            lCurrentMIRAVELSection.Elements.Add(lElement);
                                        }
                                        continue;
                                    // The existing element is removed and the update's element is
                                    // inserted in full, replacing every field. The update's
                                    // instance keeps its update mode when no element was present.
                                    case EConfigurationUpdateMode.SapModify:
                                        if (lCurrentMIRAVELSection.Elements.IndexOf(lElement) != -1)
                                        {   //remove before insert, updated (copied) element must be a different object
                                            lCurrentMIRAVELSection.Elements.Remove(lElement);
                                            lElement.UpdateMode = null;
                                        }

                                        //set new time, string store format
                                        lElement.ChangingDate = DateTime.Now;

                                        lCurrentMIRAVELSection.Elements.Add(lElement);

                                        continue;
                                    case EConfigurationUpdateMode.SapDelete:
                                        if (lCurrentMIRAVELSection.Elements.IndexOf(lElement) != -1)
                                        {
                                            lCurrentMIRAVELSection.Elements.Remove(lElement);
                                        }
                                        continue;
                                    // Here the update element's DefaultValue holds the name of an
                                    // existing element. The new element takes that element's
                                    // values and type and is added only if it is absent and the
                                    // source exists. The source element stays in the file.
                                    case EConfigurationUpdateMode.SapModifyOnlyIfAbsent:

                                        //do not add if already there!
                                        if (lCurrentMIRAVELSection.Elements.IndexOf(lElement) == -1)
                                        {//get element names which are affected

                                            IConfigElement lElement2Rename = GetConfigElement(lElement.DefaultValue);
                                            if(lElement2Rename ==  null)
                                                continue;

                                            //change the element values and datatypes
                                            lElement.CurrentValue = lElement2Rename.CurrentValue;
                                            lElement.DefaultValue = lElement2Rename.DefaultValue;
                                            lElement.DataType = lElement2Rename.DataType;

                                            //set new time, string store format
                                            lElement.ChangingDate = DateTime.Now;

                                            //reset the update mode
                                            lElement.UpdateMode = null;

                                            lCurrentMIRAVELSection.Elements.Add(lElement);

                                            //other handling like renaming or removing the config element should be moved to a custom handling inside the method LoadUserConfig
                                            //until this point the old config element still exists besides the new config element
                                        }
                                        continue;
                                    default:
                                        break;
                                }
                            }
                            #endregion select by updatemode

                            //otherwise: copy elements not currently existing anyway to handle newly available config elements in the main config.
                            if (lCurrentMIRAVELSection.Elements.IndexOf(lElement) == -1)
                            {
                                lCurrentMIRAVELSection.Elements.Add(lElement);
                            }
                        }
                        // After merging, the listed address keys get ModifyForUsageInViewer where
                        // they have no mode yet. The next merge then updates their data type and
                        // current value from the update file.
                        SetPropertyThatCausesUseInViewer4SpecialElements(lCurrentMIRAVELSection);
                        lResult = true;

                        //save version
                        lCurrentMIRAVELSection.Version = lMergeConfigMIRAVELSection.Version;

                        //save
                        lCurrentMIRAVELSection.Configuration.Save();

                        //refresh
                        System.Configuration.ConfigurationManager.RefreshSection("MIRAVEL.Configuration");
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    throw;
                }
            }
            return lResult;
        }

		private static void SetPropertyThatCausesUseInViewer4SpecialElements(MIRAVELSection aCurrentMIRAVELSection)
		{
			IList<string> lSpecialPropertiesNames = DefineConfigKeysToShowValueInViewer();

			foreach (ConfigElement lElement in aCurrentMIRAVELSection.Elements)
			{
				if (lElement.UpdateMode == null && lSpecialPropertiesNames.Contains(lElement.PropertyName))
				{
					lElement.UpdateMode = EConfigurationUpdateMode.ModifyForUsageInViewer;
				}
			}
		}

		private static IList<string> DefineConfigKeysToShowValueInViewer()
		{
			var result = new List<string>()
			{
				Interface.Configuration.ConfigurationManager.Keys.Application.Address.Company,
				Interface.Configuration.ConfigurationManager.Keys.Application.Address.Street,
				Interface.Configuration.ConfigurationManager.Keys.Application.Address.StreetNumber,
				Interface.Configuration.ConfigurationManager.Keys.Application.Address.City,
				Interface.Configuration.ConfigurationManager.Keys.Application.Address.PostalCode
			};
			return result;
		}

		/// <summary>
		/// Create a backup of the current configfile with the loaded version number padded
		/// </summary>
		/// <param name="version"></param>
		private void BackupConfigFile(Version version)
		{
			string lNewCopy = string.Format(@"{0}\{1} {2}{3}", Path.GetDirectoryName(AppConfigPath), Path.GetFileNameWithoutExtension(AppConfigPath), version,
			                                Path.GetExtension(AppConfigPath));

			if (File.Exists(lNewCopy))
			{
				int count = 0;

				string[] files = Directory.GetFiles(Path.GetDirectoryName(AppConfigPath), Path.GetFileNameWithoutExtension(lNewCopy) + @"_*.config");

				do
				{
					count++;
					lNewCopy = string.Format(@"{0}\{1} {2}_{3}{4}", Path.GetDirectoryName(AppConfigPath), Path.GetFileNameWithoutExtension(AppConfigPath),
					                         version, (files.Length + count), Path.GetExtension(AppConfigPath));
				} while (File.Exists(lNewCopy));
			}

			//copy to backup file name
			File.Copy(AppConfigPath, lNewCopy);
		}

		#endregion

		public Version ConfigVersion
		{
			get
			{
				MIRAVELSection lCurrentMIRAVELSection = GetMIRAVELSection();
				return lCurrentMIRAVELSection.Version;
			}
			set
			{
				MIRAVELSection lCurrentMIRAVELSection = GetMIRAVELSection();

				//save version
				lCurrentMIRAVELSection.Version = value;

				//save
				lCurrentMIRAVELSection.Configuration.Save();

				//refresh
				System.Configuration.ConfigurationManager.RefreshSection("MIRAVEL.Configuration");
			}
		}

		/// <summary>
		/// This method does no merging and always reports success.
		/// </summary>
		public bool MergeUserConfig()
		{
			return true;
		}

		public IAppDataConfig AppData
		{
			get { return m_AppData ?? (m_AppData = new AppDataConfig()); }
		}

		/// <summary>
		/// These are per-user values stored in ApplicationData\MIRAVEL\KIAS\kias_roaming.config,
		/// separate from the main settings file. They are plain string pairs in an
		/// appSettings-style section named MIRAVEL.
		/// </summary>
		private class AppDataConfig : IAppDataConfig
		{
			private IAppDataRoamingConfig m_Roaming;

			public IAppDataRoamingConfig Roaming
			{
				get { return m_Roaming ?? (m_Roaming = new RoamingConfig()); }
			}

			private class RoamingConfig : IAppDataRoamingConfig
			{
				private const string SECTION_NAME = "MIRAVEL";

				private System.Configuration.Configuration m_Configuration;
				private AppSettingsSection m_Section;

				private System.Configuration.Configuration Configuration
				{
					get
					{
						if (m_Configuration == null)
						{
							var fileMap = new ExeConfigurationFileMap();
							fileMap.ExeConfigFilename = GetConfigFilePath();
							m_Configuration = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
						}
						return m_Configuration;
					}
				}

				/// <summary>
				/// The section is created in memory if the file does not have it. It is written
				/// only on the next SetValue.
				/// </summary>
				private AppSettingsSection Section
				{
					get
					{
						if (m_Section == null)
						{
							m_Section = Configuration.GetSection(SECTION_NAME) as AppSettingsSection;
							if (m_Section == null)
							{
								m_Section = new AppSettingsSection();
								Configuration.Sections.Add(SECTION_NAME, m_Section);
							}
						}
						return m_Section;
					}
				}

				private string GetConfigFilePath()
				{
					var roamingPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
					var appPath = Path.Combine(roamingPath, SECTION_NAME);
					var kiasAppPath = Path.Combine(appPath, "KIAS");
					var configFilePath = Path.Combine(kiasAppPath, "kias_roaming.config");
					return configFilePath;
				}

				public string GetValue(string aKey)
				{
					if (string.IsNullOrEmpty(aKey))
						return null;

					return Section.Settings[aKey]?.Value;
				}

				/// <summary>
				/// Save mode Modified writes only the changed settings. A null or empty key is
				/// ignored, but the save still runs.
				/// </summary>
				public void SetValue(string aKey, string aValue)
				{
					UpdateSection(aKey, aValue);
					Configuration.Save(ConfigurationSaveMode.Modified);
				}

				/// <summary>
				/// All pairs are applied first and then saved once. A later duplicate key
				/// overwrites an earlier one.
				/// </summary>
				public void SetValue(IEnumerable<KeyValuePair<string, string>> aKeyValuePairs)
				{
					if (aKeyValuePairs == null)
						return;

					foreach (var keyValuePair in aKeyValuePairs)
					{
						UpdateSection(keyValuePair.Key, keyValuePair.Value);
					}

					Configuration.Save(ConfigurationSaveMode.Modified);
				}

				private void UpdateSection(string aKey, string aValue)
				{
					if (string.IsNullOrEmpty(aKey))
						return;

					var section = Section;
					if (section == null)
						return;

					// New keys are added and existing keys are overwritten, so a key never appears
					// twice in the section.
					if (section.Settings[aKey] == null)
					{
						section.Settings.Add(aKey, aValue);
					}
					else
					{
						section.Settings[aKey].Value = aValue;
					}
				}
			}
		}
	}
}
