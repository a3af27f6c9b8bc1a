/*
 * Declares COM interop contracts for reading and changing a module's settings by parameter GUID.
 * IModuleConfig gets and sets values per ID and hands out an IParamConfig holding one parameter's
 * name, default, range, valid values and their meanings. It batches edits through CommitChanges or
 * DeclineChanges. IModuleCallback is the sink a caller passes to RegisterForNotifies to learn
 * which IDs changed. The file also holds a deinterlace-mode enum and one P/Invoke into
 * variant.dll.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace MIRAVEL.Utils.MainConcept
{
    /// <summary>
    /// With PreserveSig, a failed HRESULT from these methods is returned rather than thrown as a COMException.
    /// </summary>
    [Guid("486F726E-5043-49b9-8A0C-C22A2B0524E8")]
    [ComImport]
    [SuppressUnmanagedCodeSecurity]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IParamConfig
    {
        /// <summary>
        /// The ref object travels as a VARIANT in both directions, and MarshalAs(Bool) sends the
        /// flag as a 4-byte Win32 BOOL rather than one byte.
        /// </summary>
        [PreserveSig]
        int SetValue(ref object pValue, [In, MarshalAs(UnmanagedType.Bool)] bool bSetAndCommit);
        [PreserveSig]
        int GetValue(ref object pValue, [In, MarshalAs(UnmanagedType.Bool)] bool bGetCommitted);
        [PreserveSig]
        int SetVisible([MarshalAs(UnmanagedType.Bool)] bool bVisible);
        [PreserveSig]
        int GetVisible([MarshalAs(UnmanagedType.Bool)] out bool bVisible);
        [PreserveSig]
        int GetParamID(out Guid pParamID);
        [PreserveSig]
        int GetName([MarshalAs(UnmanagedType.BStr)] out string pName);
        [PreserveSig]
        int GetReadOnly([MarshalAs(UnmanagedType.Bool)] out bool bReadOnly);
        /// <summary>
        /// Fetches the value, meaning text, name and both flags in one call. Each BStr out string
        /// is allocated on the native side and freed by the marshaller after copying.
        /// </summary>
        [PreserveSig]
        int GetFullInfo(out object pValue, [MarshalAs(UnmanagedType.BStr)] out string pMeaning, [MarshalAs(UnmanagedType.BStr)] out string pName, [MarshalAs(UnmanagedType.Bool)] out bool bReadOnly, [MarshalAs(UnmanagedType.Bool)] out bool pVisible);
        [PreserveSig]
        int GetDefValue(out object pValue);
        [PreserveSig]
        int GetValidRange(out object pMinValue, out object pMaxValue, out object pDelta);
        /// <summary>
        /// Both arrays go out as plain C arrays with no SizeParamIndex, so the caller allocates
        /// them at the wanted length. In/Out marshalling copies the filled entries back, and the
        /// count travels by reference beside them.
        /// </summary>
        [PreserveSig]
        int EnumValidValues(ref long pNumValidValues, [In, Out, MarshalAs(UnmanagedType.LPArray)] object[] pValidValues , [In, Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.BStr)] string[] pValueNames );
        [PreserveSig]
        int ValueToMeaning([In] object pValue, [MarshalAs(UnmanagedType.BStr)] out string pMeaning);
        [PreserveSig]
        int MeaningToValue([In, MarshalAs(UnmanagedType.BStr)] string pMeaning, out object pValue);
    }

    [Guid("486F726E-4D43-49B9-8A0C-C22A2B0524E8")]
    [ComImport]
    [SuppressUnmanagedCodeSecurity]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IModuleConfig : DirectShowLib.IPersistStream
    {
        /// <summary>
        /// COM interop does not place a base interface's methods in a derived interface's vtable.
        /// The IPersistStream members are therefore repeated here with new, in their base order, so
        /// the module-config methods below land in the right slots. Reordering any member shifts
        /// every later slot.
        /// </summary>
        [PreserveSig]
        new int GetClassID(out Guid pClassID);
        [PreserveSig]
        new int IsDirty();
        [PreserveSig]
        new int Load([In] System.Runtime.InteropServices.ComTypes.IStream pStm);
        [PreserveSig]
        new int Save([In] System.Runtime.InteropServices.ComTypes.IStream pStm, [In, MarshalAs(UnmanagedType.Bool)] bool fClearDirty);
        [PreserveSig]
        new int GetSizeMax(out long pcbSize);
        /// <summary>
        /// LPStruct makes native code receive a pointer to the GUID instead of the GUID by value.
        /// </summary>
        [PreserveSig]
        int SetValue([In, MarshalAs(UnmanagedType.LPStruct)] Guid paramID, ref object paramValue);
        [PreserveSig]
        int GetValue([In, MarshalAs(UnmanagedType.LPStruct)] Guid paramID, ref object paramValue);
        [PreserveSig]
        int GetParamConfig([In, MarshalAs(UnmanagedType.LPStruct)] Guid paramID, out IParamConfig paramConfig);
        [PreserveSig]
        int IsSupported([In, MarshalAs(UnmanagedType.LPStruct)] Guid paramID);
        [PreserveSig]
        int SetDefState();
        [PreserveSig]
        int EnumParams(ref long pNumParams, [In, Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Struct)] Guid[] pParamIDs);
        [PreserveSig]
        int CommitChanges(out object pReason);
        [PreserveSig]
        int DeclineChanges();
        [PreserveSig]
        int SaveToRegistry([In] uint hKeyRoot, [In, MarshalAs(UnmanagedType.BStr)] string pszKeyName, [In, MarshalAs(UnmanagedType.Bool)] bool bPreferReadable);
        [PreserveSig]
        int LoadFromRegistry([In] uint hKeyRoot, [In, MarshalAs(UnmanagedType.BStr)] string pszKeyName, [In, MarshalAs(UnmanagedType.Bool)] bool bPreferReadable);
        [PreserveSig]
        int RegisterForNotifies([In] IModuleCallback pCallback);
        [PreserveSig]
        int UnregisterFromNotifies([In] IModuleCallback pCallback);
    }

    [Guid("486F726E-4D45-49b9-8A0C-C22A2B0524E8")]
    [ComImport]
    [SuppressUnmanagedCodeSecurity]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IModuleCallback
    {
        /// <summary>
        /// SizeParamIndex = 0 ties the array length to cParams, so the marshaller builds pParamIDs
        /// with exactly cParams GUIDs.
        /// </summary>
        [PreserveSig]
        int OnModuleNotify([In] uint cParams, [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Struct, SizeParamIndex = 0)] Guid[] pParamIDs);
    }

    public enum MC_DeinterlaceMode
    {
        Deinterlace_Weave = 0,
        Deinterlace_VerticalFilter = 1,
        Deinterlace_FieldInterpolation = 2,
        Deinterlace_VMR = 3,
        Deinterlace_Auto = 4
    }

    public static class VariantDLLImport
    {
        /// <summary>
        /// MarshalAs(Struct) on an object out parameter makes the runtime read a native VARIANT and
        /// convert it to the matching managed value.
        /// </summary>
        [DllImport("variant.dll")]
        public static extern int fnvariant([Out, MarshalAs(UnmanagedType.Struct)] out object o);
    }
}
