/*
 * Holds the global access point to the configuration service, and a tree of nested static classes
 * that spell out configuration keys. Instance returns an explicitly assigned
 * IConfigurationManager, or else resolves one by name from ContainerProvider on every read. Keys
 * turns class and member names into dotted key strings, mostly through nameof, so the text of a
 * key follows the identifiers that produce it. Some entries instead return
 * IConfigurationParamProperties objects that bundle the key with an EConfigDataType and a default:
 * a single value, a metric/imperial pair, or a value with a unit. The private CreateConfigParam
 * wrappers build these by forwarding to ConfigurationParamPropertiesHelper. Callers take a key or
 * parameter object from here and hand it to the manager; nothing in this code reads or writes
 * stored values itself.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.UnitSystem;
using System;

namespace MIRAVEL.Common.Interface.Configuration
{
    /// <summary>
    /// A static facade, so callers reach the manager through Instance instead of keeping their own
    /// reference. Assigning Instance redirects every later read, while code that already copied the
    /// old reference keeps using it.
    /// </summary>
    public static class ConfigurationManager
    {
        /// <summary>
        /// Override slot behind Instance. It stays null until the setter runs, and while it is null
        /// every read of Instance falls through to the container lookup.
        /// </summary>
        private static IConfigurationManager m_Instance;

        /// <summary>
        /// The getter never caches what the container returns. Each read made while no override is
        /// set performs a fresh named lookup, so whether repeated reads share one manager depends
        /// entirely on how the container registered the name. Assigning null brings back container
        /// resolution.
        /// </summary>
        public static IConfigurationManager Instance
        {
            get
            {
                // The ?? gives an assigned instance priority over the container. The lookup uses
                // the literal registration name, not just the type, so the container registration
                // must use exactly that string or resolution fails there.
                return m_Instance ?? ContainerProvider.Container.GetInstance<IConfigurationManager>("ConfigurationManager");
            }
            set
            {
                // There is no validation and no locking. The last assignment wins, and null is
                // accepted and simply re-enables the container fallback on the next read.
                m_Instance = value;
            }
        }

        /// <summary>
        /// Key catalogue with two kinds of members. String (occasionally object) members give only
        /// the dotted key, and the caller supplies type and default. IConfigurationParamProperties
        /// members bundle key, EConfigDataType and default through the wrappers below. Because
        /// nameof supplies most key segments, renaming a class or member changes the stored key
        /// text unless that segment is written as a literal.
        /// </summary>
        public static class Keys
        {
            /// <summary>
            /// Reorders arguments for the helper. Entries here write (key, type, default), while
            /// this helper overload takes (key, default, type). This overload serves entries whose
            /// single default applies to both unit systems, for example the Int entry with default
            /// 7 under Database.Update.MultiClient.
            /// </summary>
            private static IConfigurationParamProperties CreateConfigParam(string aConfigurationKey, EConfigDataType aDataType, object aDefaultValue)
            {
                return ConfigurationParamPropertiesHelper.CreateConfigParam(aConfigurationKey, aDefaultValue, aDataType);
            }

            /// <summary>
            /// Overload for a default given as a delegate. The Func is cast to object and passed to
            /// the same helper overload as an ordinary default, so the delegate object itself, not
            /// its result, becomes the default value handed over. A lambda argument binds here;
            /// literals and other values bind to the object overload above.
            /// </summary>
            private static IConfigurationParamProperties CreateConfigParam(string aConfigurationKey, EConfigDataType aDataType, Func<object> aDefaultValue)
            {
                return ConfigurationParamPropertiesHelper.CreateConfigParam(aConfigurationKey, (object)aDefaultValue, aDataType);
            }

            /// <summary>
            /// Attaches an EUnits unit to a single default. C# picks this overload over the
            /// metric/imperial one whenever the fourth argument is an EUnits value, because an
            /// exact enum match beats the boxing conversion to object. A call of the form (key,
            /// Double, 0.5, EUnits.m) therefore lands here with unit m.
            /// </summary>
            private static IConfigurationParamProperties CreateConfigParam(string aConfigurationKey, EConfigDataType aDataType, object aDefaultValue, EUnits aUnit)
            {
                return ConfigurationParamPropertiesHelper.CreateConfigParam(aConfigurationKey, aDefaultValue, aDataType, aUnit);
            }

            /// <summary>
            /// Forwards in the helper's own (key, type, default) order, unlike the plain wrappers,
            /// which swap type and default. Entries that use it include dialog geometry, splitter
            /// positions and a few GUI flags. What changes in the resulting object compared with
            /// CreateConfigParam is decided by ConfigurationParamPropertiesHelper.
            /// </summary>
            private static IConfigurationParamProperties CreateConfigParamUnique(string aConfigurationKey, EConfigDataType aDataType, object aDefaultValue)
            {
                return ConfigurationParamPropertiesHelper.CreateConfigParamUnique(aConfigurationKey, aDataType, aDefaultValue);
            }

            /// <summary>
            /// Separate defaults for the metric and imperial unit systems. Two plain values select
            /// this overload. A pair of nulls selects it too, because null converts to object but
            /// not to the non-nullable EUnits parameter of the unit overload.
            /// </summary>
            private static IConfigurationParamProperties CreateConfigParam(string aConfigurationKey, EConfigDataType aDataType, object aDefaultValueMetric, object aDefaultValueImperial)
            {
                return ConfigurationParamPropertiesHelper.CreateConfigParam(aConfigurationKey, aDataType, aDefaultValueMetric, aDefaultValueImperial);
            }

            /// <summary>
            /// Sits directly under Keys, so its key is the bare member name with no dotted prefix.
            /// Both literals carry the d suffix, so the metric default 1 and the imperial default 3
            /// are both passed as boxed doubles.
            /// </summary>
            public static IConfigurationParamProperties DefaultManholeDiameter => CreateConfigParam(nameof(DefaultManholeDiameter), EConfigDataType.Double, 1d, 3d);


            /// <summary>
            /// Keys under the Application prefix. Members are expression-bodied, so each read
            /// rebuilds the interpolated string; the text is the same on every read.
            /// nameof(Application) resolves to this nested class and yields the simple word
            /// Application.
            /// </summary>
            public static class Application
            {
                /// <summary>
                /// Gives Application.MultiClientGuid. nameof emits only the simple identifier,
                /// never the enclosing class path, so every segment of a key has to be written out
                /// in the interpolation.
                /// </summary>
                public static string MultiClientGuid => $"{nameof(Application)}.{nameof(MultiClientGuid)}";
                public static string SearchDirectories => $"{nameof(Application)}.{nameof(SearchDirectories)}";
                public static string SearchDirectoriesRecursive => $"{nameof(Application)}.{nameof(SearchDirectoriesRecursive)}";
                public static string SearchDirectoryDeep => $"{nameof(Application)}.{nameof(SearchDirectoryDeep)}";
                public static string SearchDirectoryExtern => $"{nameof(Application)}.{nameof(SearchDirectoryExtern)}";
                /// <summary>
                /// Uses a literal WorkingPath with a capital P rather than nameof(Workingpath). The
                /// result, Application.WorkingPath, is also the prefix of the nested WorkingPath
                /// class's keys, such as Application.WorkingPath.Gis, so this value and those keys
                /// share one root.
                /// </summary>
                public static string Workingpath => $"{nameof(Application)}.WorkingPath";
                public static string LastStartedProgramVersion => $"{nameof(Application)}.{nameof(LastStartedProgramVersion)}";
                /// <summary>
                /// Bool parameter built with the two-value overload, with false for both metric and
                /// imperial. Each read of the property calls CreateConfigParam again.
                /// </summary>
                public static IConfigurationParamProperties WebViewerExport => CreateConfigParam($"{nameof(Application)}.{nameof(WebViewerExport)}", EConfigDataType.Bool, false, false);
                public static string LengthUnit => $"{nameof(Application)}.{nameof(LengthUnit)}";
                public static string UnitSystem => $"{nameof(Application)}.{nameof(UnitSystem)}";
                public static string LengthCounterHighAccuracy => $"{nameof(Application)}.{nameof(LengthCounterHighAccuracy)}";
                public static string Language => $"{nameof(Application)}.{nameof(Language)}";
                public static string FolderSetupDone => $"{nameof(Application)}.{nameof(FolderSetupDone)}";
                public static string AnyTabPage => $"{nameof(Application)}.{nameof(AnyTabPage)}";
                /// <summary>
                /// Like the members above, this ends in nameof of the member itself, giving
                /// Application.EnableTouchCursor. Renaming the property renames the key.
                /// </summary>
                public static string EnableTouchCursor => $"{nameof(Application)}.{nameof(EnableTouchCursor)}";


                /// <summary>
                /// The middle segment is the literal VideoFullscreen, not nameof, so renaming this
                /// class leaves the key Application.VideoFullscreen.StatusControlVisible unchanged.
                /// </summary>
                public static class VideoFullscreen
                {
                    public static string StatusControlVisible => $"{nameof(Application)}.VideoFullscreen.{nameof(StatusControlVisible)}";
                }


                /// <summary>
                /// Each key has three segments, built from the parent, this class and the member;
                /// for example City yields Application.Address.City.
                /// </summary>
                public static class Address
                {
                    public static string Company => $"{nameof(Application)}.{nameof(Address)}.{nameof(Company)}";
                    public static string Street => $"{nameof(Application)}.{nameof(Address)}.{nameof(Street)}";
                    public static string StreetNumber => $"{nameof(Application)}.{nameof(Address)}.{nameof(StreetNumber)}";
                    public static string PostalCode => $"{nameof(Application)}.{nameof(Address)}.{nameof(PostalCode)}";
                    public static string City => $"{nameof(Application)}.{nameof(Address)}.{nameof(City)}";
                    public static string Phone => $"{nameof(Application)}.{nameof(Address)}.{nameof(Phone)}";
                    public static string Email => $"{nameof(Application)}.{nameof(Address)}.{nameof(Email)}";
                }

                /// <summary>
                /// Start yields Application.FirstStart.Start; inside the property, nameof(Start)
                /// names the property itself.
                /// </summary>
                public static class FirstStart {
                    public static string Start => $"{nameof(Application)}.{nameof(FirstStart)}.{nameof(Start)}";
                }

                /// <summary>
                /// AskProjectNameByImport is a Bool parameter defaulting to false. The nested
                /// Property class adds a fourth segment, as in Application.Project.Property.Tender.
                /// </summary>
                public static class Project {
                    public static IConfigurationParamProperties AskProjectNameByImport => CreateConfigParam($"{nameof(Application)}.{nameof(Project)}.{nameof(AskProjectNameByImport)}", EConfigDataType.Bool, false);

                    public static class Property {
                        public static string Tender => $"{nameof(Application)}.{nameof(Project)}.{nameof(Property)}.{nameof(Tender)}";
                        public static string Codingsystem => $"{nameof(Application)}.{nameof(Project)}.{nameof(Property)}.{nameof(Codingsystem)}";
                        public static string Interfacesystemchoice => $"{nameof(Application)}.{nameof(Project)}.{nameof(Property)}.{nameof(Interfacesystemchoice)}";
                    }
                }

                /// <summary>
                /// Inside this class, nameof(WorkingPath) resolves to the class name, giving keys
                /// such as Application.WorkingPath.Film. They share that prefix with the parent's
                /// Workingpath key.
                /// </summary>
                public static class WorkingPath
                {
                    public static string Gis => $"{nameof(Application)}.{nameof(WorkingPath)}.{nameof(Gis)}";
                    public static string Picture => $"{nameof(Application)}.{nameof(WorkingPath)}.{nameof(Picture)}";
                    public static string Film => $"{nameof(Application)}.{nameof(WorkingPath)}.{nameof(Film)}";
                }

                public static class Extensions
                {
                    /// <summary>
                    /// The first three keys follow the class path, for example
                    /// Application.Extensions.&lt;class&gt;.ImportPath. The last three start with a
                    /// fixed literal root spelled with different casing. They therefore form a
                    /// separate branch in the store and do not move if this class is renamed or
                    /// relocated.
                    /// </summary>
                    public static class MUCockpit
                    {
                        public static string ImportPath => $"{nameof(Application)}.{nameof(Extensions)}.{nameof(MUCockpit)}.{nameof(ImportPath)}";
                        public static string ExportPath => $"{nameof(Application)}.{nameof(Extensions)}.{nameof(MUCockpit)}.{nameof(ExportPath)}";
                        public static string AppPath => $"{nameof(Application)}.{nameof(Extensions)}.{nameof(MUCockpit)}.{nameof(AppPath)}";
                        /// <summary>
                        /// Literal root: this key and the two that follow stay fixed regardless of
                        /// where the class sits, and only their last segment comes from nameof.
                        /// </summary>
                        public static string LastContractId => $"Cleaner.MuCockpit.{nameof(LastContractId)}";
                        public static string SaveToUSB => $"Cleaner.MuCockpit.{nameof(SaveToUSB)}";
                        public static string UseMUCStatistics => $"Cleaner.MuCockpit.{nameof(UseMUCStatistics)}";
                    }
                }

                /// <summary>
                /// Holds only nested classes. All entries below are parameter objects that carry a
                /// type and a default, so a read without a stored value can still fall back on
                /// something.
                /// </summary>
                public static class Network
                {
                    public static class GRPC
                    {
                        /// <summary>
                        /// The key prefix Application.Network.GRPC.&lt;class&gt; comes from nameof
                        /// segments. From PollInterval on, the last segment is a literal that
                        /// differs from the member name. Those keys keep their stored text when
                        /// members are renamed, but a text search for the member name will not find
                        /// them.
                        /// </summary>
                        public static class Evo2IWSM
                        {
                            /// <summary>
                            /// String parameter whose default is a loopback address literal. Like
                            /// every expression-bodied parameter here, each read creates the
                            /// properties through CreateConfigParam again.
                            /// </summary>
                            public static IConfigurationParamProperties ServerAddress => CreateConfigParam($"{nameof(Application)}.{nameof(Network)}.{nameof(GRPC)}.{nameof(Evo2IWSM)}.{nameof(ServerAddress)}", EConfigDataType.String, "127.0.0.1");
                            /// <summary>
                            /// Int parameter with default port 24148; the value is boxed as int
                            /// through the object overload.
                            /// </summary>
                            public static IConfigurationParamProperties Port => CreateConfigParam($"{nameof(Application)}.{nameof(Network)}.{nameof(GRPC)}.{nameof(Evo2IWSM)}.{nameof(Port)}", EConfigDataType.Int, 24148);
                            /// <summary>
                            /// The member PollInterval is stored under the suffix TimeOut. The
                            /// entry is a Double with default 15.
                            /// </summary>
                            public static IConfigurationParamProperties PollInterval => CreateConfigParam($"{nameof(Application)}.{nameof(Network)}.{nameof(GRPC)}.{nameof(Evo2IWSM)}.TimeOut", EConfigDataType.Double, 15);
                            /// <summary>
                            /// The stored suffix StatusIntervall, with a double l, must be kept
                            /// exactly, or values saved earlier are no longer addressed. Double
                            /// with default 5.
                            /// </summary>
                            public static IConfigurationParamProperties StatusInterval => CreateConfigParam($"{nameof(Application)}.{nameof(Network)}.{nameof(GRPC)}.{nameof(Evo2IWSM)}.StatusIntervall", EConfigDataType.Double, 5);
                            /// <summary>
                            /// Stored as NewlyOrderTimeSpan, shorter than the member name. Double
                            /// with default 5.
                            /// </summary>
                            public static IConfigurationParamProperties NewlyCreatedOrderTimeSpan => CreateConfigParam($"{nameof(Application)}.{nameof(Network)}.{nameof(GRPC)}.{nameof(Evo2IWSM)}.NewlyOrderTimeSpan", EConfigDataType.Double, 5);
                            /// <summary>
                            /// Stored as ChunkSize; the member name PollChunkSIze is not part of
                            /// the key. Int with default 10.
                            /// </summary>
                            public static IConfigurationParamProperties PollChunkSIze => CreateConfigParam($"{nameof(Application)}.{nameof(Network)}.{nameof(GRPC)}.{nameof(Evo2IWSM)}.ChunkSize", EConfigDataType.Int, 10);
                            /// <summary>
                            /// The suffix equals the member name but is a literal, so renaming the
                            /// member does not change the key. Double with default 60.
                            /// </summary>
                            public static IConfigurationParamProperties TokenInterval => CreateConfigParam($"{nameof(Application)}.{nameof(Network)}.{nameof(GRPC)}.{nameof(Evo2IWSM)}.TokenInterval", EConfigDataType.Double, 60);
                            /// <summary>
                            /// The suffix Autostart differs only in case from the member name. Bool
                            /// with default false.
                            /// </summary>
                            public static IConfigurationParamProperties AutoStart => CreateConfigParam($"{nameof(Application)}.{nameof(Network)}.{nameof(GRPC)}.{nameof(Evo2IWSM)}.Autostart", EConfigDataType.Bool, false);
                            /// <summary>
                            /// Stored as StartUpDelay, without the prefix in the member name. Int
                            /// with default 5000.
                            /// </summary>
                            public static IConfigurationParamProperties IWSMStartUpDelay => CreateConfigParam($"{nameof(Application)}.{nameof(Network)}.{nameof(GRPC)}.{nameof(Evo2IWSM)}.StartUpDelay", EConfigDataType.Int, 5000);
                        }

                        /// <summary>
                        /// Keys follow the full nameof path. The two address entries share the same
                        /// loopback default. The two ports default to adjacent values: 50055 for
                        /// PortAi and 50054 for PortEvo.
                        /// </summary>
                        public static class AutoCamInspection
                        {
                            /// <summary>
                            /// Bool parameter, default false; the key repeats the member name
                            /// through nameof.
                            /// </summary>
                            public static IConfigurationParamProperties AiControlConfigAvailable => CreateConfigParam($"{nameof(Application)}.{nameof(Network)}.{nameof(GRPC)}.{nameof(AutoCamInspection)}.{nameof(AiControlConfigAvailable)}", EConfigDataType.Bool, false);

                            public static IConfigurationParamProperties ServerAddressAi => CreateConfigParam($"{nameof(Application)}.{nameof(Network)}.{nameof(GRPC)}.{nameof(AutoCamInspection)}.{nameof(ServerAddressAi)}", EConfigDataType.String, "127.0.0.1");
                            public static IConfigurationParamProperties LocalIpAddress => CreateConfigParam($"{nameof(Application)}.{nameof(Network)}.{nameof(GRPC)}.{nameof(AutoCamInspection)}.{nameof(LocalIpAddress)}", EConfigDataType.String, "127.0.0.1");
                            public static IConfigurationParamProperties PortAi => CreateConfigParam($"{nameof(Application)}.{nameof(Network)}.{nameof(GRPC)}.{nameof(AutoCamInspection)}.{nameof(PortAi)}", EConfigDataType.Int, 50055);
                            public static IConfigurationParamProperties PortEvo => CreateConfigParam($"{nameof(Application)}.{nameof(Network)}.{nameof(GRPC)}.{nameof(AutoCamInspection)}.{nameof(PortEvo)}", EConfigDataType.Int, 50054);
                        }

                        /// <summary>
                        /// Three parameters under one nameof-built path: a Bool switch with default
                        /// false, an address and a port.
                        /// </summary>
                        public static class CoPilot
                        {
                            public static IConfigurationParamProperties UseCoPilot => CreateConfigParam($"{nameof(Application)}.{nameof(Network)}.{nameof(GRPC)}.{nameof(CoPilot)}.{nameof(UseCoPilot)}", EConfigDataType.Bool, false);
                            /// <summary>
                            /// The default comes from Environment.MachineName and is evaluated on
                            /// every read of this property. It therefore names the host the process
                            /// runs on at that moment, not a fixed literal.
                            /// </summary>
                            public static IConfigurationParamProperties ServerAddress => CreateConfigParam($"{nameof(Application)}.{nameof(Network)}.{nameof(GRPC)}.{nameof(CoPilot)}.{nameof(ServerAddress)}", EConfigDataType.String, Environment.MachineName);
                            /// <summary>
                            /// The default port 50056 follows the 50054 and 50055 defaults of the
                            /// sibling class above.
                            /// </summary>
                            public static IConfigurationParamProperties Port => CreateConfigParam($"{nameof(Application)}.{nameof(Network)}.{nameof(GRPC)}.{nameof(CoPilot)}.{nameof(Port)}", EConfigDataType.Int, 50056);
                        }
                    }
                }
            }

            /// <summary>
            /// Plain string keys. Callers must supply type and default themselves when they read
            /// these.
            /// </summary>
            public static class SaridaService
            {
                public static string Active => $"{nameof(SaridaService)}.{nameof(Active)}";
                public static string IpAddress => $"{nameof(SaridaService)}.{nameof(IpAddress)}";
                public static string VideoSource => $"{nameof(SaridaService)}.{nameof(VideoSource)}";
            }
            
            /// <summary>
            /// Both members are typed object even though they hold strings. Callers get an object
            /// and need ToString or a cast wherever a string key is expected.
            /// </summary>
            public static class SoftControl
            {
                public static object HorizontalBarPosition => $"{nameof(SoftControl)}.{nameof(HorizontalBarPosition)}";
                public static object VerticalBarPosition => $"{nameof(SoftControl)}.{nameof(VerticalBarPosition)}";
            }

            public static class Recorder
            {
                /// <summary>
                /// Gives Recorder.ConstOverlaytext.Text. The middle segment is a literal with a
                /// lower-case t, and no member corresponds to it.
                /// </summary>
                public static string ConstOverlayText => $"{nameof(Recorder)}.ConstOverlaytext.Text";
            }

            public static class MIRAVELConsole
            {
                /// <summary>
                /// Four flat keys in this class, each the class name followed by the member name;
                /// this one reads &lt;class&gt;.Active.
                /// </summary>
                public static string Active => $"{nameof(MIRAVELConsole)}.{nameof(Active)}";
                public static string AutoDelete => $"{nameof(MIRAVELConsole)}.{nameof(AutoDelete)}";
                public static string BreakpointText => $"{nameof(MIRAVELConsole)}.{nameof(BreakpointText)}";
                public static string BreakpointActive => $"{nameof(MIRAVELConsole)}.{nameof(BreakpointActive)}";
            }

            /// <summary>
            /// UpdateRunning has two segments. The nested classes add a third segment for the
            /// connection kind, for example Database.Remote.ServerName versus
            /// Database.Viewer.ServerName.
            /// </summary>
            public static class Database
            {
                public static string UpdateRunning => $"{nameof(Database)}.{nameof(UpdateRunning)}";
                public static class Firebird
                {
                    /// <summary>
                    /// Three-segment key under the first nested class,
                    /// Database.&lt;class&gt;.RemoteBackupPath.
                    /// </summary>
                    public static string RemoteBackupPath => $"{nameof(Database)}.{nameof(Firebird)}.{nameof(RemoteBackupPath)}";
                }

                /// <summary>
                /// Mostly plain keys. Only UserName and Password are parameter objects with String
                /// defaults, so those two yield a value even when nothing is stored. ServerName,
                /// ServerPort and the others give callers no default.
                /// </summary>
                public static class Remote
                {
                    public static string ServerType => $"{nameof(Database)}.{nameof(Remote)}.{nameof(ServerType)}";
                    public static string ServerName => $"{nameof(Database)}.{nameof(Remote)}.{nameof(ServerName)}";
                    public static string ServerPort => $"{nameof(Database)}.{nameof(Remote)}.{nameof(ServerPort)}";
                    public static string Name => $"{nameof(Database)}.{nameof(Remote)}.{nameof(Name)}";
                    public static string MinPoolSize => $"{nameof(Database)}.{nameof(Remote)}.{nameof(MinPoolSize)}";
                    public static IConfigurationParamProperties UserName => CreateConfigParam($"{nameof(Database)}.{nameof(Remote)}.{nameof(UserName)}", EConfigDataType.String, "SYSDBA");
                    public static IConfigurationParamProperties Password => CreateConfigParam($"{nameof(Database)}.{nameof(Remote)}.{nameof(Password)}", EConfigDataType.String, "masterkey");
                    /// <summary>
                    /// Charset, ClientLibrary and ClientLibraryChanged are plain keys following the
                    /// same Database.Remote prefix.
                    /// </summary>
                    public static string Charset => $"{nameof(Database)}.{nameof(Remote)}.{nameof(Charset)}";
                    public static string ClientLibrary => $"{nameof(Database)}.{nameof(Remote)}.{nameof(ClientLibrary)}";
                    public static string ClientLibraryChanged => $"{nameof(Database)}.{nameof(Remote)}.{nameof(ClientLibraryChanged)}";
                }

                /// <summary>
                /// Only ServerPort, giving Database.Local.ServerPort, which differs from the remote
                /// key only in its middle segment.
                /// </summary>
                public static class Local
                {
                    public static string ServerPort => $"{nameof(Database)}.{nameof(Local)}.{nameof(ServerPort)}";
                }

                /// <summary>
                /// Repeats Remote's key names under Database.Viewer and adds EmptyDatabase.
                /// UserName and Password are plain keys here, so unlike Remote they carry no
                /// defaults.
                /// </summary>
                public static class Viewer
                {
                    public static string ServerType => $"{nameof(Database)}.{nameof(Viewer)}.{nameof(ServerType)}";
                    public static string ServerName => $"{nameof(Database)}.{nameof(Viewer)}.{nameof(ServerName)}";
                    public static string ServerPort => $"{nameof(Database)}.{nameof(Viewer)}.{nameof(ServerPort)}";
                    public static string Name => $"{nameof(Database)}.{nameof(Viewer)}.{nameof(Name)}";
                    public static string EmptyDatabase => $"{nameof(Database)}.{nameof(Viewer)}.{nameof(EmptyDatabase)}";
                    public static string MinPoolSize => $"{nameof(Database)}.{nameof(Viewer)}.{nameof(MinPoolSize)}";
                    public static string UserName => $"{nameof(Database)}.{nameof(Viewer)}.{nameof(UserName)}";
                    public static string Password => $"{nameof(Database)}.{nameof(Viewer)}.{nameof(Password)}";
                    public static string Charset => $"{nameof(Database)}.{nameof(Viewer)}.{nameof(Charset)}";
                }

                public static class Update
                {
                    public static class MultiClient
                    {
                        /// <summary>
                        /// Four-segment key
                        /// Database.Update.MultiClient.DaysIgnoreBlockingProjectEdit; an Int
                        /// parameter with default 7.
                        /// </summary>
                        public static IConfigurationParamProperties DaysIgnoreBlockingProjectEdit => CreateConfigParam($"{nameof(Database)}.{nameof(Update)}.{nameof(MultiClient)}.{nameof(DaysIgnoreBlockingProjectEdit)}", EConfigDataType.Int, 7);
                    }
                }
            }

            /// <summary>
            /// Two plain keys, ObjectDatatransferService.Project and
            /// ObjectDatatransferService.LastActivity.
            /// </summary>
            public static class ObjectDatatransferService
            {
                public static string Project => $"{nameof(ObjectDatatransferService)}.{nameof(Project)}";
                public static string LastActivity => $"{nameof(ObjectDatatransferService)}.{nameof(LastActivity)}";
            }

            public static class RemoteServer
            {
                /// <summary>
                /// Single key RemoteServer.Active.
                /// </summary>
                public static string Active => $"{nameof(RemoteServer)}.{nameof(Active)}";
            }

            /// <summary>
            /// Path gives Export.Path, and RecentPaths is stored as Export.RecentDirectories.
            /// Nested classes do not all extend the Export prefix: Save and I32 start roots of
            /// their own, while Cleaning and Recorder hang under Export.Path.
            /// </summary>
            public static class Export
            {
                public static string Path => $"{nameof(Export)}.{nameof(Path)}";
                public static string RecentPaths => $"{nameof(Export)}.RecentDirectories";


                /// <summary>
                /// Keys start at Save rather than Export.Save, because nameof(Save) yields only the
                /// simple name and no Export segment is written. For example, Path yields
                /// Save.Path.
                /// </summary>
                public static class Save
                {
                    public static string Path => $"{nameof(Save)}.{nameof(Path)}";
                    public static string FilmWanted => $"{nameof(Save)}.{nameof(FilmWanted)}";
                    public static string PicturesWanted => $"{nameof(Save)}.{nameof(PicturesWanted)}";
                    public static string GisfilesWanted => $"{nameof(Save)}.{nameof(GisfilesWanted)}";
                }

                /// <summary>
                /// The root is the literal Save joined to I32 without a dot, as in SaveI32.Path.
                /// FilmWanted is stored as FilmsWanted, with an s.
                /// </summary>
                public static class I32
                {
                    public static string Path => $"Save{nameof(I32)}.{nameof(Path)}";
                    public static string FilmWanted => $"Save{nameof(I32)}.FilmsWanted";
                    public static string PicturesWanted => $"Save{nameof(I32)}.PicturesWanted";
                }

                /// <summary>
                /// Path here is a public static field, not a property. The string is built once
                /// during type initialization and can be reassigned at run time. Inside this class,
                /// nameof(Path) names the field itself, so the value is Export.Path.Cleaning.
                /// </summary>
                public static class Cleaning
                {
                    public static string Path = $"{nameof(Export)}.{nameof(Path)}.{nameof(Cleaning)}";
                }

                /// <summary>
                /// Same pattern as Cleaning. nameof(Recorder) resolves to this nested class, whose
                /// simple name equals Keys.Recorder's, which gives Export.Path.Recorder.
                /// </summary>
                public static class Recorder
                {
                    public static string Path = $"{nameof(Export)}.{nameof(Path)}.{nameof(Recorder)}";
                }

                public static class Report
                {
                    public static class EdgeChart
                    {
                        /// <summary>
                        /// A literal Report segment, giving
                        /// Export.Report.EdgeChart.ImageScalingFactor.
                        /// </summary>
                        public static string ImageScalingFactor => $"{nameof(Export)}.Report.{nameof(EdgeChart)}.{nameof(ImageScalingFactor)}";
                    }
                }
            }

            /// <summary>
            /// Keys here mix two prefixes: nameof(Gui) produces Gui, while several members write
            /// GUI literally. Keep each spelling exactly as written, because moving a key from one
            /// form to the other addresses a different string.
            /// </summary>
            public static class Gui {

                /// <summary>
                /// Upper-case literal prefix: GUI.UseVirtualKeyboard.
                /// </summary>
                public static string UseVirtualKeyboard => $"GUI.{nameof(UseVirtualKeyboard)}";

                /// <summary>
                /// Stored as Gui.ObjectDataTransferHint.Active, a path with no matching class. Both
                /// unit systems default to false.
                /// </summary>
                public static IConfigurationParamProperties DataTransferHintActive => CreateConfigParam($"{nameof(Gui)}.ObjectDataTransferHint.Active", EConfigDataType.Bool, false, false);

                public static class StationList { 
                    /// <summary>
                    /// Upper-case prefix followed by nameof segments:
                    /// GUI.StationList.CodeColumnDisplayMode.
                    /// </summary>
                    public static string CodeColumnDisplayMode => $"GUI.{nameof(StationList)}.{nameof(CodeColumnDisplayMode)}";
                }

                /// <summary>
                /// Most entries use the Unique helper. Both splitter positions default to 160.
                /// Within this one class, some keys start with GUI and others with Gui.
                /// </summary>
                public static class Inspection
                {
                    public static IConfigurationParamProperties OpenRangeDamageListAlwaysVisible => CreateConfigParamUnique($"GUI.{nameof(Inspection)}.{nameof(OpenRangeDamageListAlwaysVisible)}", EConfigDataType.Bool, false);
                    public static IConfigurationParamProperties StationAddRangeDamageEdgeChartSplitterPosition => CreateConfigParamUnique($"GUI.{nameof(Inspection)}.{nameof(StationAddRangeDamageEdgeChartSplitterPosition)}", EConfigDataType.Int, 160);
                    /// <summary>
                    /// The stored spelling is InspektionRangeDamageEdgeChartSplitterPosition, with
                    /// a k, written as a literal separate from the member name.
                    /// </summary>
                    public static IConfigurationParamProperties InspectionRangeDamageEdgeChartSplitterPosition => CreateConfigParamUnique($"GUI.{nameof(Inspection)}.InspektionRangeDamageEdgeChartSplitterPosition", EConfigDataType.Int, 160);
                    /// <summary>
                    /// A plain key with the Gui prefix, unlike its GUI-prefixed siblings.
                    /// </summary>
                    public static string LastOpenTabPage => $"{nameof(Gui)}.{nameof(Inspection)}.{nameof(LastOpenTabPage)}";
                    /// <summary>
                    /// String parameter with default "0", text rather than a number, built through
                    /// the Unique helper under the Gui prefix.
                    /// </summary>
                    public static IConfigurationParamProperties ListStationsAs => CreateConfigParamUnique($"{nameof(Gui)}.{nameof(Inspection)}.{nameof(ListStationsAs)}", EConfigDataType.String, "0");

                    /// <summary>
                    /// Bool Unique parameter, default false, under the upper-case GUI prefix.
                    /// </summary>
                    public static IConfigurationParamProperties EditStationOnChangeManholes => CreateConfigParamUnique($"GUI.{nameof(Inspection)}.{nameof(EditStationOnChangeManholes)}", EConfigDataType.Bool, false);
                }
                

                public static class VirtualKeyboard { 
                    /// <summary>
                    /// Stored as GUI.VirtualKeyboard.ButtonPosition.
                    /// </summary>
                    public static string ButtonPosition => $"GUI.{nameof(VirtualKeyboard)}.{nameof(ButtonPosition)}";
                }

                /// <summary>
                /// Gui.GIS keys. DigitizeSearchRadiusPx is stored as
                /// Gui.GIS.Digitize.SearchRadiusPx, which adds a Digitize segment that has no
                /// class.
                /// </summary>
                public static class GIS {
                    public static string Scales => $"{nameof(Gui)}.{nameof(GIS)}.{nameof(Scales)}";
                    public static string DigitizeSearchRadiusPx => $"{nameof(Gui)}.{nameof(GIS)}.Digitize.SearchRadiusPx";

                    /// <summary>
                    /// Each entry carries a metric and an imperial default. Header, footer and
                    /// margins keep a 2.5 ratio between the two: 300 and 120, 500 and 200, 50 and
                    /// 20. Visibility flags default to true in both systems, and Landscape to
                    /// false.
                    /// </summary>
                    public static class Print {
                        public static IConfigurationParamProperties HeaderHeight => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(HeaderHeight)}", EConfigDataType.Int, 300, 120);
                        public static IConfigurationParamProperties FooterHeight => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(FooterHeight)}", EConfigDataType.Int, 500, 200);
                        public static IConfigurationParamProperties MarginTop => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(MarginTop)}", EConfigDataType.Int, 50, 20);
                        public static IConfigurationParamProperties MarginBottom => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(MarginBottom)}", EConfigDataType.Int, 50, 20);
                        public static IConfigurationParamProperties MarginLeft => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(MarginLeft)}", EConfigDataType.Int, 50, 20);
                        public static IConfigurationParamProperties MarginRight => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(MarginRight)}", EConfigDataType.Int, 50, 20);
                        public static IConfigurationParamProperties CompanyLogoVisible => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(CompanyLogoVisible)}", EConfigDataType.Bool, true, true);
                        /// <summary>
                        /// The null pair selects the two-value overload, because null cannot
                        /// convert to EUnits. The entry therefore carries null as its default in
                        /// both systems, and the same holds for every position entry and for
                        /// PaperKind below.
                        /// </summary>
                        public static IConfigurationParamProperties CompanyLogoXPosition => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(CompanyLogoXPosition)}", EConfigDataType.Int, null, null);
                        public static IConfigurationParamProperties CompanyLogoYPosition => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(CompanyLogoYPosition)}", EConfigDataType.Int, null, null);
                        public static IConfigurationParamProperties HeightCurveVisible => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(HeightCurveVisible)}", EConfigDataType.Bool, true, true);
                        public static IConfigurationParamProperties HeightCurveXPosition => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(HeightCurveXPosition)}", EConfigDataType.Int, null, null);
                        public static IConfigurationParamProperties HeightCurveYPosition => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(HeightCurveYPosition)}", EConfigDataType.Int, null, null);
                        public static IConfigurationParamProperties Landscape => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(Landscape)}", EConfigDataType.Bool, false, false);
                        public static IConfigurationParamProperties LegendVisible => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(LegendVisible)}", EConfigDataType.Bool, true, true);
                        public static IConfigurationParamProperties LegendXPosition => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(LegendXPosition)}", EConfigDataType.Int, null, null);
                        public static IConfigurationParamProperties LegendYPosition => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(LegendYPosition)}", EConfigDataType.Int, null, null);
                        public static IConfigurationParamProperties NorthArrowVisible => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(NorthArrowVisible)}", EConfigDataType.Bool, true, true);
                        public static IConfigurationParamProperties NorthArrowXPosition => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(NorthArrowXPosition)}", EConfigDataType.Int, null, null);
                        public static IConfigurationParamProperties NorthArrowYPosition => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(NorthArrowYPosition)}", EConfigDataType.Int, null, null);
                        /// <summary>
                        /// String parameter with null defaults, so no paper kind is preset in
                        /// either unit system.
                        /// </summary>
                        public static IConfigurationParamProperties PaperKind => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(PaperKind)}", EConfigDataType.String, null, null);
                        public static IConfigurationParamProperties ProjectNameVisible => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(ProjectNameVisible)}", EConfigDataType.Bool, true, true);
                        public static IConfigurationParamProperties ProjectNameXPosition => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(ProjectNameXPosition)}", EConfigDataType.Int, null, null);
                        public static IConfigurationParamProperties ProjectNameYPosition => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(ProjectNameYPosition)}", EConfigDataType.Int, null, null);
                        public static IConfigurationParamProperties ScaleVisible => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(ScaleVisible)}", EConfigDataType.Bool, true, true);
                        public static IConfigurationParamProperties ScaleXPosition => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(ScaleXPosition)}", EConfigDataType.Int, null, null);
                        public static IConfigurationParamProperties ScaleYPosition => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(ScaleYPosition)}", EConfigDataType.Int, null, null);
                        /// <summary>
                        /// From here to the Band4 keys, the print settings are plain keys with no
                        /// type or default, unlike the parameters above.
                        /// </summary>
                        public static string PrinterName => $"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(PrinterName)}";
                        /// <summary>
                        /// One Band4 key per printable element (company logo, height curve, legend,
                        /// north arrow, project name, scale), each in the form
                        /// Gui.GIS.Print.Band4&lt;Element&gt;.
                        /// </summary>
                        public static string Band4CompanyLogo => $"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(Band4CompanyLogo)}";
                        public static string Band4HeightCurve => $"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(Band4HeightCurve)}";
                        public static string Band4Legend => $"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(Band4Legend)}";
                        public static string Band4NorthArrow => $"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(Band4NorthArrow)}";
                        public static string Band4ProjectName => $"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(Band4ProjectName)}";
                        public static string Band4Scale => $"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(Band4Scale)}";
                        /// <summary>
                        /// Every size parameter defaults to 3 in both unit systems, through the
                        /// two-value overload.
                        /// </summary>
                        public static IConfigurationParamProperties CompanyLogoSize => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(CompanyLogoSize)}", EConfigDataType.Int, 3, 3);
                        public static IConfigurationParamProperties NorthArrowSize => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(NorthArrowSize)}", EConfigDataType.Int, 3, 3);
                        public static IConfigurationParamProperties LegendSize => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(LegendSize)}", EConfigDataType.Int, 3, 3);
                        public static IConfigurationParamProperties ProjectNameSize => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(ProjectNameSize)}", EConfigDataType.Int, 3, 3);
                        public static IConfigurationParamProperties ScaleSize => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(ScaleSize)}", EConfigDataType.Int, 3, 3);
                        public static IConfigurationParamProperties HeightCurveSize => CreateConfigParam($"{nameof(Gui)}.{nameof(GIS)}.{nameof(Print)}.{nameof(HeightCurveSize)}", EConfigDataType.Int, 3, 3);
                    }
                }


                /// <summary>
                /// Keys are paired with separate *_DefaultValue members instead of parameter
                /// objects, so the caller must pass the matching default along with the key.
                /// CheckBoxRowSelect defaults to true and CheckBoxRowSelectWidth to 25.
                /// </summary>
                public static class ObjectList {
                    public static string CheckBoxRowSelect => $"{nameof(Gui)}.{nameof(ObjectList)}.{nameof(CheckBoxRowSelect)}";
                    /// <summary>
                    /// Typed object, so the value is a boxed bool; the width default below is a
                    /// boxed int.
                    /// </summary>
                    public static object CheckBoxRowSelect_DefaultValue => true;
                    public static string CheckBoxRowSelectWidth => $"{nameof(Gui)}.{nameof(ObjectList)}.{nameof(CheckBoxRowSelectWidth)}";
                    public static object CheckBoxRowSelectWidth_DefaultValue => 25;
                    /// <summary>
                    /// A string key exposed as object, like the SoftControl keys.
                    /// </summary>
                    public static object CurrentConfig => $"{nameof(Gui)}.{nameof(ObjectList)}.{nameof(CurrentConfig)}";

                    /// <summary>
                    /// Inside this class, nameof(Export) names this nested class rather than
                    /// Keys.Export, so the keys read Gui.ObjectList.Export.LastSelectedPaperKind
                    /// and Gui.ObjectList.Export.LastSelectedLandscape.
                    /// </summary>
                    public static class Export { 
                        public static string LastSelectedPaperKind => $"{nameof(Gui)}.{nameof(ObjectList)}.{nameof(Export)}.LastSelectedPaperKind";
                        public static string LastSelectedLandscape => $"{nameof(Gui)}.{nameof(ObjectList)}.{nameof(Export)}.LastSelectedLandscape";
                    }
                }
            }
            /// <summary>
            /// Despite the class name, keys here use several roots. nameof(Gis) gives Gis, several
            /// members write Gui.GIS because nameof(Gui) still resolves to Keys.Gui from here, and
            /// some use flat literal names. The class path is no guide to the stored key, so read
            /// each interpolation.
            /// </summary>
            public static class Gis
            {
                public static string DXFDWGLoaderComponent => $"{nameof(Gis)}.{nameof(DXFDWGLoaderComponent)}";
                /// <summary>
                /// Stored as Gui.GIS.ShowEdgeRealWidthScale, outside the Gis root.
                /// </summary>
                public static string ShowEdgeRealWidthScale => $"{nameof(Gui)}.GIS.{nameof(ShowEdgeRealWidthScale)}";
                public static string LoadMapOnStart => $"{nameof(Gis)}.{nameof(LoadMapOnStart)}";
                /// <summary>
                /// Adds a literal Categories segment to LoadMapOnStart's key:
                /// Gis.LoadMapOnStart.Categories.
                /// </summary>
                public static string LoadMapOnStartCategories => $"{nameof(Gis)}.{nameof(LoadMapOnStart)}.Categories";
                /// <summary>
                /// This key and KeepScale use the Gui.GIS prefix, although their neighbours use
                /// Gis.
                /// </summary>
                public static string OverlappedExtentMargin => $"{nameof(Gui)}.GIS.{nameof(OverlappedExtentMargin)}";
                public static string KeepScale => $"{nameof(Gui)}.GIS.{nameof(KeepScale)}";

                public static class BackgroundMaps
                {
                    /// <summary>
                    /// Keys under Gis.BackgroundMaps. Each nested class adds its own segment, for
                    /// example Gis.BackgroundMaps.Management.PreviewHeight.
                    /// </summary>
                    public static string ShowLoadedMapsInToolbar => $"{nameof(Gis)}.{nameof(BackgroundMaps)}.{nameof(ShowLoadedMapsInToolbar)}";

                    /// <summary>
                    /// This DXF class is separate from Gis.DXF below. The BackgroundMaps segment
                    /// keeps their keys apart: Gis.BackgroundMaps.DXF.MaxNumDottedLines versus
                    /// Gis.DXF.FileExportPath.
                    /// </summary>
                    public static class DXF
                    {
                        public static string MaxNumDottedLines => $"{nameof(Gis)}.{nameof(BackgroundMaps)}.{nameof(DXF)}.{nameof(MaxNumDottedLines)}";
                    }

                    public static class Management
                    {
                        public static string PreviewHeight => $"{nameof(Gis)}.{nameof(BackgroundMaps)}.{nameof(Management)}.{nameof(PreviewHeight)}";
                    }

                    public static class MapServices
                    {
                        public static string LoadAsync => $"{nameof(Gis)}.{nameof(BackgroundMaps)}.{nameof(MapServices)}.{nameof(LoadAsync)}";
                    }
                }

                /// <summary>
                /// Keys are flat literals such as Gui.GIS.SectionLabelHeight, without the
                /// LabelHeight segment. Object labels default to 600 metric and 1728 imperial,
                /// station labels to 300 and 864; in both cases the imperial value is 2.88 times
                /// the metric one.
                /// </summary>
                public static class LabelHeight
                {
                    public static IConfigurationParamProperties Section => CreateConfigParam($"{nameof(Gui)}.GIS.SectionLabelHeight", EConfigDataType.Int, 600, 1728);
                    public static IConfigurationParamProperties Lateral => CreateConfigParam($"{nameof(Gui)}.GIS.LateralLabelHeight", EConfigDataType.Int, 600, 1728);
                    public static IConfigurationParamProperties Manhole => CreateConfigParam($"{nameof(Gui)}.GIS.ManholeLabelHeight", EConfigDataType.Int, 600, 1728);
                    public static IConfigurationParamProperties SectionStation => CreateConfigParam($"{nameof(Gui)}.GIS.SectionStationLabelHeight", EConfigDataType.Int, 300, 864);
                    public static IConfigurationParamProperties LateralStation => CreateConfigParam($"{nameof(Gui)}.GIS.LateralStationLabelHeight", EConfigDataType.Int, 300, 864);
                    public static IConfigurationParamProperties ManholeStation => CreateConfigParam($"{nameof(Gui)}.GIS.ManholeStationLabelHeight", EConfigDataType.Int, 300, 864);
                }

                /// <summary>
                /// Keys follow the form Gui.GIS.&lt;Object&gt;ScaleShowLabel. Both unit systems
                /// share one value (800 for objects, 150 for stations), but the two-value overload
                /// is still used, so each entry carries separate metric and imperial defaults.
                /// </summary>
                public static class ShowScale
                {
                    public static IConfigurationParamProperties Lateral => CreateConfigParam($"{nameof(Gui)}.GIS.LateralScaleShowLabel", EConfigDataType.Int, 800, 800);
                    public static IConfigurationParamProperties Manhole => CreateConfigParam($"{nameof(Gui)}.GIS.ManholeScaleShowLabel", EConfigDataType.Int, 800, 800);
                    public static IConfigurationParamProperties Section => CreateConfigParam($"{nameof(Gui)}.GIS.SectionScaleShowLabel", EConfigDataType.Int, 800, 800);
                    public static IConfigurationParamProperties LateralStation => CreateConfigParam($"{nameof(Gui)}.GIS.LateralStationScaleShowLabel", EConfigDataType.Int, 150, 150);
                    public static IConfigurationParamProperties SectionStation => CreateConfigParam($"{nameof(Gui)}.GIS.SectionStationScaleShowLabel", EConfigDataType.Int, 150, 150);
                    public static IConfigurationParamProperties ManholeStation => CreateConfigParam($"{nameof(Gui)}.GIS.ManholeStationScaleShowLabel", EConfigDataType.Int, 150, 150);
                }

                /// <summary>
                /// SymbolSize is a Double with 0.4 metric and 1.2 imperial, three times larger.
                /// SymbolShowScale is 800 in both systems. Visible is a plain key.
                /// </summary>
                public static class ConnectionObjects 
                {
                    public static IConfigurationParamProperties SymbolSize => CreateConfigParam($"{nameof(Gui)}.GIS.{nameof(ConnectionObjects)}.{nameof(SymbolSize)}", EConfigDataType.Double, 0.4, 1.2);
                    public static IConfigurationParamProperties SymbolShowScale => CreateConfigParam($"{nameof(Gui)}.GIS.{nameof(ConnectionObjects)}.{nameof(SymbolShowScale)}", EConfigDataType.Int, 800, 800);
                    public static string Visible => $"{nameof(Gui)}.GIS.{nameof(ConnectionObjects)}.{nameof(Visible)}";
                }

                /// <summary>
                /// Keys start with Gis.Digitalise and end in literals. DirectionConfigName is
                /// stored as DigitaliseDirection, and the two InflectionPoin* members are stored
                /// with the full word InflectionPoint.
                /// </summary>
                public static class Digitalise
                {
                    public static string DirectionConfigName => $"{nameof(Gis)}.{nameof(Digitalise)}.DigitaliseDirection";
                    public static string InflectionPointColorDefault => $"{nameof(Gis)}.{nameof(Digitalise)}.InflectionPointColorDefault";
                    public static string InflectionPointColorRap => $"{nameof(Gis)}.{nameof(Digitalise)}.InflectionPointColorRap";
                    public static string InflectionPoinTextSize => $"{nameof(Gis)}.{nameof(Digitalise)}.InflectionPointTextSize";
                    public static string InflectionPoinTextEnabled => $"{nameof(Gis)}.{nameof(Digitalise)}.InflectionPointTextEnabled";
                }

                public static class DrawingTools
                {
                    /// <summary>
                    /// The literal suffix ToolType matches the member name, so renaming the member
                    /// does not change the key.
                    /// </summary>
                    public static string ToolType => $"{nameof(Gis)}.{nameof(DrawingTools)}.ToolType";

                    public static string MarkerSearchRadiusPx => $"{nameof(Gis)}.{nameof(DrawingTools)}.MarkerSearchRadiusPx";
                    /// <summary>
                    /// TextHeightDefaultHeightMm is a plain int constant of 500 that also feeds the
                    /// Int parameter below, so changing it changes that parameter's default. The
                    /// parameter's key ends in TextHeight, not in the member name.
                    /// </summary>
                    public static class Texts 
                    {
                        public static int TextHeightDefaultHeightMm => 500;
                        public static IConfigurationParamProperties TextHeight_Properties => CreateConfigParam($"{nameof(Gis)}.{nameof(DrawingTools)}.{nameof(Texts)}.TextHeight", EConfigDataType.Int, TextHeightDefaultHeightMm);
                    }

                    public static class Buildings
                    {
                        /// <summary>
                        /// Stored as Gis.DrawingTools.Buildings.Color; the member name
                        /// BuildingColor does not appear in the key.
                        /// </summary>
                        public static string BuildingColor => $"{nameof(Gis)}.{nameof(DrawingTools)}.{nameof(Buildings)}.Color";
                    }
                }

                /// <summary>
                /// Export settings as plain keys under Gis.DXF; none of them carries a type or
                /// default.
                /// </summary>
                public static class DXF
                {
                    public static string FileExportPath => $"{nameof(Gis)}.{nameof(DXF)}.{nameof(FileExportPath)}";
                    public static string FileExportWithVersionInfo => $"{nameof(Gis)}.{nameof(DXF)}.{nameof(FileExportWithVersionInfo)}";
                    public static string ExportStations => $"{nameof(Gis)}.{nameof(DXF)}.{nameof(ExportStations)}";
                    public static string ExportLocationPoints => $"{nameof(Gis)}.{nameof(DXF)}.{nameof(ExportLocationPoints)}";
                    public static string ShowExportFinishedMessage => $"{nameof(Gis)}.{nameof(DXF)}.{nameof(ShowExportFinishedMessage)}";
                    public static string OpenExportDirectory => $"{nameof(Gis)}.{nameof(DXF)}.{nameof(OpenExportDirectory)}";
                    public static string AdditionalOutlineWidthEnabled => $"{nameof(Gis)}.{nameof(DXF)}.{nameof(AdditionalOutlineWidthEnabled)}";
                    public static string AdditionalOutlineWidth => $"{nameof(Gis)}.{nameof(DXF)}.{nameof(AdditionalOutlineWidth)}";
                }

                /// <summary>
                /// Same shape as ConnectionObjects: SymbolSize is 0.5 metric and 1.5 imperial,
                /// SymbolShowScale 800 in both, and Visible is a plain key under Gui.GIS.
                /// </summary>
                public static class GeodataGisobjects
                {
                    public static IConfigurationParamProperties SymbolSize => CreateConfigParam($"{nameof(Gui)}.GIS.{nameof(GeodataGisobjects)}.{nameof(SymbolSize)}", EConfigDataType.Double, 0.5, 1.5);
                    public static IConfigurationParamProperties SymbolShowScale => CreateConfigParam($"{nameof(Gui)}.GIS.{nameof(GeodataGisobjects)}.{nameof(SymbolShowScale)}", EConfigDataType.Int, 800, 800);
                    public static string Visible => $"{nameof(Gui)}.GIS.{nameof(GeodataGisobjects)}.{nameof(Visible)}";
                }

                /// <summary>
                /// Mixes keys and values. ProviderKind, Com, Baudrate, LocationMethod and the
                /// Simulation* names are Gui.GIS.GPS keys. The ProviderKind* members and
                /// SimulationUpdateIntervalMiliSecondsDefault return plain values with no dotted
                /// path.
                /// </summary>
                public static class GPS
                {
                    public static string ProviderKind => $"{nameof(Gui)}.GIS.{nameof(GPS)}.{nameof(ProviderKind)}";

                    public static string ProviderKindDefault => string.Empty;

                    /// <summary>
                    /// A bare literal without the key prefix; it and the next two are values that
                    /// belong alongside the ProviderKind key, not keys.
                    /// </summary>
                    public static string ProviderKindSimulationCircle => "SimulationCircle";

                    public static string ProviderKindSimulationPosition => "SimulationPosition";

                    public static string ProviderKindSimulationWgs84Position => "SimulationWgs84Position";

                    public static string Com => $"{nameof(Gui)}.GIS.{nameof(GPS)}.{nameof(Com)}";

                    public static string Baudrate => $"{nameof(Gui)}.GIS.{nameof(GPS)}.{nameof(Baudrate)}";

                    public static string SimulationEasting => $"{nameof(Gui)}.GIS.{nameof(GPS)}.{nameof(SimulationEasting)}";

                    public static string SimulationNorthing => $"{nameof(Gui)}.GIS.{nameof(GPS)}.{nameof(SimulationNorthing)}";

                    public static string SimulationEpsg => $"{nameof(Gui)}.GIS.{nameof(GPS)}.{nameof(SimulationEpsg)}";

                    public static string SimulationUpdateIntervalMiliSeconds => $"{nameof(Gui)}.GIS.{nameof(GPS)}.{nameof(SimulationUpdateIntervalMiliSeconds)}";

                    /// <summary>
                    /// Int default of 250, kept beside the key it belongs to. That key carries no
                    /// default of its own, so callers pass this value explicitly.
                    /// </summary>
                    public static int SimulationUpdateIntervalMiliSecondsDefault => 250;

                    public static string LocationMethod => $"{nameof(Gui)}.GIS.{nameof(GPS)}.{nameof(LocationMethod)}";
                }

                /// <summary>
                /// Both keys sit under Gui.GIS.HeightCurve and use literal suffixes equal to the
                /// member names.
                /// </summary>
                public static class HeightCurve
                {
                    public static string ShowRap => $"{nameof(Gui)}.GIS.{nameof(HeightCurve)}.ShowRap";
                    public static string ShowSegmentInfo => $"{nameof(Gui)}.GIS.{nameof(HeightCurve)}.ShowSegmentInfo";
                }

                /// <summary>
                /// Literal suffixes matching the members, giving Gui.GIS.Init.ShowInitDialog and
                /// Gui.GIS.Init.ValidateCS.
                /// </summary>
                public static class Init
                {
                    public static string ShowInitDialog => $"{nameof(Gui)}.GIS.{nameof(Init)}.ShowInitDialog";
                    public static string ValidateCS => $"{nameof(Gui)}.GIS.{nameof(Init)}.ValidateCS";
                }

                /// <summary>
                /// Keys Gui.GIS.Tools.InfoIsActive and Gui.GIS.Tools.StartTool. Inside Keys.Gis,
                /// the simple name Tools means this class.
                /// </summary>
                public static class Tools
                {
                    public static string InfoIsActive => $"{nameof(Gui)}.GIS.{nameof(Tools)}.InfoIsActive";
                    public static string StartTool => $"{nameof(Gui)}.GIS.{nameof(Tools)}.StartTool";
                }

                /// <summary>
                /// Size_Properties is stored as Gui.GIS.FlowDirectionArrow.Size, a Double with 0.5
                /// metric and 1.5 imperial. In SymbolShowScale, nameof(ShowScale) resolves to the
                /// sibling class Gis.ShowScale, so the key ends in .ShowScale; its default is 2500
                /// in both systems.
                /// </summary>
                public static class FlowDirectionArrow
                {
                    public static IConfigurationParamProperties Size_Properties => CreateConfigParam($"{nameof(Gui)}.GIS.{nameof(FlowDirectionArrow)}.Size", EConfigDataType.Double, 0.5, 1.5);
                    public static IConfigurationParamProperties SymbolShowScale => CreateConfigParam($"{nameof(Gui)}.GIS.{nameof(FlowDirectionArrow)}.{nameof(ShowScale)}", EConfigDataType.Int, 2500, 2500);
                }

                public static class FotoDialog
                {
                    /// <summary>
                    /// Size and Position keys under Gui.GIS.FotoDialog.
                    /// </summary>
                    public static string Size => $"{nameof(Gui)}.GIS.{nameof(FotoDialog)}.{nameof(Size)}";
                    public static string Position => $"{nameof(Gui)}.GIS.{nameof(FotoDialog)}.{nameof(Position)}";
                }

                public static class MiniMap
                {
                    /// <summary>
                    /// Three plain keys under Gui.GIS.MiniMap.
                    /// </summary>
                    public static string Style => $"{nameof(Gui)}.GIS.{nameof(MiniMap)}.{nameof(Style)}";
                    public static string Manholes => $"{nameof(Gui)}.GIS.{nameof(MiniMap)}.{nameof(Manholes)}";
                    public static string Colors => $"{nameof(Gui)}.GIS.{nameof(MiniMap)}.{nameof(Colors)}";
                }

                /// <summary>
                /// Size_Properties uses the unit overload, 0.5 with EUnits.m. The remaining members
                /// are public static fields: they are built once during type initialization and can
                /// be reassigned, unlike the getter-only properties elsewhere.
                /// </summary>
                public static class Station
                {
                    public static IConfigurationParamProperties Size_Properties => CreateConfigParam($"{nameof(Gui)}.GIS.{nameof(Station)}.Size", EConfigDataType.Double, 0.5, EUnits.m);
                    public static string ShowSectionStations = $"{nameof(Gui)}.GIS.{nameof(Station)}.{nameof(ShowSectionStations)}";
                    public static string ShowLateralStations = $"{nameof(Gui)}.GIS.{nameof(Station)}.{nameof(ShowLateralStations)}";
                    public static string ShowManholeStations = $"{nameof(Gui)}.GIS.{nameof(Station)}.{nameof(ShowManholeStations)}";
                    public static string TextDisplay = $"{nameof(Gui)}.GIS.{nameof(Station)}.{nameof(TextDisplay)}";
                    public static string ShowBranchCodes = $"{nameof(Gui)}.GIS.{nameof(Station)}.{nameof(ShowBranchCodes)}";
                    public static string ShowDefaultCodes = $"{nameof(Gui)}.GIS.{nameof(Station)}.{nameof(ShowDefaultCodes)}";
                    public static string ShowDamageCodes = $"{nameof(Gui)}.GIS.{nameof(Station)}.{nameof(ShowDamageCodes)}";
                    public static string ShowControlCodes = $"{nameof(Gui)}.GIS.{nameof(Station)}.{nameof(ShowControlCodes)}";
                    public static string ShowFotoMarker = $"{nameof(Gui)}.GIS.{nameof(Station)}.{nameof(ShowFotoMarker)}";
                    public static string LoadAsync = $"{nameof(Gui)}.GIS.{nameof(Station)}.{nameof(LoadAsync)}";
                }

                /// <summary>
                /// Fields under Gui.GIS.LoadImage. LastPath has no dot between LoadImage and
                /// LastPath, so its value is Gui.GIS.LoadImageLastPath; keep that exact text to
                /// reach values already stored under it.
                /// </summary>
                public static class LoadImage
                {
                    public static string AutomaticZoomToExtent = $"{nameof(Gui)}.GIS.{nameof(LoadImage)}.{nameof(AutomaticZoomToExtent)}";

                    //Aktuelles Verzeichnis aus dem Dialog
                    public static string LastPath = $"{nameof(Gui)}.GIS.{nameof(LoadImage)}{nameof(LastPath)}";
                    public static string ShowMapPreview = $"{nameof(Gui)}.GIS.{nameof(LoadImage)}.{nameof(ShowMapPreview)}";
                }

                public static class Rehabilitation
                {
                    /// <summary>
                    /// Fields under Gui.GIS.Rehabilitation; this class is separate from
                    /// Keys.Rehabilitation, whose keys have no Gui.GIS prefix.
                    /// </summary>
                    public static string FilterGisobjectswithRehabilitation = $"{nameof(Gui)}.GIS.{nameof(Rehabilitation)}.{nameof(FilterGisobjectswithRehabilitation)}";
                    public static string ShowSmallConfigControl = $"{nameof(Gui)}.GIS.{nameof(Rehabilitation)}.{nameof(ShowSmallConfigControl)}";

                    public static string ConfigControl = $"{nameof(Gui)}.GIS.{nameof(Rehabilitation)}.{nameof(ConfigControl)}";
                }

                public static class Controls
                {
                    public static class Gadgets
                    {
                        /// <summary>
                        /// Gives Gis.Controls.Gadgets.PanButtons; ZoomSlider and ButtonSize follow
                        /// the same four-segment form.
                        /// </summary>
                        public static string PanButtons => $"{nameof(Gis)}.{nameof(Controls)}.{nameof(Gadgets)}.{nameof(PanButtons)}";
                        public static string ZoomSlider => $"{nameof(Gis)}.{nameof(Controls)}.{nameof(Gadgets)}.{nameof(ZoomSlider)}";
                        public static string ButtonSize => $"{nameof(Gis)}.{nameof(Controls)}.{nameof(Gadgets)}.{nameof(ButtonSize)}";
                    }
                }

                public static class CoordinateSystem
                {
                    public static class AdjustmentDialog
                    {
                        /// <summary>
                        /// Dialog geometry through the Unique helper: Width defaults to 476 and
                        /// Height to 368, and both position entries below default to -1.
                        /// </summary>
                        public static IConfigurationParamProperties Width => CreateConfigParamUnique($"{nameof(Gui)}.GIS.{nameof(CoordinateSystem)}.{nameof(AdjustmentDialog)}.{nameof(Width)}", EConfigDataType.Int, 476);
                        public static IConfigurationParamProperties Height => CreateConfigParamUnique($"{nameof(Gui)}.GIS.{nameof(CoordinateSystem)}.{nameof(AdjustmentDialog)}.{nameof(Height)}", EConfigDataType.Int, 368);
                        public static IConfigurationParamProperties PositionX => CreateConfigParamUnique($"{nameof(Gui)}.GIS.{nameof(CoordinateSystem)}.{nameof(AdjustmentDialog)}.{nameof(PositionX)}", EConfigDataType.Int, -1);
                        public static IConfigurationParamProperties PositionY => CreateConfigParamUnique($"{nameof(Gui)}.GIS.{nameof(CoordinateSystem)}.{nameof(AdjustmentDialog)}.{nameof(PositionY)}", EConfigDataType.Int, -1);
                    }
                }

                /// <summary>
                /// nameof(Inspection) yields just Inspection, and no Subactivity segment is
                /// written. The key is therefore Gui.GIS.Inspection.CounterInspectionDistanceColor.
                /// </summary>
                public static class Subactivity
                {
                    public static class Inspection
                    {
                        public static string CounterInspectionDistanceColor => $"{nameof(Gui)}.GIS.{nameof(Inspection)}.{nameof(CounterInspectionDistanceColor)}";
                    }
                }

                public static class Layout
                {
                    public static class Theme
                    {
                        /// <summary>
                        /// Keys under Gui.GIS.Layout.Theme. Legend uses a literal segment and
                        /// fields, while Style.ConstWidth goes four class levels deep, for example
                        /// Gui.GIS.Layout.Theme.Style.ConstWidth.Scale.
                        /// </summary>
                        public static string ConditionValueDisplayType => $"{nameof(Gui)}.GIS.{nameof(Layout)}.{nameof(Theme)}.{nameof(ConditionValueDisplayType)}";
                        public static string ThemeApplyType => $"{nameof(Gui)}.GIS.{nameof(Layout)}.{nameof(Theme)}.{nameof(ThemeApplyType)}";

                        public static class Legend
                        {
                            public static string Width = $"{nameof(Gui)}.GIS.{nameof(Layout)}.{nameof(Theme)}.Legend.{nameof(Width)}";
                            public static string ShowOnApply = $"{nameof(Gui)}.GIS.{nameof(Layout)}.{nameof(Theme)}.Legend.{nameof(ShowOnApply)}";
                        }

                        public static class Style
                        {
                            public static class ConstWidth
                            {
                                public static string Scale => $"{nameof(Gui)}.GIS.{nameof(Layout)}.{nameof(Theme)}.{nameof(Style)}.{nameof(ConstWidth)}.{nameof(Scale)}";
                                public static string Width => $"{nameof(Gui)}.GIS.{nameof(Layout)}.{nameof(Theme)}.{nameof(Style)}.{nameof(ConstWidth)}.{nameof(Width)}";
                                public static string Enabled => $"{nameof(Gui)}.GIS.{nameof(Layout)}.{nameof(Theme)}.{nameof(Style)}.{nameof(ConstWidth)}.{nameof(Enabled)}";
                            }
                        }

                    }
                }

                /// <summary>
                /// Fields, built once during type initialization and assignable. Preview holds
                /// colour and width keys for edges and manholes.
                /// </summary>
                public static class SNE
                {
                    public static class Preview
                    {
                        public static string EdgeColor = $"{nameof(Gui)}.GIS.{nameof(SNE)}.{nameof(Preview)}.{nameof(EdgeColor)}";
                        public static string EdgeWidth = $"{nameof(Gui)}.GIS.{nameof(SNE)}.{nameof(Preview)}.{nameof(EdgeWidth)}";
                        public static string ManholeColor = $"{nameof(Gui)}.GIS.{nameof(SNE)}.{nameof(Preview)}.{nameof(ManholeColor)}";
                        public static string ManholeWidth = $"{nameof(Gui)}.GIS.{nameof(SNE)}.{nameof(Preview)}.{nameof(ManholeWidth)}";
                    }

                    public static class RotateXY
                    {
                        public static string Start3DViewer = $"{nameof(Gui)}.GIS.{nameof(SNE)}.{nameof(RotateXY)}.{nameof(Start3DViewer)}";
                    }

                    public static class RotateZ
                    {
                        public static string TiltStrategy = $"{nameof(Gui)}.GIS.{nameof(SNE)}.{nameof(RotateZ)}.{nameof(TiltStrategy)}";
                    }
                }

                /// <summary>
                /// All fields. The nested Manhole, Section and Lateral classes each add one
                /// segment, for example Gui.GIS.View3D.Viewer.Section.Stations.
                /// </summary>
                public static class View3D
                {
                    public static class Viewer
                    {
                        public static string ObjectInfo = $"{nameof(Gui)}.GIS.{nameof(View3D)}.{nameof(Viewer)}.{nameof(ObjectInfo)}";
                        public static string Ortho = $"{nameof(Gui)}.GIS.{nameof(View3D)}.{nameof(Viewer)}.{nameof(Ortho)}";
                        public static string Coloring = $"{nameof(Gui)}.GIS.{nameof(View3D)}.{nameof(Viewer)}.{nameof(Coloring)}";
                        public static string AreaBelowEdge = $"{nameof(Gui)}.GIS.{nameof(View3D)}.{nameof(Viewer)}.{nameof(AreaBelowEdge)}";
                        public static string FlowDirection = $"{nameof(Gui)}.GIS.{nameof(View3D)}.{nameof(Viewer)}.{nameof(FlowDirection)}";
                        public static string FontSize = $"{nameof(Gui)}.GIS.{nameof(View3D)}.{nameof(Viewer)}.{nameof(FontSize)}";
                        public static string LiveView = $"{nameof(Gui)}.GIS.{nameof(View3D)}.{nameof(Viewer)}.{nameof(LiveView)}";

                        public static class Manhole
                        {
                            public static string Label = $"{nameof(Gui)}.GIS.{nameof(View3D)}.{nameof(Viewer)}.{nameof(Manhole)}.{nameof(Label)}";
                            public static string Transparent = $"{nameof(Gui)}.GIS.{nameof(View3D)}.{nameof(Viewer)}.{nameof(Manhole)}.{nameof(Transparent)}";
                            public static string Stations = $"{nameof(Gui)}.GIS.{nameof(View3D)}.{nameof(Viewer)}.{nameof(Manhole)}.{nameof(Stations)}";
                        }

                        public static class Section
                        {
                            public static string Label = $"{nameof(Gui)}.GIS.{nameof(View3D)}.{nameof(Viewer)}.{nameof(Section)}.{nameof(Label)}";
                            public static string Stations = $"{nameof(Gui)}.GIS.{nameof(View3D)}.{nameof(Viewer)}.{nameof(Section)}.{nameof(Stations)}";
                        }

                        public static class Lateral
                        {
                            public static string Label = $"{nameof(Gui)}.GIS.{nameof(View3D)}.{nameof(Viewer)}.{nameof(Lateral)}.{nameof(Label)}";
                            public static string Stations = $"{nameof(Gui)}.GIS.{nameof(View3D)}.{nameof(Viewer)}.{nameof(Lateral)}.{nameof(Stations)}";
                        }

                        public static class Colors
                        {
                            public static string Edge = $"{nameof(Gui)}.GIS.{nameof(View3D)}.{nameof(Viewer)}.{nameof(Colors)}.{nameof(Edge)}";
                            public static string Manhole = $"{nameof(Gui)}.GIS.{nameof(View3D)}.{nameof(Viewer)}.{nameof(Colors)}.{nameof(Manhole)}";
                            public static string Selection = $"{nameof(Gui)}.GIS.{nameof(View3D)}.{nameof(Viewer)}.{nameof(Colors)}.{nameof(Selection)}";
                        }

                        public static class ConnectionObjects
                        {
                            /// <summary>
                            /// Stored under the singular literal ConnectionObject, not the class
                            /// name ConnectionObjects.
                            /// </summary>
                            public static string Label = $"{nameof(Gui)}.GIS.{nameof(View3D)}.{nameof(Viewer)}.ConnectionObject.{nameof(Label)}";
                        }

                        public static class GeodataGisobjects
                        {
                            /// <summary>
                            /// Stored under the singular literal GeodataGisobject, not the class
                            /// name.
                            /// </summary>
                            public static string Label = $"{nameof(Gui)}.GIS.{nameof(View3D)}.{nameof(Viewer)}.GeodataGisobject.{nameof(Label)}";
                        }
                    }
                }

                public static class Web
                {
                    public static class AddressSearch
                    {
                        /// <summary>
                        /// Field key Gui.GIS.Web.AddressSearch.ShowButton.
                        /// </summary>
                        public static string ShowButton = $"{nameof(Gui)}.GIS.{nameof(Web)}.{nameof(AddressSearch)}.{nameof(ShowButton)}";
                    }
                }
            }

            /// <summary>
            /// Most keys start with EdgeChart. EdgeStationNormalizeDirection and
            /// UseSewerSystemColor start with Gis.EdgeChart instead, because nameof(Gis) resolves
            /// to Keys.Gis and is written in front.
            /// </summary>
            public static class EdgeChart
            {
                public static string ShowDistanceToCounterDirection => $"{nameof(EdgeChart)}.{nameof(ShowDistanceToCounterDirection)}";
                public static string ShowConnectedLateralName => $"{nameof(EdgeChart)}.{nameof(ShowConnectedLateralName)}";
                public static string FirstPageNoOptimization => $"{nameof(EdgeChart)}.{nameof(FirstPageNoOptimization)}";
                public static string EdgeStationNormalizeDirection => $"{nameof(Gis)}.{nameof(EdgeChart)}.{nameof(EdgeStationNormalizeDirection)}";
                public static string UseSewerSystemColor => $"{nameof(Gis)}.{nameof(EdgeChart)}.{nameof(UseSewerSystemColor)}";
                /// <summary>
                /// DescriptionWordWrap is stored with a lower-case w, as DescriptionWordwrap.
                /// ShowConnectedLateralName repeats the parent's member name, but the extra Little
                /// segment keeps the two keys distinct.
                /// </summary>
                public static class Little
                {
                    public static string ShowDescription => $"{nameof(EdgeChart)}.{nameof(Little)}.{nameof(ShowDescription)}";
                    public static string ShowCode => $"{nameof(EdgeChart)}.{nameof(Little)}.{nameof(ShowCode)}";
                    public static string DescriptionWordWrap => $"{nameof(EdgeChart)}.{nameof(Little)}.DescriptionWordwrap";
                    public static string ShowConnectedLateralName => $"{nameof(EdgeChart)}.{nameof(Little)}.{nameof(ShowConnectedLateralName)}";
                }
            }

            /// <summary>
            /// The first three members are keys with a literal prefix unrelated to the class name.
            /// The two filter strings are values: label and pattern pairs joined by |, with pairs
            /// separated by ;. The general filter ends with a catch-all *.* pair that the snapshot
            /// filter lacks.
            /// </summary>
            public static class FileDialogBase
            {
                public static string MIRAVELPlayersFilenumber => "MIRAVELPlayers.Filenumber";
                public static string MIRAVELPlayersSnapShotDir => "MIRAVELPlayers.SnapShotDir";
                public static string MIRAVELPlayersFileformat => "MIRAVELPlayers.Fileformat";
                public static string MIRAVELPlayersFilefilter => "*.jpg|*.jpg;*.bmp|*.bmp;*.png|*.png;*.*|*.*;";
                public static string MIRAVELPlayersSnapShotFilefilter => "*.jpg|*.jpg;*.bmp|*.bmp;*.png|*.png;";
            }

            /// <summary>
            /// Three plain keys under MeasurementDiameter.
            /// </summary>
            public static class MeasurementDiameter
            {
                public static string DecimalPlace => $"{nameof(MeasurementDiameter)}.{nameof(DecimalPlace)}";
                public static string SelectedDiameterMeasurement => $"{nameof(MeasurementDiameter)}.{nameof(SelectedDiameterMeasurement)}";
                public static string CheckComputePointSize => $"{nameof(MeasurementDiameter)}.{nameof(CheckComputePointSize)}";
            }

            public static class MeasurementPanoramoPerspective
            {
                /// <summary>
                /// The key keeps the member's own spelling ColorMeasurmentline, so any change to
                /// that spelling changes the key.
                /// </summary>
                public static string ColorMeasurmentline => $"{nameof(MeasurementPanoramoPerspective)}.{nameof(ColorMeasurmentline)}";
                public static string ColorHelpline => $"{nameof(MeasurementPanoramoPerspective)}.{nameof(ColorHelpline)}";
            }

            /// <summary>
            /// Flat list of Panalyse.&lt;Member&gt; keys for window position, size and state,
            /// splitter positions and display toggles. Only one member departs from its name:
            /// SpecificPanoramoImportAssistant is stored with the ending Assistent.
            /// </summary>
            public static class Panalyse
            {
                public static string WindowPositioning => $"{nameof(Panalyse)}.{nameof(WindowPositioning)}";
                public static string UnfoldedViewCutTypePipe => $"{nameof(Panalyse)}.{nameof(UnfoldedViewCutTypePipe)}";
                public static string UnfoldedViewCutTypeManhole => $"{nameof(Panalyse)}.{nameof(UnfoldedViewCutTypeManhole)}";
                public static string UnfoldedViewDisplayPipe => $"{nameof(Panalyse)}.{nameof(UnfoldedViewDisplayPipe)}";
                public static string UnfoldedViewDisplayManhole => $"{nameof(Panalyse)}.{nameof(UnfoldedViewDisplayManhole)}";
                public static string UnfoldedViewFullResolutionPipe => $"{nameof(Panalyse)}.{nameof(UnfoldedViewFullResolutionPipe)}";
                public static string UnfoldedViewFullResolutionManhole => $"{nameof(Panalyse)}.{nameof(UnfoldedViewFullResolutionManhole)}";
                public static string UnfoldedViewFullResolution100 => $"{nameof(Panalyse)}.{nameof(UnfoldedViewFullResolution100)}";
                public static string UnfoldedViewGridPipe => $"{nameof(Panalyse)}.{nameof(UnfoldedViewGridPipe)}";
                public static string UnfoldedViewGridManhole => $"{nameof(Panalyse)}.{nameof(UnfoldedViewGridManhole)}";
                public static string DisplayTopEdgeOfCoverManhole => $"{nameof(Panalyse)}.{nameof(DisplayTopEdgeOfCoverManhole)}";
                public static string SnapshotType => $"{nameof(Panalyse)}.{nameof(SnapshotType)}";
                public static string UnfoldedViewXPos => $"{nameof(Panalyse)}.{nameof(UnfoldedViewXPos)}";
                public static string UnfoldedViewYPos => $"{nameof(Panalyse)}.{nameof(UnfoldedViewYPos)}";
                public static string UnfoldedViewWidth => $"{nameof(Panalyse)}.{nameof(UnfoldedViewWidth)}";
                public static string UnfoldedViewHeight => $"{nameof(Panalyse)}.{nameof(UnfoldedViewHeight)}";
                public static string StationsInDm => $"{nameof(Panalyse)}.{nameof(StationsInDm)}";
                public static string UnfoldedViewBackgroundColor => $"{nameof(Panalyse)}.{nameof(UnfoldedViewBackgroundColor)}";
                public static string UnfoldedViewWindowsState => $"{nameof(Panalyse)}.{nameof(UnfoldedViewWindowsState)}";
                public static string SpecificWrapper => $"{nameof(Panalyse)}.{nameof(SpecificWrapper)}";
                public static string SpecificPanoramoImportAssistant => $"{nameof(Panalyse)}.SpecificPanoramoImportAssistent";
                public static string Height4KDigBild => $"{nameof(Panalyse)}.{nameof(Height4KDigBild)}";
                public static string Width4KDigBild => $"{nameof(Panalyse)}.{nameof(Width4KDigBild)}";
                public static string PointcloudViewWindowsState => $"{nameof(Panalyse)}.{nameof(PointcloudViewWindowsState)}";
                public static string PointcloudViewXPos => $"{nameof(Panalyse)}.{nameof(PointcloudViewXPos)}";
                public static string PointcloudViewYPos => $"{nameof(Panalyse)}.{nameof(PointcloudViewYPos)}";
                public static string PointcloudViewWidth => $"{nameof(Panalyse)}.{nameof(PointcloudViewWidth)}";
                public static string PointcloudViewHeight => $"{nameof(Panalyse)}.{nameof(PointcloudViewHeight)}";
                public static string CrossHairsVisible => $"{nameof(Panalyse)}.{nameof(CrossHairsVisible)}";
                public static string LogLevel => $"{nameof(Panalyse)}.{nameof(LogLevel)}";
                public static string StatusbarVisible => $"{nameof(Panalyse)}.{nameof(StatusbarVisible)}";
                public static string AboutButtonVisible => $"{nameof(Panalyse)}.{nameof(AboutButtonVisible)}";
                public static string DividingLineVisible => $"{nameof(Panalyse)}.{nameof(DividingLineVisible)}";
                public static string VirtualIntermediateImagesEnabled => $"{nameof(Panalyse)}.{nameof(VirtualIntermediateImagesEnabled)}";
                public static string ExportDestination => $"{nameof(Panalyse)}.{nameof(ExportDestination)}";
                public static string UnfoldedViewSplitterPositionManhole => $"{nameof(Panalyse)}.{nameof(UnfoldedViewSplitterPositionManhole)}";
                public static string UnfoldedViewSplitterPositionSection => $"{nameof(Panalyse)}.{nameof(UnfoldedViewSplitterPositionSection)}";
                public static string PerspectivViewSplitterPositionManhole => $"{nameof(Panalyse)}.{nameof(PerspectivViewSplitterPositionManhole)}";
                public static string PerspectivViewSplitterPositionSection => $"{nameof(Panalyse)}.{nameof(PerspectivViewSplitterPositionSection)}";
                public static string UnfoldedZoomViewWindowsState => $"{nameof(Panalyse)}.{nameof(UnfoldedZoomViewWindowsState)}";
                public static string UnfoldedZoomViewXPos => $"{nameof(Panalyse)}.{nameof(UnfoldedZoomViewXPos)}";
                public static string UnfoldedZoomViewYPos => $"{nameof(Panalyse)}.{nameof(UnfoldedZoomViewYPos)}";
                public static string UnfoldedZoomViewWidth => $"{nameof(Panalyse)}.{nameof(UnfoldedZoomViewWidth)}";
                public static string UnfoldedZoomViewHeight => $"{nameof(Panalyse)}.{nameof(UnfoldedZoomViewHeight)}";
            }

            public static class Profilanalyse
            {
                /// <summary>
                /// Gives Profilanalyse.CsvFilePath, separate from the TiltMeasurement.CsvFilePath
                /// key further down.
                /// </summary>
                public static string CsvFilePath => $"{nameof(Profilanalyse)}.{nameof(CsvFilePath)}";
            }

            /// <summary>
            /// AutoPicture is a plain key. AllowCopyDiameter is a Unique Bool parameter defaulting
            /// to false.
            /// </summary>
            public static class Codingengine
            {
                // Belegen von Fotonummer und Aktion: Übernehmen des Fotos jedesmal zwingend
                // oder einmalig die Systemvorgabe anbieten
                public static string AutoPicture => $"{nameof(Codingengine)}.{nameof(AutoPicture)}";

                /// <summary>
                /// Gibt an, ob die Profillisten einen Copy-and-paste-Button zum Übernehmen von Durchmessern erhalten soll.
                /// </summary>
                public static IConfigurationParamProperties AllowCopyDiameter => CreateConfigParamUnique($"{nameof(Codingengine)}.{nameof(AllowCopyDiameter)}", EConfigDataType.Bool, false);
            }

            /// <summary>
            /// CompanyName and UserName are plain keys. ForceCodingsystemUpdate is a String
            /// parameter whose default is string.Empty.
            /// </summary>
            public static class Maintenance
            {
                public static string CompanyName => $"{nameof(Maintenance)}.{nameof(CompanyName)}";
                public static string UserName => $"{nameof(Maintenance)}.{nameof(UserName)}";
                public static IConfigurationParamProperties ForceCodingsystemUpdate => CreateConfigParam($"{nameof(Maintenance)}.{nameof(ForceCodingsystemUpdate)}", EConfigDataType.String, string.Empty);
            }

            public static class LocalViewer
            { 
                /// <summary>
                /// Single key LocalViewer.DeployFolder.
                /// </summary>
                public static string DeployFolder => $"{nameof(LocalViewer)}.{nameof(DeployFolder)}";
            }

            /// <summary>
            /// LastSelectedPrinter is a two-segment key. Master and Print add a third segment.
            /// </summary>
            public static class Report
            {
                public static string LastSelectedPrinter => $"{nameof(Report)}.{nameof(LastSelectedPrinter)}";
                /// <summary>
                /// One key per header and footer option, plus six colour keys, ColorDamageClass0 to
                /// ColorDamageClass5, and the separate SetColorsByDamageClass key. All are plain
                /// keys without defaults.
                /// </summary>
                public static class Master
                {
                    public static string HeaderHeight => $"{nameof(Report)}.{nameof(Master)}.{nameof(HeaderHeight)}";
                    public static string FooterHeight => $"{nameof(Report)}.{nameof(Master)}.{nameof(FooterHeight)}";
                    public static string RTFFile => $"{nameof(Report)}.{nameof(Master)}.{nameof(RTFFile)}";
                    public static string LogoFile => $"{nameof(Report)}.{nameof(Master)}.{nameof(LogoFile)}";
                    public static string LogoPosition => $"{nameof(Report)}.{nameof(Master)}.{nameof(LogoPosition)}";
                    public static string ShowPageNumber => $"{nameof(Report)}.{nameof(Master)}.{nameof(ShowPageNumber)}";
                    public static string ShowTotalPageNumber => $"{nameof(Report)}.{nameof(Master)}.{nameof(ShowTotalPageNumber)}";
                    public static string ShowProjectName => $"{nameof(Report)}.{nameof(Master)}.{nameof(ShowProjectName)}";
                    public static string ShowHeaderInCoverpage => $"{nameof(Report)}.{nameof(Master)}.{nameof(ShowHeaderInCoverpage)}";
                    public static string ShowPrintDate => $"{nameof(Report)}.{nameof(Master)}.{nameof(ShowPrintDate)}";
                    public static string ShowDtvkLogo => $"{nameof(Report)}.{nameof(Master)}.{nameof(ShowDtvkLogo)}";
                    public static string SetColorsByDamageClass => $"{nameof(Report)}.{nameof(Master)}.{nameof(SetColorsByDamageClass)}";
                    public static string ColorDamageClass0 => $"{nameof(Report)}.{nameof(Master)}.{nameof(ColorDamageClass0)}";
                    public static string ColorDamageClass1 => $"{nameof(Report)}.{nameof(Master)}.{nameof(ColorDamageClass1)}";
                    public static string ColorDamageClass2 => $"{nameof(Report)}.{nameof(Master)}.{nameof(ColorDamageClass2)}";
                    public static string ColorDamageClass3 => $"{nameof(Report)}.{nameof(Master)}.{nameof(ColorDamageClass3)}";
                    public static string ColorDamageClass4 => $"{nameof(Report)}.{nameof(Master)}.{nameof(ColorDamageClass4)}";
                    public static string ColorDamageClass5 => $"{nameof(Report)}.{nameof(Master)}.{nameof(ColorDamageClass5)}";
                    public static string ShowTextConfidential => $"{nameof(Report)}.{nameof(Master)}.{nameof(ShowTextConfidential)}";
                }

                /// <summary>
                /// The three tilt report flags are Bool parameters defaulting to true.
                /// TiltTemperatureReportDialog is a plain key.
                /// </summary>
                public static class Print
                {
                    public static IConfigurationParamProperties TiltReportTilt => CreateConfigParam($"{nameof(Report)}.{nameof(Print)}.{nameof(TiltReportTilt)}", EConfigDataType.Bool, true);
                    public static IConfigurationParamProperties TiltReportTemperature => CreateConfigParam($"{nameof(Report)}.{nameof(Print)}.{nameof(TiltReportTemperature)}", EConfigDataType.Bool, true);
                    public static IConfigurationParamProperties TiltReportHeightCurve => CreateConfigParam($"{nameof(Report)}.{nameof(Print)}.{nameof(TiltReportHeightCurve)}", EConfigDataType.Bool, true);

                    public static string TiltTemperatureReportDialog => $"{nameof(Report)}.{nameof(Print)}.{nameof(TiltTemperatureReportDialog)}";
                }
            }

            /// <summary>
            /// Three plain keys under Developer.
            /// </summary>
            public static class Developer
            {
                public static string BatchLoadFolder => $"{nameof(Developer)}.{nameof(BatchLoadFolder)}";
                public static string BatchImportFolder => $"{nameof(Developer)}.{nameof(BatchImportFolder)}";

                public static string ShowDifferentVersionWarningMsg => $"{nameof(Developer)}.{nameof(ShowDifferentVersionWarningMsg)}";
            }

            /// <summary>
            /// Six plain keys under LastOpenObject, one per member name.
            /// </summary>
            public static class LastOpenObject
            {
                public static string LivevideoVisible => $"{nameof(LastOpenObject)}.{nameof(LivevideoVisible)}";
                public static string TabPageCombination => $"{nameof(LastOpenObject)}.{nameof(TabPageCombination)}";
                public static string CustomerId => $"{nameof(LastOpenObject)}.{nameof(CustomerId)}";
                public static string ProjectId => $"{nameof(LastOpenObject)}.{nameof(ProjectId)}";
                public static string GisobjectId => $"{nameof(LastOpenObject)}.{nameof(GisobjectId)}";
                public static string MainactivityId => $"{nameof(LastOpenObject)}.{nameof(MainactivityId)}";
            }

            /// <summary>
            /// AvailableWorkPhases defaults to a string of seven comma-separated codes, which
            /// readers must split on commas. RehabilitationWorkPhaseAMA is an Int parameter with
            /// default 2.
            /// </summary>
            public static class RehabilitationService
            {
                /// <summary>
                /// Gibt die im <see cref="UI_E00_All_Command_Settings"/> verfügbaren Rehabilitationsphasen für den Modus Smartpipe im Gisplan und der Sanierungsliste durch "," getrennt an.
                /// </summary>
                public static IConfigurationParamProperties AvailableWorkPhases => CreateConfigParam($"{nameof(RehabilitationService)}.{nameof(AvailableWorkPhases)}", EConfigDataType.String, "LP_0,LP_2,LP_3,LP_4,LP_5,LP_6,LP_8");

                /// <summary>
                /// Die konfigurierte Rehabilitationsphase für AMA.
                /// </summary>
                public static IConfigurationParamProperties RehabilitationWorkPhaseAMA => CreateConfigParam($"{nameof(RehabilitationService)}.{nameof(RehabilitationWorkPhaseAMA)}", EConfigDataType.Int, 2);

                /// <summary>
                /// Two plain keys with a three-segment path,
                /// RehabilitationService.NewRehabilitation.&lt;Member&gt;.
                /// </summary>
                public static class NewRehabilitation
                {
                    /// <summary>
                    /// Die zuletzt verwendete/angelegte Rehabilitationsphase.
                    /// </summary>
                    public static string LastRehabilitationPhase => $"{nameof(RehabilitationService)}.{nameof(NewRehabilitation)}.{nameof(LastRehabilitationPhase)}";

                    /// <summary>
                    /// Die zuletzt verwendete/angelegte Rehabilitationsart.
                    /// </summary>
                    public static string LastRehabilitationType => $"{nameof(RehabilitationService)}.{nameof(NewRehabilitation)}.{nameof(LastRehabilitationType)}";
                }
            }

            /// <summary>
            /// Keys with the bare Rehabilitation root, distinct from the Gui.GIS.Rehabilitation
            /// fields inside Keys.Gis.
            /// </summary>
            public static class Rehabilitation
            {
                public static string ApportionmentCostSplitterPosition => $"{nameof(Rehabilitation)}.{nameof(ApportionmentCostSplitterPosition)}";
                public static string ApportionmentCostPivotSplitterPosition => $"{nameof(Rehabilitation)}.{nameof(ApportionmentCostPivotSplitterPosition)}";

                public static class FunnelControl
                {
                    public static string Visible => $"{nameof(Rehabilitation)}.{nameof(FunnelControl)}.{nameof(Visible)}";
                }

                /// <summary>
                /// Print-button flags: costs and pre-costs default to true, inspection to false.
                /// RehabilitationReportDialog is a plain key.
                /// </summary>
                public static class Print
                {
                    public static IConfigurationParamProperties PrintButtonRehabilitationCosts => CreateConfigParam($"{nameof(Rehabilitation)}.{nameof(Print)}.{nameof(PrintButtonRehabilitationCosts)}", EConfigDataType.Bool, true);
                    public static IConfigurationParamProperties PrintButtonRehabilitationInspection => CreateConfigParam($"{nameof(Rehabilitation)}.{nameof(Print)}.{nameof(PrintButtonRehabilitationInspection)}", EConfigDataType.Bool, false);
                    public static IConfigurationParamProperties PrintButtonRehabilitationPreCosts => CreateConfigParam($"{nameof(Rehabilitation)}.{nameof(Print)}.{nameof(PrintButtonRehabilitationPreCosts)}", EConfigDataType.Bool, true);

                    public static string RehabilitationReportDialog => $"{nameof(Rehabilitation)}.{nameof(Print)}.{nameof(RehabilitationReportDialog)}";
                }
            }

            /// <summary>
            /// Three parameters use the unit overload: MinPointDistance 0.0001 in m,
            /// DefaultPipeDiameter 0 in mm and DefaultLCValue 0 in m. ZAxisTolerance and the branch
            /// defaults are plain keys.
            /// </summary>
            public static class PathBuilder
            {
                public static IConfigurationParamProperties MinPointDistance => CreateConfigParam($"{nameof(PathBuilder)}.{nameof(MinPointDistance)}", EConfigDataType.Double, 0.0001, EUnits.m);
                public static string ZAxisTolerance => $"{nameof(PathBuilder)}.{nameof(ZAxisTolerance)}";
                public static IConfigurationParamProperties DefaultPipeDiameter => CreateConfigParam($"{nameof(PathBuilder)}.{nameof(DefaultPipeDiameter)}", EConfigDataType.Int, 0, EUnits.mm);

                public static string DefaultBranchAngle => $"{nameof(PathBuilder)}.{nameof(DefaultBranchAngle)}";

                public static string DefaultBranchClockPosition => $"{nameof(PathBuilder)}.{nameof(DefaultBranchClockPosition)}";
                public static IConfigurationParamProperties DefaultLCValue => CreateConfigParam($"{nameof(PathBuilder)}.{nameof(DefaultLCValue)}", EConfigDataType.Double, 0, EUnits.m);

            }

            /// <summary>
            /// Diameter defaults to 100 with EUnits.mm through the unit overload. BranchAngle and
            /// ClockAngleValue are plain keys with no default.
            /// </summary>
            public static class AddLateralToGisobject
            {
                public static string BranchAngle => $"{nameof(AddLateralToGisobject)}.{nameof(BranchAngle)}";
                public static string ClockAngleValue => $"{nameof(AddLateralToGisobject)}.{nameof(ClockAngleValue)}";
                public static IConfigurationParamProperties Diameter => CreateConfigParam($"{nameof(AddLateralToGisobject)}.{nameof(Diameter)}", EConfigDataType.Int, 100, EUnits.mm);
            }

            /// <summary>
            /// Two plain keys under the class name.
            /// </summary>
            public static class DANDAS
            {
                public static string UsePanoAsDocumentName => $"{nameof(DANDAS)}.{nameof(UsePanoAsDocumentName)}";
                public static string ManholeInInspectiondirection => $"{nameof(DANDAS)}.{nameof(ManholeInInspectiondirection)}";
            }

            /// <summary>
            /// Directory and InstallDirectory differ by a literal Install segment. DownloadURL and
            /// DownloadURLFallback share the same default string, so they differ only when
            /// configured, and the fallback key extends the primary's text as DownloadUrl.Fallback.
            /// </summary>
            public static class WebServiceManager
            {
                public static string Directory => $"{nameof(WebServiceManager)}.{nameof(Directory)}";
                public static string InstallDirectory => $"{nameof(WebServiceManager)}.Install.{nameof(Directory)}";
                public static IConfigurationParamProperties DownloadURL => CreateConfigParam($"{nameof(WebServiceManager)}.DownloadUrl", EConfigDataType.String, "https://downloads.example/iwsm/stable/download");
                public static IConfigurationParamProperties DownloadURLFallback => CreateConfigParam($"{nameof(WebServiceManager)}.DownloadUrl.Fallback", EConfigDataType.String, "https://downloads.example/iwsm/stable/download");
                /// <summary>
                /// Bool parameter, default false.
                /// </summary>
                public static IConfigurationParamProperties UploadOnly => CreateConfigParam($"{nameof(WebServiceManager)}.{nameof(UploadOnly)}", EConfigDataType.Bool, false);
            }

            /// <summary>
            /// The display flags for pressure, water addition and temperature default to true,
            /// while compensation and the separate pane default to false. The limits below are
            /// Decimal parameters with a unit; the m suffix makes their defaults boxed decimals.
            /// </summary>
            public static class LeakTest
            {
                public static IConfigurationParamProperties ShowPressureMeasurement => CreateConfigParam($"{nameof(LeakTest)}.{nameof(ShowPressureMeasurement)}", EConfigDataType.Bool, true);
                public static IConfigurationParamProperties ShowWaterAdditionMeasurement => CreateConfigParam($"{nameof(LeakTest)}.{nameof(ShowWaterAdditionMeasurement)}", EConfigDataType.Bool, true);
                public static IConfigurationParamProperties ShowTemperatureMeasurement => CreateConfigParam($"{nameof(LeakTest)}.{nameof(ShowTemperatureMeasurement)}", EConfigDataType.Bool, true);
                public static IConfigurationParamProperties ShowPressureCompensation => CreateConfigParam($"{nameof(LeakTest)}.{nameof(ShowPressureCompensation)}", EConfigDataType.Bool, false);
                public static IConfigurationParamProperties ShowTemperatureOnSeparatePane => CreateConfigParam($"{nameof(LeakTest)}.{nameof(ShowTemperatureOnSeparatePane)}", EConfigDataType.Bool, false);
                /// <summary>
                /// The air band runs from 98 to 102 percent, 2 either side of 100. The water band
                /// below is narrower, 99.5 to 100.5.
                /// </summary>
                public static IConfigurationParamProperties FillMeasurementRoomRelativeUpperLimitAir => CreateConfigParam($"{nameof(LeakTest)}.{nameof(FillMeasurementRoomRelativeUpperLimitAir)}", EConfigDataType.Decimal, 102.0m, EUnits.percent);
                public static IConfigurationParamProperties FillMeasurementRoomRelativeLowerLimitAir => CreateConfigParam($"{nameof(LeakTest)}.{nameof(FillMeasurementRoomRelativeLowerLimitAir)}", EConfigDataType.Decimal, 98.0m, EUnits.percent);
                public static IConfigurationParamProperties FillMeasurementRoomRelativeUpperLimitWater => CreateConfigParam($"{nameof(LeakTest)}.{nameof(FillMeasurementRoomRelativeUpperLimitWater)}", EConfigDataType.Decimal, 100.5m, EUnits.percent);
                public static IConfigurationParamProperties FillMeasurementRoomRelativeLowerLimitWater => CreateConfigParam($"{nameof(LeakTest)}.{nameof(FillMeasurementRoomRelativeLowerLimitWater)}", EConfigDataType.Decimal, 99.5m, EUnits.percent);
                /// <summary>
                /// Water level limits in mm: an upper default of 0.0 and a lower default of -0.1,
                /// so the lower limit sits just below the upper.
                /// </summary>
                public static IConfigurationParamProperties FillMeasurementRoomUpperLimitWaterLevel => CreateConfigParam($"{nameof(LeakTest)}.{nameof(FillMeasurementRoomUpperLimitWaterLevel)}", EConfigDataType.Decimal, 0.0m, EUnits.mm);
                public static IConfigurationParamProperties FillMeasurementRoomLowerLimitWaterLevel => CreateConfigParam($"{nameof(LeakTest)}.{nameof(FillMeasurementRoomLowerLimitWaterLevel)}", EConfigDataType.Decimal, -0.1m, EUnits.mm);
                /// <summary>
                /// Both regulation type entries are Int parameters defaulting to 1, one general and
                /// one for water.
                /// </summary>
                public static IConfigurationParamProperties RegulationType => CreateConfigParam($"{nameof(LeakTest)}.{nameof(RegulationType)}", EConfigDataType.Int, 1);
                public static IConfigurationParamProperties RegulationTypeWater => CreateConfigParam($"{nameof(LeakTest)}.{nameof(RegulationTypeWater)}", EConfigDataType.Int, 1);

                /// <summary>
                /// Int parameters: StandbySpeed 25, StartFillLongDelay 13000 and
                /// StartFillShortDelay 2000.
                /// </summary>
                public static class PumpeVASF2point8
                {
                    public static IConfigurationParamProperties StandbySpeed => CreateConfigParam($"{nameof(LeakTest)}.{nameof(PumpeVASF2point8)}.{nameof(StandbySpeed)}", EConfigDataType.Int, 25);
                    public static IConfigurationParamProperties StartFillLongDelay => CreateConfigParam($"{nameof(LeakTest)}.{nameof(PumpeVASF2point8)}.{nameof(StartFillLongDelay)}", EConfigDataType.Int, 13000);
                    public static IConfigurationParamProperties StartFillShortDelay => CreateConfigParam($"{nameof(LeakTest)}.{nameof(PumpeVASF2point8)}.{nameof(StartFillShortDelay)}", EConfigDataType.Int, 2000);
                }

            }

            /// <summary>
            /// Bool and String parameters under Artist. The three clipping and ignore flags default
            /// to true; the other Bool flags default to false.
            /// </summary>
            public static class Artist
            {
                public static IConfigurationParamProperties ControlsAreVisible => CreateConfigParam($"{nameof(Artist)}.{nameof(ControlsAreVisible)}", EConfigDataType.Bool, false);
                public static IConfigurationParamProperties ImportConnectionDimension => CreateConfigParam($"{nameof(Artist)}.{nameof(ImportConnectionDimension)}", EConfigDataType.String, string.Empty);
                public static IConfigurationParamProperties CopyConnectionHeightToWidth => CreateConfigParam($"{nameof(Artist)}.{nameof(CopyConnectionHeightToWidth)}", EConfigDataType.Bool, false);
                public static IConfigurationParamProperties IgnoreStationsBeforeInspectionStart => CreateConfigParam($"{nameof(Artist)}.{nameof(IgnoreStationsBeforeInspectionStart)}", EConfigDataType.Bool, true);
                public static IConfigurationParamProperties IgnoreStationsAfterInspectionEnd => CreateConfigParam($"{nameof(Artist)}.{nameof(IgnoreStationsAfterInspectionEnd)}", EConfigDataType.Bool, true);
                public static IConfigurationParamProperties ClipRangeDamagesNotInsideInspection => CreateConfigParam($"{nameof(Artist)}.{nameof(ClipRangeDamagesNotInsideInspection)}", EConfigDataType.Bool, true);
                public static IConfigurationParamProperties AllowFocusMode => CreateConfigParam($"{nameof(Artist)}.{nameof(AllowFocusMode)}", EConfigDataType.Bool, false);
                public static IConfigurationParamProperties AllowManhole => CreateConfigParam($"{nameof(Artist)}.{nameof(AllowManhole)}", EConfigDataType.Bool, false);
            }

            public static class ShapeImport
            {
                /// <summary>
                /// Int parameter, default 1, key ShapeImport.LastObjecttype.
                /// </summary>
                public static IConfigurationParamProperties LastObjecttype => CreateConfigParam($"{nameof(ShapeImport)}.{nameof(LastObjecttype)}", EConfigDataType.Int, 1);
            }

            /// <summary>
            /// Start values default to 3000, except the second entry, which defaults to 11000.
            /// </summary>
            public static class Joystick
            {
                public static IConfigurationParamProperties StartValueKraJoystick => CreateConfigParam($"{nameof(Joystick)}.{nameof(StartValueKraJoystick)}", EConfigDataType.Int, 3000);
                public static IConfigurationParamProperties StartValueKraJoystickMegatron => CreateConfigParam($"{nameof(Joystick)}.{nameof(StartValueKraJoystickMegatron)}", EConfigDataType.Int, 11000);
                public static IConfigurationParamProperties StartValueCameraJoystick => CreateConfigParam($"{nameof(Joystick)}.{nameof(StartValueCameraJoystick)}", EConfigDataType.Int, 3000);
                public static IConfigurationParamProperties StartValueCameraJoystickMegatron => CreateConfigParam($"{nameof(Joystick)}.{nameof(StartValueCameraJoystickMegatron)}", EConfigDataType.Int, 3000);
            }

            public static class PanoramoImport
            {
                /// <summary>
                /// Single key PanoramoImport.MainDialogWidth.
                /// </summary>
                public static string MainDialogWidth => $"{nameof(PanoramoImport)}.{nameof(MainDialogWidth)}";
            }

            public static class Video
            {
                /// <summary>
                /// Five plain keys under Video.Player, named after their members.
                /// </summary>
                public static class Player
                {
                    public static string LastUsedVideoplayerType => $"{nameof(Video)}.{nameof(Player)}.{nameof(LastUsedVideoplayerType)}";
                    public static string ConfigVideoplayerType => $"{nameof(Video)}.{nameof(Player)}.{nameof(ConfigVideoplayerType)}";

                    public static string DoSwitchPlayer => $"{nameof(Video)}.{nameof(Player)}.{nameof(DoSwitchPlayer)}";

                    public static string DoSupporWindows7 => $"{nameof(Video)}.{nameof(Player)}.{nameof(DoSupporWindows7)}";
                    public static string DoSupportDeinterlaceWMFConfiguration => $"{nameof(Video)}.{nameof(Player)}.{nameof(DoSupportDeinterlaceWMFConfiguration)}";
                }
            }

            /// <summary>
            /// LIGHT_LEVEL_DELTA is private to Hardware but visible to its nested classes;
            /// FrontCamera uses it as a default.
            /// </summary>
            public static class Hardware
            {
                private const int LIGHT_LEVEL_DELTA = 5;

                /// <summary>
                /// This nested class named System hides the System namespace for simple names
                /// inside Hardware, so a reference such as System.IO written here would look inside
                /// this class; use global::System instead. Guid still resolves through the file's
                /// using directive.
                /// </summary>
                public static class System
                {
                    /// <summary>
                    /// Double parameter with default 0 and unit m.
                    /// </summary>
                    public static IConfigurationParamProperties TotalLength => CreateConfigParam($"{nameof(Hardware)}.{nameof(System)}.{nameof(TotalLength)}", EConfigDataType.Double, 0, EUnits.m);
                    public static string ShowBpControlForm => $"{nameof(Hardware)}.{nameof(System)}.{nameof(ShowBpControlForm)}";
                    public static string ShowBpControlFormMonitor => $"{nameof(Hardware)}.{nameof(System)}.{nameof(ShowBpControlFormMonitor)}";
                    public static string BpControlFormMonitorId => $"{nameof(Hardware)}.{nameof(System)}.{nameof(BpControlFormMonitorId)}";
                    public static string BpControlFormMonitorMouseRestrictor => $"{nameof(Hardware)}.{nameof(System)}.{nameof(BpControlFormMonitorMouseRestrictor)}";

                    /// <summary>
                    /// The default is computed on every read by calling
                    /// Tools.SoftwareManagement.IsAppInstalled with a fixed GUID. Each access
                    /// therefore queries the installation state again, and the default reflects the
                    /// machine at that moment.
                    /// </summary>
                    public static IConfigurationParamProperties HydrostaticInfoVisible => CreateConfigParam($"{nameof(Hardware)}.{nameof(System)}.{nameof(HydrostaticInfoVisible)}", EConfigDataType.Bool, Tools.SoftwareManagement.IsAppInstalled(new Guid("{C947099D-A368-4E43-ABE1-B1E4814F3865}")));
                    /// <summary>
                    /// Int parameter with default 2.
                    /// </summary>
                    public static IConfigurationParamProperties BpControlFormCameraAndWinchArrangement => CreateConfigParam($"{nameof(Hardware)}.{nameof(System)}.{nameof(BpControlFormCameraAndWinchArrangement)}", EConfigDataType.Int, 2);

                    /// <summary>
                    /// DriveDirection appears in both Manhole and Traktor; the class segment keeps
                    /// the two keys distinct.
                    /// </summary>
                    public static class Manhole
                    {
                        public static string DriveDirection => $"{nameof(Hardware)}.{nameof(System)}.{nameof(Manhole)}.{nameof(DriveDirection)}";
                        public static string LateralConnectToManhole => $"{nameof(Hardware)}.{nameof(System)}.{nameof(Manhole)}.{nameof(LateralConnectToManhole)}";
                        public static string HorizontalFixPoint => $"{nameof(Hardware)}.{nameof(System)}.{nameof(Manhole)}.{nameof(HorizontalFixPoint)}";
                    }

                    public static class Traktor
                    {
                        public static string DriveDirection => $"{nameof(Hardware)}.{nameof(System)}.{nameof(Traktor)}.{nameof(DriveDirection)}";
                        public static string StartDrive => $"{nameof(Hardware)}.{nameof(System)}.{nameof(Traktor)}.{nameof(StartDrive)}";
                    }
                }

                /// <summary>
                /// Active and ActiveObserver are fields under Hardware.Video. The nested Config
                /// class switches to a root outside the Hardware tree.
                /// </summary>
                public static class Video
                {
                    public static string Active = $"{nameof(Hardware)}.{nameof(Video)}.{nameof(Active)}";
                    public static string ActiveObserver = $"{nameof(Hardware)}.{nameof(Video)}.{nameof(ActiveObserver)}";

                    public static class MiravelTwoEyes
                    {
                        public static string RotationLeft = $"{nameof(Hardware)}.{nameof(Video)}.{nameof(MiravelTwoEyes)}.{nameof(RotationLeft)}";
                        public static string RotationRight = $"{nameof(Hardware)}.{nameof(Video)}.{nameof(MiravelTwoEyes)}.{nameof(RotationRight)}";
                        public static string VideosChanged = $"{nameof(Hardware)}.{nameof(Video)}.{nameof(MiravelTwoEyes)}.{nameof(VideosChanged)}";
                    }

                    /// <summary>
                    /// Five field keys under Hardware.Video, each adding the class name and the
                    /// member name.
                    /// </summary>
                    public static class Vm4C9
                    {
                        public static string InputForHdVideo = $"{nameof(Hardware)}.{nameof(Video)}.{nameof(Vm4C9)}.{nameof(InputForHdVideo)}";
                        public static string InputForAnalogSourceVideo = $"{nameof(Hardware)}.{nameof(Video)}.{nameof(Vm4C9)}.{nameof(InputForAnalogSourceVideo)}";
                        public static string UseThisDeviceInsteadOfEde79ForAnalogOverlay = $"{nameof(Hardware)}.{nameof(Video)}.{nameof(Vm4C9)}.{nameof(UseThisDeviceInsteadOfEde79ForAnalogOverlay)}";
                        public static string UseAnalogAudioInput = $"{nameof(Hardware)}.{nameof(Video)}.{nameof(Vm4C9)}.{nameof(UseAnalogAudioInput)}";
                        public static string MicGainValue = $"{nameof(Hardware)}.{nameof(Video)}.{nameof(Vm4C9)}.{nameof(MicGainValue)}";
                    }

                    /// <summary>
                    /// Keys start with a fixed literal, then nameof(Gui), which resolves to
                    /// Keys.Gui, then nameof(Video), which resolves to the enclosing
                    /// Hardware.Video. The result ends in .Gui.Video.Config.Preview2Monitor and
                    /// contains no Hardware segment.
                    /// </summary>
                    public static class Config
                    {
                        public static string Preview2Monitor = $"MIRAVEL.{nameof(Gui)}.{nameof(Video)}.{nameof(Config)}.{nameof(Preview2Monitor)}";
                        public static string Preview2MonitorName = $"MIRAVEL.{nameof(Gui)}.{nameof(Video)}.{nameof(Config)}.{nameof(Preview2MonitorName)}";
                        public static string ObserverMonitorName = $"MIRAVEL.{nameof(Gui)}.{nameof(Video)}.{nameof(Config)}.{nameof(ObserverMonitorName)}";
                    }
                }

                /// <summary>
                /// Com, DeviceName and UseDevice under Hardware.VideoSwitch. DPS below repeats
                /// these three and adds pressure, pump and packer timing keys.
                /// </summary>
                public static class VideoSwitch
                {
                    public static string Com = $"{nameof(Hardware)}.{nameof(VideoSwitch)}.{nameof(Com)}";
                    public static string DeviceName = $"{nameof(Hardware)}.{nameof(VideoSwitch)}.{nameof(DeviceName)}";
                    public static string UseDevice = $"{nameof(Hardware)}.{nameof(VideoSwitch)}.{nameof(UseDevice)}";
                }

                public static class DPS
                {
                    public static string Com = $"{nameof(Hardware)}.{nameof(DPS)}.{nameof(Com)}";
                    public static string DeviceName = $"{nameof(Hardware)}.{nameof(DPS)}.{nameof(DeviceName)}";
                    public static string UseDevice = $"{nameof(Hardware)}.{nameof(DPS)}.{nameof(UseDevice)}";
                    public static string PressureValueZeroComensation = $"{nameof(Hardware)}.{nameof(DPS)}.{nameof(PressureValueZeroComensation)}";
                    public static string PumpDevice = $"{nameof(Hardware)}.{nameof(DPS)}.{nameof(PumpDevice)}";
                    public static string TimeDurationFillSatellitePacker = $"{nameof(Hardware)}.{nameof(DPS)}.{nameof(TimeDurationFillSatellitePacker)}";
                    public static string TimeDurationEvacuateSatellitePacker = $"{nameof(Hardware)}.{nameof(DPS)}.{nameof(TimeDurationEvacuateSatellitePacker)}";
                }

                /// <summary>
                /// Port, Active and Available under Hardware.&lt;class&gt;; the other Hardware keys
                /// stay unaffected by this class.
                /// </summary>
                public static class PanoramoWinch
                {
                    public static string Port => $"{nameof(Hardware)}.{nameof(PanoramoWinch)}.{nameof(Port)}";
                    public static string Active => $"{nameof(Hardware)}.{nameof(PanoramoWinch)}.{nameof(Active)}";
                    public static string Available => $"{nameof(Hardware)}.{nameof(PanoramoWinch)}.{nameof(Available)}";
                }

                public static class KRA
                {
                    public static string TiltOffset = $"{nameof(Hardware)}.{nameof(KRA)}.{nameof(TiltOffset)}";
                }

                public static class Lisy
                {
                    public static string LC2Value = $"{nameof(Hardware)}.{nameof(Lisy)}.{nameof(LC2Value)}";
                }

                /// <summary>
                /// AutoSwitchOffLcValue is a Double parameter, 2 with EUnits.m, next to the plain
                /// AutoSwitchOff field. LisyTempomat repeats both under its own segment.
                /// </summary>
                public static class Tempomat
                {
                    public static IConfigurationParamProperties AutoSwitchOffLcValue => CreateConfigParam($"{nameof(Hardware)}.{nameof(Tempomat)}.{nameof(AutoSwitchOffLcValue)}", EConfigDataType.Double, 2, EUnits.m);
                    public static string AutoSwitchOff = $"{nameof(Hardware)}.{nameof(Tempomat)}.{nameof(AutoSwitchOff)}";
                }

                public static class LisyTempomat
                {
                    public static IConfigurationParamProperties AutoSwitchOffLcValue => CreateConfigParam($"{nameof(Hardware)}.{nameof(LisyTempomat)}.{nameof(AutoSwitchOffLcValue)}", EConfigDataType.Double, 2, EUnits.m);
                    public static string AutoSwitchOff = $"{nameof(Hardware)}.{nameof(LisyTempomat)}.{nameof(AutoSwitchOff)}";
                }

                /// <summary>
                /// Three field keys under Hardware.Camera, built once during type initialization.
                /// </summary>
                public static class Camera
                {
                    public static string CleaningCameraDuration = $"{nameof(Hardware)}.{nameof(Camera)}.{nameof(CleaningCameraDuration)}";

                    public static string LoggingPressure = $"{nameof(Hardware)}.{nameof(Camera)}.{nameof(LoggingPressure)}";

                    public static string LoggingPressureIntervalMinutes = $"{nameof(Hardware)}.{nameof(Camera)}.{nameof(LoggingPressureIntervalMinutes)}";
                }

                public static class Bp10
                {
                    /// <summary>
                    /// Last loaded Bp10 pattern json cell value
                    /// </summary>
                    public static string LastLoadedPattern = $"{nameof(Hardware)}.{nameof(Bp10)}.{nameof(LastLoadedPattern)}";
                }

                public static class BlueBird
                {
                    public static string IpAddress = $"{nameof(Hardware)}.{nameof(BlueBird)}.{nameof(IpAddress)}";
                }
                /// <summary>
                /// This class keeps its underscore in the key segment, giving
                /// Hardware.&lt;class&gt;_B.IpAddress, separate from the sibling above.
                /// </summary>
                public static class BlueBird_B
                {
                    public static string IpAddress = $"{nameof(Hardware)}.{nameof(BlueBird_B)}.{nameof(IpAddress)}";
                }

                /// <summary>
                /// Com and UseDevice fields under Hardware.AutoPush.
                /// </summary>
                public static class AutoPush
                {
                    public static string Com = $"{nameof(Hardware)}.{nameof(AutoPush)}.{nameof(Com)}";
                    public static string UseDevice = $"{nameof(Hardware)}.{nameof(AutoPush)}.{nameof(UseDevice)}";
                }

                /// <summary>
                /// Two property keys under Hardware.Intercom.
                /// </summary>
                public static class Intercom
                {
                    public static string InternSpeakerMuteState => $"{nameof(Hardware)}.{nameof(Intercom)}.{nameof(InternSpeakerMuteState)}";
                    public static string InternSpeakerLevelBeforeMute => $"{nameof(Hardware)}.{nameof(Intercom)}.{nameof(InternSpeakerLevelBeforeMute)}";
                }

                /// <summary>
                /// TotalLengthCounterOffset is a Double parameter with default 0.
                /// WaterPumpControllable is Bool, default false.
                /// </summary>
                public static class CutterWinch
                {
                    public static IConfigurationParamProperties TotalLengthCounterOffset => CreateConfigParam($"{nameof(Hardware)}.{nameof(CutterWinch)}.{nameof(TotalLengthCounterOffset)}", EConfigDataType.Double, 0);
                    public static IConfigurationParamProperties WaterPumpControllable => CreateConfigParam($"{nameof(Hardware)}.{nameof(CutterWinch)}.{nameof(WaterPumpControllable)}", EConfigDataType.Bool, false);
                }

                /// <summary>
                /// The class name is joined to a literal Light with no dot, after a fixed literal
                /// segment under Gui, so the key ends in .ObserverCameraLight. The rear camera key
                /// has the same form.
                /// </summary>
                public static class ObserverCamera
                {
                    public static string LightLevel => $"{nameof(Gui)}.Bob.{nameof(ObserverCamera)}Light";
                }

                public static class RearCamera
                {
                    public static string LightLevel => $"{nameof(Gui)}.Bob.{nameof(RearCamera)}Light";
                }
                /// <summary>
                /// Unlike the two entries above, this is an Int parameter whose default is
                /// LIGHT_LEVEL_DELTA, 5, under the same key form ending in FrontCameraLight.
                /// </summary>
                public static class FrontCamera
                {
                    public static IConfigurationParamProperties LightLevel => CreateConfigParam($"{nameof(Gui)}.Bob.{nameof(FrontCamera)}Light", EConfigDataType.Int, LIGHT_LEVEL_DELTA);
                }

                /// <summary>
                /// Every key here writes the segment literally, with casing that differs from this
                /// class name, so stored keys stay the same whatever this class is called.
                /// </summary>
                public static class EDE
                {
                    /// <summary>
                    /// Visibility keys for the title, two status lines, the overlay, the cursor and
                    /// nine fields, all Hardware.&lt;segment&gt;.PS.&lt;Member&gt;.
                    /// </summary>
                    public static class PS
                    {
                        public static string Title => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(Title)}";
                        public static string TitleVisibility => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(TitleVisibility)}";

                        public static string Status1Visibility => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(Status1Visibility)}";
                        public static string Status2Visibility => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(Status2Visibility)}";

                        public static string OverlayVisibility => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(OverlayVisibility)}";

                        public static string CursorVisibility => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(CursorVisibility)}";

                        public static string Field1Visibility => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(Field1Visibility)}";
                        public static string Field2Visibility => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(Field2Visibility)}";
                        public static string Field3Visibility => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(Field3Visibility)}";
                        public static string Field4Visibility => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(Field4Visibility)}";
                        public static string Field5Visibility => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(Field5Visibility)}";
                        public static string Field6Visibility => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(Field6Visibility)}";
                        public static string Field7Visibility => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(Field7Visibility)}";
                        public static string Field8Visibility => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(Field8Visibility)}";
                        public static string Field9Visibility => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(Field9Visibility)}";

                        public static class VTG2540COL1
                        {
                            public static string LisyMode => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(VTG2540COL1)}.{nameof(LisyMode)}";
                        }

                        /// <summary>
                        /// Overlay defaults and mode switches as plain keys, each adding this class
                        /// name as a segment after PS.
                        /// </summary>
                        public static class VTG3056COL1
                        {
                            public static string EnableSpecialLC => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(VTG3056COL1)}.{nameof(EnableSpecialLC)}";
                            public static string EnableDeltaMode => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(VTG3056COL1)}.{nameof(EnableDeltaMode)}";
                            public static string DefaultOverlayFontColor => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(VTG3056COL1)}.{nameof(DefaultOverlayFontColor)}";
                            public static string DefaultOverlayBackgroundText => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(VTG3056COL1)}.{nameof(DefaultOverlayBackgroundText)}";
                            public static string DefaultOverlayBackgroundSystemdata => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(VTG3056COL1)}.{nameof(DefaultOverlayBackgroundSystemdata)}";
                            public static string DefaultOverlayBackgroundColorSystemdata => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(VTG3056COL1)}.{nameof(DefaultOverlayBackgroundColorSystemdata)}";
                            public static string DefaultOverlayAlpha => $"{nameof(Hardware)}.Ede.{nameof(PS)}.{nameof(VTG3056COL1)}.{nameof(DefaultOverlayAlpha)}";
                        }
                    }

                    /// <summary>
                    /// Keys here are fully literal after Hardware, so renaming members leaves them
                    /// untouched. The LC2, view angle and pan angle groups each have a flag plus
                    /// Text, Row and Column keys.
                    /// </summary>
                    public static class JTSG4
                    {
                        public static string LCAccuracy => $"{nameof(Hardware)}.Ede.JTSG4.LCAccuracy";
                        public static string OverlayVisibility => $"{nameof(Hardware)}.Ede.JTSG4.OverlayVisibility";
                        public static string FontColor => $"{nameof(Hardware)}.Ede.JTSG4.FontColor";
                        public static string SystemDataDate => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataDate";
                        public static string SystemDataTime => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataTime";
                        public static string SystemDataLC1 => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataLC1";
                        public static string SystemDataLC2 => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataLC2";
                        public static string SystemDataPressure => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataPressure";
                        public static string SystemDataFotoCounter => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataFotoCounter";
                        public static string SystemDataTemperature => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataTemperature";
                        public static string SystemDataInclination => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataInclination";
                        public static string SystemDataVideoCounter => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataVideoCounter";
                        public static string SystemDataLC2Text => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataLC2Text";
                        public static string SystemDataLC2Row => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataLC2Row";
                        public static string SystemDataLC2Column => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataLC2Column";
                        public static string SystemDataViewAngle => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataViewAngle";
                        public static string SystemDataViewAngleText => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataViewAngleText";
                        public static string SystemDataViewAngleRow => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataViewAngleRow";
                        public static string SystemDataViewAngleColumn => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataViewAngleColumn";
                        public static string SystemDataPanAngle => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataPanAngle";
                        public static string SystemDataPanAngleText => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataPanAngleText";
                        public static string SystemDataPanAngleRow => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataPanAngleRow";
                        public static string SystemDataPanAngleColumn => $"{nameof(Hardware)}.Ede.JTSG4.SystemDataPanAngleColumn";
                    }

                    /// <summary>
                    /// Assignable field keys for day, hour, minute, counter and tilt offsets.
                    /// </summary>
                    public static class EDI
                    {
                        public static string DayOffset = $"{nameof(Hardware)}.Ede.{nameof(EDI)}.{nameof(DayOffset)}";
                        public static string HourOffset = $"{nameof(Hardware)}.Ede.{nameof(EDI)}.{nameof(HourOffset)}";
                        public static string MinuteOffset = $"{nameof(Hardware)}.Ede.{nameof(EDI)}.{nameof(MinuteOffset)}";
                        public static string LZ1Offset = $"{nameof(Hardware)}.Ede.{nameof(EDI)}.{nameof(LZ1Offset)}";
                        public static string LZ2Offset = $"{nameof(Hardware)}.Ede.{nameof(EDI)}.{nameof(LZ2Offset)}";
                        public static string TiltOffset = $"{nameof(Hardware)}.Ede.{nameof(EDI)}.{nameof(TiltOffset)}";
                    }

                    /// <summary>
                    /// The same offset keys as EDI minus the two counter entries. They are
                    /// readonly, so assigning them outside the static initializer does not compile.
                    /// </summary>
                    public static class SolleNex
                    {
                        public static readonly string DayOffset = $"{nameof(Hardware)}.Ede.{nameof(SolleNex)}.{nameof(DayOffset)}";
                        public static readonly string HourOffset = $"{nameof(Hardware)}.Ede.{nameof(SolleNex)}.{nameof(HourOffset)}";
                        public static readonly string MinuteOffset = $"{nameof(Hardware)}.Ede.{nameof(SolleNex)}.{nameof(MinuteOffset)}";
                        public static readonly string TiltOffset = $"{nameof(Hardware)}.Ede.{nameof(SolleNex)}.{nameof(TiltOffset)}";
                    }
                }

                public static class Audio
                {
                    /// <summary>
                    /// Seven plain keys under Hardware.Audio.VoIP.
                    /// </summary>
                    public static class VoIP
                    {
                        public static string Available => $"{nameof(Hardware)}.{nameof(Audio)}.{nameof(VoIP)}.{nameof(Available)}";
                        public static string PlaybackDeviceId => $"{nameof(Hardware)}.{nameof(Audio)}.{nameof(VoIP)}.{nameof(PlaybackDeviceId)}";
                        public static string MicrophoneId => $"{nameof(Hardware)}.{nameof(Audio)}.{nameof(VoIP)}.{nameof(MicrophoneId)}";
                        public static string Port => $"{nameof(Hardware)}.{nameof(Audio)}.{nameof(VoIP)}.{nameof(Port)}";
                        public static string IpAdressOtherClient => $"{nameof(Hardware)}.{nameof(Audio)}.{nameof(VoIP)}.{nameof(IpAdressOtherClient)}";
                        public static string PortOtherClient => $"{nameof(Hardware)}.{nameof(Audio)}.{nameof(VoIP)}.{nameof(PortOtherClient)}";


                        public static string Active => $"{nameof(Hardware)}.{nameof(Audio)}.{nameof(VoIP)}.{nameof(Active)}";
                    }
                }
            }

            public static class Measurement
            {
                /// <summary>
                /// Two keys under Measurement.CalibrationTwoLaser.
                /// </summary>
                public static class CalibrationTwoLaser
                {
                    public static string VerifyLaserFocusPossible => $"{nameof(Measurement)}.{nameof(CalibrationTwoLaser)}.{nameof(VerifyLaserFocusPossible)}";

                    public static string VerifyLaserFocusSaveTheBitmap => $"{nameof(Measurement)}.{nameof(CalibrationTwoLaser)}.{nameof(VerifyLaserFocusSaveTheBitmap)}";
                }

                /// <summary>
                /// Four plain keys under Measurement.IMU.
                /// </summary>
                public static class IMU
                {
                    public static string MinScaleRange => $"{nameof(Measurement)}.{nameof(IMU)}.{nameof(MinScaleRange)}";
                    public static string MaxScaleRange => $"{nameof(Measurement)}.{nameof(IMU)}.{nameof(MaxScaleRange)}";

                    public static string NumItereationSectionMode => $"{nameof(Measurement)}.{nameof(IMU)}.{nameof(NumItereationSectionMode)}";

                    public static string ShowGyroskopGraph => $"{nameof(Measurement)}.{nameof(IMU)}.{nameof(ShowGyroskopGraph)}";
                }

                /// <summary>
                /// Several entries build the key in a private *Key property first and then wrap it
                /// in a parameter. nameof inside the private key names the public parameter, so a
                /// rename of the public member changes the stored key.
                /// </summary>
                public static class TiltMeasurement
                {
                    #region Config parameter
                    /// <summary>
                    /// The Use flags and the range keys that follow are plain keys without
                    /// defaults.
                    /// </summary>
                    public static string UseAxisHeightConfig => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(UseAxisHeightConfig)}";
                    public static string UseAxisTiltConfig => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(UseAxisTiltConfig)}";
                    public static string UseAxisDistanceConfig => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(UseAxisDistanceConfig)}";

                    public static string AxisHeightRangeConfig => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(AxisHeightRangeConfig)}";
                    public static string AxisTiltMaxConfig => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(AxisTiltMaxConfig)}";
                    public static string AxisTiltMinConfig => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(AxisTiltMinConfig)}";
                    public static string AxisDistanceMinConfig => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(AxisDistanceMinConfig)}";
                    public static string AxisDistanceMaxConfig => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(AxisDistanceMaxConfig)}";

                    private static string ToleranceClassDNKey => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassDN)}";
                    /// <summary>
                    /// Double parameter with metric 200 and imperial 7.87; the imperial value is
                    /// the metric one divided by 25.4 and rounded, since 200 / 25.4 ≈ 7.87.
                    /// </summary>
                    public static IConfigurationParamProperties ToleranceClassDN => CreateConfigParam(ToleranceClassDNKey, EConfigDataType.Double, 200d, 7.87);

                    /// <summary>
                    /// Four Use flags and, below, four Name keys, one per tolerance class A to D.
                    /// </summary>
                    public static string ToleranceClassA_Use => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassA_Use)}";
                    public static string ToleranceClassB_Use => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassB_Use)}";
                    public static string ToleranceClassC_Use => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassC_Use)}";
                    public static string ToleranceClassD_Use => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassD_Use)}";

                    public static string ToleranceClassA_Name => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassA_Name)}";
                    public static string ToleranceClassB_Name => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassB_Name)}";
                    public static string ToleranceClassC_Name => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassC_Name)}";
                    public static string ToleranceClassD_Name => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassD_Name)}";

                    /// <summary>
                    /// The ValueLess defaults rise from class A to D: 30, 45, 75 and 90 metric.
                    /// Class A's imperial 1.18 follows from 30 / 25.4 ≈ 1.18.
                    /// </summary>
                    private static string ToleranceClassA_ValueLessKey => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassA_ValueLess)}";
                    /// <summary>
                    /// The configuration storage value "Measurement.TiltMeasurement.ToleranceClassA_ValueLess",
                    /// defines the tilt-measurement tolerance for the range LowerTolerance &lt; fValue &lt; fTolerance for color-class A.<br/>
                    /// For the Combi-Tilt the value is in mm, for the Standard-Tilt with ~1.18° it is in °
                    /// </summary>
                    public static IConfigurationParamProperties ToleranceClassA_ValueLess => CreateConfigParam(ToleranceClassA_ValueLessKey, EConfigDataType.Double, 30d, 1.18);

                    /// <summary>
                    /// Class B: 45 metric and 1.77 imperial, since 45 / 25.4 ≈ 1.77.
                    /// </summary>
                    private static string ToleranceClassB_ValueLessKey => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassB_ValueLess)}";
                    /// <summary>
                    /// The configuration storage value "Measurement.TiltMeasurement.ToleranceClassB_ValueLess",
                    /// defines the tilt-measurement tolerance for the range LowerTolerance &lt; fValue &lt; fTolerance for color-class B.<br/>
                    /// For the Combi-Tilt the value is in mm, for the Standard-Tilt with ~1.18° it is in °
                    /// </summary>
                    public static IConfigurationParamProperties ToleranceClassB_ValueLess => CreateConfigParam(ToleranceClassB_ValueLessKey, EConfigDataType.Double, 45d, 1.77);

                    /// <summary>
                    /// Class C: 75 metric and 2.95 imperial, since 75 / 25.4 ≈ 2.95.
                    /// </summary>
                    private static string ToleranceClassC_ValueLessKey => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassC_ValueLess)}";
                    /// <summary>
                    /// The configuration storage value "Measurement.TiltMeasurement.ToleranceClassC_ValueLess",
                    /// defines the tilt-measurement tolerance for the range LowerTolerance &lt; fValue &lt; fTolerance for color-class C.<br/>
                    /// For the Combi-Tilt the value is in mm, for the Standard-Tilt with ~1.18° it is in °
                    /// </summary>
                    public static IConfigurationParamProperties ToleranceClassC_ValueLess => CreateConfigParam(ToleranceClassC_ValueLessKey, EConfigDataType.Double, 75d, 2.95);

                    /// <summary>
                    /// Class D: 90 metric and 3.54 imperial, since 90 / 25.4 ≈ 3.54.
                    /// </summary>
                    private static string ToleranceClassD_ValueLessKey => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassD_ValueLess)}";
                    /// <summary>
                    /// The configuration storage value "Measurement.TiltMeasurement.ToleranceClassD_ValueLess",
                    /// defines the tilt-measurement tolerance for the range LowerTolerance &lt; fValue &lt; fTolerance for color-class D.<br/>
                    /// For the Combi-Tilt the value is in mm, for the Standard-Tilt with ~1.18° it is in °
                    /// </summary>
                    public static IConfigurationParamProperties ToleranceClassD_ValueLess => CreateConfigParam(ToleranceClassD_ValueLessKey, EConfigDataType.Double, 90d, 3.54);

                    /// <summary>
                    /// Each class's ValueEquelBigger default is higher than its ValueLess default:
                    /// A 40 against 30, B 60 against 45, C 100 against 75, D 120 against 90. Class
                    /// A's imperial value 1.57 follows from 40 / 25.4 ≈ 1.57.
                    /// </summary>
                    private static string ToleranceClassA_ValueEquelBiggerKey => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassA_ValueEquelBigger)}";
                    /// <summary>
                    /// The configuration storage value "Measurement.TiltMeasurement.ToleranceClassA_ValueEquelBigger",
                    /// defines the tilt-measurement tolerance for the range LowerTolerance &lt; fValue ≤ fTolerance for color-class A.<br/>
                    /// For the Combi-Tilt the value is in mm, for the Standard-Tilt with ~1.18° it is in °
                    /// </summary>
                    public static IConfigurationParamProperties ToleranceClassA_ValueEquelBigger => CreateConfigParam(ToleranceClassA_ValueEquelBiggerKey, EConfigDataType.Double, 40d, 1.57);

                    /// <summary>
                    /// Class B: 60 metric and 2.36 imperial, since 60 / 25.4 ≈ 2.36.
                    /// </summary>
                    private static string ToleranceClassB_ValueEquelBiggerKey => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassB_ValueEquelBigger)}";
                    /// <summary>
                    /// The configuration storage value "Measurement.TiltMeasurement.ToleranceClassB_ValueEquelBigger",
                    /// defines the tilt-measurement tolerance for the range LowerTolerance &lt; fValue ≤ fTolerance for color-class B.<br/>
                    /// For the Combi-Tilt the value is in mm, for the Standard-Tilt with ~1.18° it is in °
                    /// </summary>
                    public static IConfigurationParamProperties ToleranceClassB_ValueEquelBigger => CreateConfigParam(ToleranceClassB_ValueEquelBiggerKey, EConfigDataType.Double, 60d, 2.36);

                    /// <summary>
                    /// Class C: 100 metric and 3.93 imperial.
                    /// </summary>
                    private static string ToleranceClassC_ValueEquelBiggerKey => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassC_ValueEquelBigger)}";
                    /// <summary>
                    /// The configuration storage value "Measurement.TiltMeasurement.ToleranceClassC_ValueEquelBigger",
                    /// defines the tilt-measurement tolerance for the range LowerTolerance &lt; fValue ≤ fTolerance for color-class C.<br/>
                    /// For the Combi-Tilt the value is in mm, for the Standard-Tilt with ~1.18° it is in °
                    /// </summary>
                    public static IConfigurationParamProperties ToleranceClassC_ValueEquelBigger => CreateConfigParam(ToleranceClassC_ValueEquelBiggerKey, EConfigDataType.Double, 100d, 3.93);

                    /// <summary>
                    /// Class D: 120 metric and 4.72 imperial, since 120 / 25.4 ≈ 4.72.
                    /// </summary>
                    private static string ToleranceClassD_ValueEquelBiggerKey => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassD_ValueEquelBigger)}";
                    /// <summary>
                    /// The configuration storage value "Measurement.TiltMeasurement.ToleranceClassD_ValueEquelBigger",
                    /// defines the tilt-measurement tolerance for the range LowerTolerance &lt; fValue ≤ fTolerance for color-class D.<br/>
                    /// For the Combi-Tilt the value is in mm, for the Standard-Tilt with ~1.18° it is in °
                    /// </summary>
                    public static IConfigurationParamProperties ToleranceClassD_ValueEquelBigger => CreateConfigParam(ToleranceClassD_ValueEquelBiggerKey, EConfigDataType.Double, 120d, 4.72);

                    /// <summary>
                    /// Colour keys per class, followed by Line keys per class; all are plain keys
                    /// without defaults.
                    /// </summary>
                    public static string ToleranceClassA_Color => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassA_Color)}";
                    public static string ToleranceClassB_Color => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassB_Color)}";
                    public static string ToleranceClassC_Color => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassC_Color)}";
                    public static string ToleranceClassD_Color => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassD_Color)}";

                    public static string ToleranceClassA_Line => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassA_Line)}";
                    public static string ToleranceClassB_Line => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassB_Line)}";
                    public static string ToleranceClassC_Line => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassC_Line)}";
                    public static string ToleranceClassD_Line => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(ToleranceClassD_Line)}";

                    /// <summary>
                    /// Enable flags for tilt and temperature measurement as plain keys.
                    /// </summary>
                    public static string TiltMeasurementEnable => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(TiltMeasurementEnable)}";
                    public static string TemperatureMeasurementEnable => $"{nameof(Measurement)}.{nameof(TiltMeasurement)}.{nameof(TemperatureMeasurementEnable)}";
                    #endregion

                    /// <summary>
                    /// This key has no Measurement prefix: it is TiltMeasurement.CsvFilePath,
                    /// distinct from Profilanalyse.CsvFilePath.
                    /// </summary>
                    public static string CsvFilePath => $"{nameof(TiltMeasurement)}.{nameof(CsvFilePath)}";
                }

                public static class ProfilerAnalysis
                {
                    /// <summary>
                    /// Gives Measurement.ProfilerAnalysis.MaximumCoreCountForParallelContourFit.
                    /// </summary>
                    public static string MaximumCoreCountForParallelContourFit => $"{nameof(Measurement)}.{nameof(ProfilerAnalysis)}.{nameof(MaximumCoreCountForParallelContourFit)}";
                }
            }

            public static class KIASService
            {
                /// <summary>
                /// Remembered choices for new projects. The coding system keys are split by
                /// section, lateral and manhole.
                /// </summary>
                public static class NewProject
                {
                    public static string LastTender => $"{nameof(KIASService)}.{nameof(NewProject)}.{nameof(LastTender)}";
                    public static string LastCodingsystemSection => $"{nameof(KIASService)}.{nameof(NewProject)}.{nameof(LastCodingsystemSection)}";
                    public static string LastCodingsystemLateral => $"{nameof(KIASService)}.{nameof(NewProject)}.{nameof(LastCodingsystemLateral)}";
                    public static string LastCodingsystemManhole => $"{nameof(KIASService)}.{nameof(NewProject)}.{nameof(LastCodingsystemManhole)}";
                    /// <summary>
                    /// Stored as &lt;class&gt;.NewProject.HasPipeScraperRestrictions, without the
                    /// Last prefix of the member name.
                    /// </summary>
                    public static string LastTenderHasPipeScraperRestrictions => $"{nameof(KIASService)}.{nameof(NewProject)}.HasPipeScraperRestrictions";
                    /// <summary>
                    /// Int parameter whose default is the enum member EUnitSystem.Imperial, boxed
                    /// as that enum. LastTopologicModel below likewise takes an ETopologicModel
                    /// member.
                    /// </summary>
                    public static IConfigurationParamProperties LastUnitSystem => CreateConfigParam($"{nameof(KIASService)}.{nameof(NewProject)}.{nameof(LastUnitSystem)}", EConfigDataType.Int, EUnitSystem.Imperial);
                    public static IConfigurationParamProperties LastTopologicModel => CreateConfigParam($"{nameof(KIASService)}.{nameof(NewProject)}.{nameof(LastTopologicModel)}", EConfigDataType.Int, ETopologicModel.MIRAVEL);
                }

                public static class NewTender
                {
                    /// <summary>
                    /// The _Default member is a value for the LastPropertyruleSystem key, kept
                    /// beside it because that key carries no default of its own.
                    /// </summary>
                    public static string LastPropertyruleSystem => $"{nameof(KIASService)}.{nameof(NewTender)}.{nameof(LastPropertyruleSystem)}";
                    public static string LastPropertyruleSystem_Default => "PipeScraper";
                }
            }

            public static class WebService
            {
                /// <summary>
                /// Four keys under WebService.Proxy, none with a default.
                /// </summary>
                public static class Proxy
                {
                    public static string Address => $"{nameof(WebService)}.{nameof(Proxy)}.{nameof(Address)}";
                    public static string Port => $"{nameof(WebService)}.{nameof(Proxy)}.{nameof(Port)}";
                    public static string Username => $"{nameof(WebService)}.{nameof(Proxy)}.{nameof(Username)}";
                    public static string Password => $"{nameof(WebService)}.{nameof(Proxy)}.{nameof(Password)}";
                }
            }

            /// <summary>
            /// nameof(WebService) inside AppData.Roaming.WebService yields only WebService, so
            /// Address, Port, Username and Password here produce exactly the same strings as
            /// Keys.WebService.Proxy. The deeper class path adds nothing to the key, and which
            /// store receives it is up to the caller.
            /// </summary>
            public static class AppData
            {
                public static class Roaming
                {
                    public static class WebService
                    {
                        public static class Proxy
                        {
                            public static string Address => $"{nameof(WebService)}.{nameof(Proxy)}.{nameof(Address)}";
                            public static string Port => $"{nameof(WebService)}.{nameof(Proxy)}.{nameof(Port)}";
                            public static string Username => $"{nameof(WebService)}.{nameof(Proxy)}.{nameof(Username)}";
                            public static string Password => $"{nameof(WebService)}.{nameof(Proxy)}.{nameof(Password)}";
                            public static string Protocol => $"{nameof(WebService)}.{nameof(Proxy)}.{nameof(Protocol)}";

                            /// <summary>
                            /// IsActive and IsDongleAES are stored as Active and DongleAES.
                            /// </summary>
                            public static string IsActive => $"{nameof(WebService)}.{nameof(Proxy)}.Active";
                            public static string IsDongleAES => $"{nameof(WebService)}.{nameof(Proxy)}.DongleAES";
                        }

                        public static class IWSM
                        {
                            /// <summary>
                            /// Keys under WebService.IWSM; the class path above them does not
                            /// appear in the text.
                            /// </summary>
                            public static string Username => $"{nameof(WebService)}.{nameof(IWSM)}.{nameof(Username)}";
                            public static string Password => $"{nameof(WebService)}.{nameof(IWSM)}.{nameof(Password)}";

                            public static string ExchangeDirectoryRemote => $"{nameof(WebService)}.{nameof(IWSM)}.{nameof(ExchangeDirectoryRemote)}";
                            public static string ServerAddressRemote => $"{nameof(WebService)}.{nameof(IWSM)}.{nameof(ServerAddressRemote)}";
                            public static string UseLocal => $"{nameof(WebService)}.{nameof(IWSM)}.{nameof(UseLocal)}";
                            /// <summary>
                            /// The member is spelled MaxUpoadSpeed, but the key is spelled
                            /// MaxUploadSpeed.
                            /// </summary>
                            public static string MaxUpoadSpeed => $"{nameof(WebService)}.{nameof(IWSM)}.MaxUploadSpeed";
                            public static string ServerPortRemote => $"{nameof(WebService)}.{nameof(IWSM)}.{nameof(ServerPortRemote)}";
                            public static string ArtistStationErrorAction => $"{nameof(WebService)}.{nameof(IWSM)}.{nameof(ArtistStationErrorAction)}";

                            public static string Token => $"{nameof(WebService)}.{nameof(IWSM)}.{nameof(Token)}";

                            /// <summary>
                            /// The key WebService.FilterSettings drops the class segment that its
                            /// siblings carry.
                            /// </summary>
                            public static string WebServiceFilterSettings => $"{nameof(WebService)}.FilterSettings";
                        }
                    }
                }
            }
        }
    }
}
