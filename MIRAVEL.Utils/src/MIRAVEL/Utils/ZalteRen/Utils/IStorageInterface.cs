/*
 * Hand-declared COM structured-storage interop: the STGM open-mode flags, the STGC commit flags
 * and an IStorage interface. IStorage methods are listed in vtable order and each returns its
 * HRESULT because of PreserveSig. A caller combines one access flag, one share flag and creation
 * flags into an STGM. For example, ReadWrite | ShareExclusive | Create gives 0x1012.
 */
namespace MIRAVEL.Utils.ZalteRen.Utils
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    ///   Flags for Opening the Filter for Graph Edit
    /// </summary>
    [Flags]
    enum STGM
    {
        /// <summary>
        /// Read is 0, so a mode with neither Write nor ReadWrite is read-only. A bit test against
        /// Read is always false, and HasFlag(Read) is always true.
        /// </summary>
        Read = 0x00000000,
        Write = 0x00000001,
        ReadWrite = 0x00000002,

        /// <summary>
        /// The share modes are not independent bits. ShareDenyRead (0x30) equals ShareDenyWrite |
        /// ShareExclusive, so HasFlag(ShareDenyWrite) is also true for ShareDenyRead. Choose
        /// exactly one share mode.
        /// </summary>
        ShareDenyNone = 0x00000040,
        ShareDenyRead = 0x00000030,
        ShareDenyWrite = 0x00000020,
        ShareExclusive = 0x00000010,
        Priority = 0x00040000,

        Create = 0x00001000,
        Convert = 0x00020000,
        /// <summary>
        /// FailIfThere and Direct are 0, so they apply whenever Create/Convert or Transacted are
        /// left out.
        /// </summary>
        FailIfThere = 0x00000000,
        Direct = 0x00000000,
        Transacted = 0x00010000,

        NoScratch = 0x00100000,
        NoSnapShot = 0x00200000,
        Simple = 0x08000000,
        DirectSWMR = 0x00400000,
        DeleteOnRelease = 0x04000000,
    }

    [Flags]
    enum STGC
    {
        /// <summary>
        /// Flags for IStorage.Commit; Default (0) requests a plain commit.
        /// </summary>
        Default = 0,
        Overwrite = 1,
        OnlyIfCurrent = 2,
        DangerouslyCommitMerelyToDiskCache = 4,
        Consolidate = 8
    }

    /// <summary>
    /// DirectShow does not publish the IStorage interface.
    /// </summary>
    [GuidAttribute("0000000b-0000-0000-C000-000000000046"), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    interface IStorage
    {   
        /// <summary>
        /// reserved1 and reserved2 are passed as 0. On success ppstm receives the new stream, and
        /// the return value is the HRESULT.
        /// </summary>
        [PreserveSig]
        int CreateStream(
        [MarshalAs(UnmanagedType.LPWStr), In] string pwcsName,
        [In] STGM grfMode,
        [In] int reserved1,
        [In] int reserved2,
        out IStream ppstm);
        
        [PreserveSig]
        int OpenStream(
        [MarshalAs(UnmanagedType.LPWStr), In] string pwcsName,
        [In] IntPtr reserved1,
        [In] STGM grfMode,
        [In] int reserved2,
        out IStream ppstm);
        
        [PreserveSig]
        int CreateStorage(
        [MarshalAs(UnmanagedType.LPWStr), In] string pwcsName,
        [In] STGM grfMode,
        [In] int reserved1,
        [In] int reserved2,
        out IStorage ppstg);
        
        [PreserveSig]
        int OpenStorage(
        [MarshalAs(UnmanagedType.LPWStr), In] string pwcsName,
        [In] IStorage pstgPriority,
        [In] STGM grfMode,
        [In] int snbExclude,
        [In] int reserved,
        out IStorage ppstg);
        
        [PreserveSig]
        int CopyTo(
        [In] int ciidExclude,
        [In] Guid[] rgiidExclude,
        [In] string[] snbExclude,
        [In] IStorage pstgDest);
        
        [PreserveSig]
        int MoveElementTo(
        [MarshalAs(UnmanagedType.LPWStr), In] string pwcsName,
        [In] IStorage pstgDest,
        [MarshalAs(UnmanagedType.LPWStr), In]string pwcsNewName,
        [In] STGM grfFlags);
        
        [PreserveSig]
        int Commit([In] STGC grfCommitFlags);
        
        [PreserveSig]
        int Revert();
        
        /// <summary>
        /// The enumerator comes back as an untyped object that the caller must cast to the
        /// enumerator interface it needs.
        /// </summary>
        [PreserveSig]
        int EnumElements(
        [In] int reserved1,
        [In] IntPtr reserved2,
        [In] int reserved3,
        [MarshalAs(UnmanagedType.Interface)]out object ppenum);
        
        [PreserveSig]
        int DestroyElement([MarshalAs(UnmanagedType.LPWStr), In] string pwcsName);
        
        [PreserveSig]
        int RenameElement(
        [MarshalAs(UnmanagedType.LPWStr), In] string pwcsOldName,
        [MarshalAs(UnmanagedType.LPWStr), In] string pwcsNewName);
        
        [PreserveSig]
        int SetElementTimes(
        [MarshalAs(UnmanagedType.LPWStr), In] string pwcsName,
        [In] System.Runtime.InteropServices.ComTypes.FILETIME pctime,
        [In] System.Runtime.InteropServices.ComTypes.FILETIME patime,
        [In] System.Runtime.InteropServices.ComTypes.FILETIME pmtime);
        
        [PreserveSig]
        int SetClass([MarshalAs(UnmanagedType.LPStruct), In] Guid clsid);
        
        [PreserveSig]
        int SetStateBits([In] int grfStateBits, [In] int grfMask);
        
        /// <summary>
        /// Fills a STATSTG describing this storage; grfStatFlag selects which parts are returned.
        /// </summary>
        [PreserveSig]
        int Stat(
            out System.Runtime.InteropServices.ComTypes.STATSTG pStatStg,
            [In] int grfStatFlag);
    }
}
