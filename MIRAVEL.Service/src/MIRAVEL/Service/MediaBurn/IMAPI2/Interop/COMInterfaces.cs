/*
 * Declares the COM interop types used to receive progress and device notifications from the
 * Windows IMAPI2 disc-burning API. Each D...Events interface is a dispatch sink whose methods
 * carry fixed dispatch IDs that must match the IDs the COM source invokes. Each ..._Event
 * interface exposes a .NET event over one of those sinks, and its ComEventInterface attribute
 * names the sink and the provider type that implements adding and removing handlers. The delegate
 * declared after each event interface fixes the handler signature, mirroring the sink method's
 * parameters.
 */
namespace MIRAVEL.Service.MediaBurn.IMAPI2.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using DiscFormat2Data_EventProvider = global::IMAPI2.Interop.DiscFormat2Data_EventsProvider;

    /// <summary>
    /// Values are set explicitly so the numeric mapping does not depend on member order.
    /// </summary>
    public enum BURN_MEDIA_TASK
    {
        BURN_MEDIA_TASK_FILE_SYSTEM = 0,
        BURN_MEDIA_TASK_WRITING = 1
    }

    /// <summary>
    /// Dispatch sink for data-writing progress; both arguments arrive as IDispatch objects, so
    /// handlers receive them as object and must cast or late-bind to read them.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), Guid("2735413C-7F64-5B0F-8F00-5D77AFBE261E")]
    public interface DDiscFormat2DataEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x200)]
        void Update([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.IDispatch)] object progress);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), Guid("2735413A-7F64-5B0F-8F00-5D77AFBE261E")]
    public interface DDiscFormat2EraseEvents
    {
        /// <summary>
        /// Progress comes as two second counts, e.g. 30 elapsed of an estimated 120 gives 25
        /// percent; a zero estimate has to be checked before dividing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x200)]
        void Update([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In] int elapsedSeconds, [In] int estimatedTotalSeconds);
    }

    [ComImport, Guid("27354142-7F64-5B0F-8F00-5D77AFBE261E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface DDiscFormat2RawCDEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x200)]
        void Update([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.IDispatch)] object progress);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), Guid("2735413F-7F64-5B0F-8F00-5D77AFBE261E")]
    public interface DDiscFormat2TrackAtOnceEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x200)]
        void Update([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.IDispatch)] object progress);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), Guid("27354131-7F64-5B0F-8F00-5D77AFBE261E")]
    public interface DDiscMaster2Events
    {
        /// <summary>
        /// The two device notifications use distinct dispatch IDs in one sink; uniqueId, a string
        /// without MarshalAs, gets the default COM string marshaling as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100)]
        void NotifyDeviceAdded([In, MarshalAs(UnmanagedType.IDispatch)] object sender, string uniqueId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101)]
        void NotifyDeviceRemoved([In, MarshalAs(UnmanagedType.IDispatch)] object sender, string uniqueId);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), Guid("2C941FDF-975B-59BE-A960-9A2A262853A5")]
    public interface DFileSystemImageEvents
    {
        /// <summary>
        /// Sector counts give image-writing progress, e.g. 512 copied of 2048 total is 25 percent,
        /// with currentFile naming the item in progress.
        /// </summary>
        [DispId(0x100), MethodImpl(MethodImplOptions.InternalCall)]
        void Update([In, MarshalAs(UnmanagedType.IDispatch)] object sender, string currentFile, [In] int copiedSectors, [In] int totalSectors);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), Guid("D25C30F9-4087-4366-9E24-E55BE286424B")]
    public interface DFileSystemImageImportEvents
    {
        /// <summary>
        /// Directory and file counts come separately, so overall progress needs both pairs, e.g. 10
        /// of 40 directories plus 30 of 160 files give 40 of 200 items.
        /// </summary>
        [DispId(0x101), MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateImport([In, MarshalAs(UnmanagedType.IDispatch)] object sender, FsiFileSystems fileSystem, string currentItem, int importedDirectoryItems, int totalDirectoryItems, int importedFileItems, int totalFileItems);
    }

    /// <summary>
    /// Hidden and not COM-visible, so this interface serves only .NET subscribers; adding a handler
    /// to UpdateImport goes through the provider named in the attribute.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false), ComEventInterface(typeof(DFileSystemImageImportEvents), typeof(DFileSystemImageImport_EventProvider))]
    public interface DFileSystemImageImport_Event
    {
        event DFileSystemImageImport_EventHandler UpdateImport;
    }

    /// <summary>
    /// Parameters mirror UpdateImport in the sink, in the same order and with the same types.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void DFileSystemImageImport_EventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object sender, FsiFileSystems fileSystem, string currentItem, int importedDirectoryItems, int totalDirectoryItems, int importedFileItems, int totalFileItems);

    [ComEventInterface(typeof(DFileSystemImageEvents), typeof(DFileSystemImage_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface DFileSystemImage_Event
    {
        event DFileSystemImage_EventHandler Update;
    }

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void DFileSystemImage_EventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object sender, string currentFile, int copiedSectors, int totalSectors);

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), Guid("27354137-7F64-5B0F-8F00-5D77AFBE261E")]
    public interface DWriteEngine2Events
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100)]
        void Update([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.IDispatch)] object progress);
    }

    /// <summary>
    /// Wraps the write-engine sink; handlers receive the same IDispatch sender and progress objects
    /// the sink does.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ComEventInterface(typeof(DWriteEngine2Events), typeof(DWriteEngine2_EventProvider)), ComVisible(false)]
    public interface DWriteEngine2_Event
    {
        event DWriteEngine2_EventHandler Update;
    }

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void DWriteEngine2_EventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.IDispatch)] object progress);

    /// <summary>
    /// Unlike its neighbours, this provider type is resolved through the alias declared at the top
    /// of the namespace block.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(DDiscFormat2DataEvents), typeof(DiscFormat2Data_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DiscFormat2Data_Event
    {
        event DiscFormat2Data_EventHandler Update;
    }

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void DiscFormat2Data_EventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.IDispatch)] object progress);

    [ComEventInterface(typeof(DDiscFormat2EraseEvents), typeof(DiscFormat2Erase_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface DiscFormat2Erase_Event
    {
        event DiscFormat2Erase_EventHandler Update;
    }

    /// <summary>
    /// Carries the same pair of second counts as the erase sink, as plain ints.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void DiscFormat2Erase_EventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In] int elapsedSeconds, [In] int estimatedTotalSeconds);

    [ComEventInterface(typeof(DDiscFormat2RawCDEvents), typeof(DiscFormat2RawCD_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface DiscFormat2RawCD_Event
    {
        event DiscFormat2RawCD_EventHandler Update;
    }

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void DiscFormat2RawCD_EventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.IDispatch)] object progress);

    [TypeLibType(TypeLibTypeFlags.FHidden), ComEventInterface(typeof(DDiscFormat2TrackAtOnceEvents), typeof(DiscFormat2TrackAtOnce_EventProvider)), ComVisible(false)]
    public interface DiscFormat2TrackAtOnce_Event
    {
        event DiscFormat2TrackAtOnce_EventHandler Update;
    }

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void DiscFormat2TrackAtOnce_EventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.IDispatch)] object progress);
}
