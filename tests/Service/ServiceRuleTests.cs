/*
 * Covers service rules that rest on parsing and stored settings: the playlist reader, the proxy
 * and upload settings readers and writers, and the application event manager. The two
 * reader-writer subclasses only put a configuration double into the protected m_ConfigManager.
 * Each test can then write settings and read them back through one dictionary. The event tests
 * check which handlers run, when remote synchronisation is raised and how exceptions pass through
 * to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Service;
using MIRAVEL.Service.Interface;
using MIRAVEL.Service.Interface.ApplicationEvents;
using MIRAVEL.Service.Interface.WebService;
using MIRAVEL.Service.WebService;
using Xunit;
using ApplicationEventManager = MIRAVEL.Service.ApplicationEvents.ApplicationEventManager;

namespace MIRAVEL.Tests.Service
{
    public class ProxyReaderWriter : WebProxyConfigReaderWriter
    {
        /// <summary>
        /// Sets the base class's configuration field directly; the dictionary behind the double is
        /// the only store.
        /// </summary>
        public ProxyReaderWriter(IConfigurationManager aConfig) => m_ConfigManager = aConfig;
    }

    public class UploadReaderWriter : WebServiceManagerConfigReaderWriter
    {
        public UploadReaderWriter(IConfigurationManager aConfig) => m_ConfigManager = aConfig;
    }

    public class ServiceRuleTests
    {
        [Fact]
        public void PlaylistLinesGiveFileTimesObjectTypeAndOppositeFilms()
        {
            var file = Path.GetTempFileName();
            // Lines are split by \n and fields by ; as key=value pairs. The second line has a
            // non-numeric a value, and the third has only a file name.
            File.WriteAllText(file, "d=film~G3.avi;a=100;b=200;v=!$miravel$!Pipe7~G$H\nd=shaft.avi;a=x;b=5;v=!$miravel$!S12$S\nd=rest.avi", Encoding.GetEncoding(1252));
            var playlist = new Playlist();
            playlist.LoadFromFile(file);
            File.Delete(file);

            var opposite = playlist.Lines[0];
            // The expected values pair $H with HORIZONTAL and the ~G marker with an opposite film.
            // The values a=100 and b=200 become start and end times as longs.
            Assert.Equal(new object[] { "film~G3.avi", 4, 100L, 200L, "Pipe7", EPlaylistObjectType.HORIZONTAL, true },
                new object[] { opposite.FileName, opposite.ObjectFilmCounter, opposite.StartTime, opposite.EndTime, opposite.ObjectName, opposite.ObjectType, opposite.IsOppositeFilm });
            var shaft = playlist.Lines[1];
            // The non-numeric a=x gives a start time of 0 instead of failing the load, and $S
            // pairs with LOCATION.
            Assert.Equal(new object[] { 1, 0L, 5L, "S12", EPlaylistObjectType.LOCATION, false },
                new object[] { shaft.ObjectFilmCounter, shaft.StartTime, shaft.EndTime, shaft.ObjectName, shaft.ObjectType, shaft.IsOppositeFilm });
            Assert.Equal(EPlaylistObjectType.NO_OBJECT, playlist.Lines[2].ObjectType);
            Assert.False(playlist.IsObjektweise);   // one line without an object

            // With no opposite-film argument, any line of the given type and name matches. True
            // keeps opposite films only, false keeps none here, and another type matches nothing.
            Assert.Single(playlist.GetPlaylistlinesForObject(EPlaylistObjectType.HORIZONTAL, "Pipe7"));
            Assert.Single(playlist.GetPlaylistlinesForObject(EPlaylistObjectType.HORIZONTAL, "Pipe7", true));
            Assert.Empty(playlist.GetPlaylistlinesForObject(EPlaylistObjectType.HORIZONTAL, "Pipe7", false));
            Assert.Empty(playlist.GetPlaylistlinesForObject(EPlaylistObjectType.LOCATION, "Pipe7"));
        }

        [Fact]
        public void PlaylistReadsOnAfterAnEmptyLine()
        {
            var file = Path.GetTempFileName();
            // The blank line between the entries must not end the reading.
            File.WriteAllText(file, "d=first.avi\n\nd=second.avi", Encoding.GetEncoding(1252));
            var playlist = new Playlist();
            playlist.LoadFromFile(file);
            File.Delete(file);

            Assert.Contains(playlist.Lines, line => line.FileName == "second.avi");
        }

        [Fact]
        public void ProxySettingsAreWrittenAndReadBackWithoutAPasswordCipher()
        {
            var values = new Dictionary<string, object>();
            var readerWriter = new ProxyReaderWriter(ConfigDouble.Create(values));
            var written = new WebProxyConfig("proxy.example", 3128, "user", "secret", EProxyProtocol.Https, true, false);
            // Settings and the active flag are written by separate calls into the same dictionary.
            readerWriter.WriteProxyConfigToKiasConfig(written);
            readerWriter.WriteProxyActiveToKiasConfig(written);

            var read = readerWriter.ReadProxyConfigFromKiasConfig();
            Assert.Equal(new object[] { "proxy.example", 3128, "user", EProxyProtocol.Https, true, true },
                new object[] { read.Address, read.Port, read.Username, read.Protocol, read.IsActive, read.IsDongleAES });
            Assert.Null(read.Password);   // the licence stand-in has no cipher

            // Empty address, null port and a protocol number outside the enum.
            readerWriter.WriteProxyConfigToKiasConfig(new WebProxyConfig("", null, null, null, (EProxyProtocol)99, false, false));
            read = readerWriter.ReadProxyConfigFromKiasConfig();
            Assert.Null(read.Port);
            Assert.Equal(EProxyProtocol.None, read.Protocol);   // unknown number, no address
        }

        [Fact]
        public void UploadSettingsAreWrittenAndReadBackAndUnknownNamesFallBack()
        {
            var values = new Dictionary<string, object>();
            var readerWriter = new UploadReaderWriter(ConfigDouble.Create(values));
            // Password and token are passed in, yet the read below gets null for both.
            readerWriter.WriteConfig(new WebServiceManagerConfig("upload.example", "user", "pw", "/exchange", 8443, true, 512, EArtistStationErrorAction.OVERWRITE, "token", EWebServiceFilterSettings.CurrentProject));

            var read = readerWriter.ReadConfig();
            Assert.Equal(new object[] { "upload.example", "user", "/exchange", 8443, true, 512, EArtistStationErrorAction.OVERWRITE, EWebServiceFilterSettings.CurrentProject, null, null },
                new object[] { read.ServerAddressRemote, read.Username, read.ExchangeDirectoryRemote, read.ServerPortRemote, read.UseRemote, read.MaxUploadSpeed, read.StationErrorAction, read.WebServiceFilterSettings, read.Password, read.Token });

            // The enum settings are stored as their names. ToList copies the matching keys first,
            // since changing a dictionary while enumerating its keys throws.
            foreach (var key in values.Keys.Where(k => values[k] is string s && (s == "OVERWRITE" || s == "CurrentProject")).ToList())
                values[key] = "NoSuchName";
            read = readerWriter.ReadConfig();
            // Names that match no enum member fall back to Abort and EnterpriseOnly.
            Assert.Equal(EArtistStationErrorAction.Abort, read.StationErrorAction);
            Assert.Equal(EWebServiceFilterSettings.EnterpriseOnly, read.WebServiceFilterSettings);
        }

        [Fact]
        public void EventManagerDeliversOncePerHandlerAndSyncsRemoteReceivers()
        {
            var manager = new ApplicationEventManager();
            var received = new List<string>();
            ApplicationEventHandler handler = (aSender, aArgs) => received.Add(aArgs.EventName + ":" + aArgs.EventValue);
            manager.RegisterSubscriber(handler, EIBAKApplicationEvent.Hibernate);
            manager.RegisterSubscriber(handler, "Hibernate");   // the enum's name: the same event, still one delivery
            var synced = new List<ESyncEventReceiver>();
            // Records the receiver each synchronisation was raised for.
            manager.ClientSynchronizeApplicationEvent += (aArgs, aReceiver, aClient) => synced.Add(aReceiver);

            manager.RaiseEvent("Hibernate", aEventValue: 1, aSyncEventReceiver: ESyncEventReceiver.None);
            manager.RaiseEvent(new ApplicationEventArgs("Hibernate", aEventValue: 2), ESyncEventReceiver.Remote);   // remote only: no local delivery
            manager.RaiseEvent(EIBAKApplicationEvent.Hibernate, aEventValue: 3, aSyncEventReceiver: ESyncEventReceiver.LocalAndRemoteClients);
            Assert.Equal(new[] { "Hibernate:1", "Hibernate:3" }, received);
            // Synchronisation is raised for Remote and LocalAndRemoteClients, and never for None.
            Assert.Equal(new List<ESyncEventReceiver> { ESyncEventReceiver.Remote, ESyncEventReceiver.LocalAndRemoteClients }, synced);

            // Unregistering by the enum also removes the registration made by name, so event 4
            // reaches no handler.
            manager.UnregisterSubscriber(handler, EIBAKApplicationEvent.Hibernate);
            manager.RaiseEvent("Hibernate", aEventValue: 4, aSyncEventReceiver: ESyncEventReceiver.None);
            Assert.Equal(2, received.Count);
        }

        [Fact]
        public void RaiseEventsEndsEvenAfterAFailedActionAndAFailingHandlerStopsTheRest()
        {
            var manager = new ApplicationEventManager();
            var received = new List<string>();
            // One handler for both the begin and the end event; EventType carries the event's
            // name.
            manager.RegisterSubscriber((aSender, aArgs) => received.Add(aArgs.EventName + " " + aArgs.EventType), "Begin", "End");
            Assert.Throws<InvalidOperationException>(() => manager.RaiseEvents("Begin", "End", () => { received.Add("action"); throw new InvalidOperationException(); }));
            // The end event is still raised after the action throws, and the action's exception
            // then reaches the caller.
            Assert.Equal(new[] { "Begin Begin", "action", "End End" }, received);

            manager.RegisterSubscriber((aSender, aArgs) => throw new ArgumentException(), "Failing");
            manager.RegisterSubscriber((aSender, aArgs) => received.Add("after the failing handler"), "Failing");
            // The first handler's exception stops delivery, so the second handler never runs.
            Assert.Throws<ArgumentException>(() => manager.RaiseEvent(new ApplicationEventArgs("Failing")));
            Assert.Equal(3, received.Count);
        }
    }
}
