// Not a stand-in: under Mono, maps System.Drawing's "gdiplus" to libgdiplus-serial.so beside this assembly, which takes
// libgdiplus's font and text calls one thread at a time (see GdiPlusSerial.c).
using System;
using System.IO;
using System.Runtime.InteropServices;

public static class GdiPlusSerial
{
    [DllImport("__Internal")]
    private static extern void mono_dllmap_insert(IntPtr aAssembly, string aDll, string aFunc, string aTargetDll, string aTargetFunc);

    /// <summary>Call before the first drawing: System.Drawing binds its GDI+ functions on their first call.</summary>
    public static void Use()
    {
        string library = Path.Combine(Path.GetDirectoryName(typeof(GdiPlusSerial).Assembly.Location), "libgdiplus-serial.so");
        if (Type.GetType("Mono.Runtime") != null && File.Exists(library))
        {
            mono_dllmap_insert(IntPtr.Zero, "gdiplus", null, library, null);
        }
    }
}
