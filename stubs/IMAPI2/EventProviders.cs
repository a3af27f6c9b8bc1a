// Stands in for the COM event providers of the IMAPI2 interop that COMInterfaces.cs names in its
// ComEventInterface attributes. On Windows the runtime creates one when a handler is added to an event
// of a COM object and advises the object's connection point. There is no COM here and the IMAPI2
// coclasses are plain stand-ins with ordinary .NET events, so no provider is ever asked for.
namespace MIRAVEL.Service.MediaBurn.IMAPI2.Interop
{
    public sealed class DFileSystemImage_EventProvider { }

    public sealed class DFileSystemImageImport_EventProvider { }

    public sealed class DWriteEngine2_EventProvider { }

    public sealed class DiscFormat2Erase_EventProvider { }

    public sealed class DiscFormat2RawCD_EventProvider { }

    public sealed class DiscFormat2TrackAtOnce_EventProvider { }
}
