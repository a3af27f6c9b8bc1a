// Not a stand-in: under Mono, maps System.Drawing's "gdiplus" to libgdiplus-serial.so beside this assembly, which takes
// libgdiplus's font and text calls one thread at a time (see GdiPlusSerial.c). Map serves MediaCoClasses' Ole32 as well.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

public static class GdiPlusSerial
{
    [DllImport("__Internal")]
    private static extern void mono_dllmap_insert(IntPtr aAssembly, string aDll, string aFunc, string aTargetDll, string aTargetFunc);

    /// <summary>Call before the first drawing: System.Drawing binds its GDI+ functions on their first call.</summary>
    public static void Use()
    {
        Map("gdiplus", typeof(GdiPlusSerial).Assembly, "libgdiplus-serial.so");
    }

    /// <summary>Under Mono, maps the library name aDll of every DllImport to aLibrary beside aBeside, where it is there.</summary>
    public static void Map(string aDll, Assembly aBeside, string aLibrary)
    {
        string library = Path.Combine(Path.GetDirectoryName(aBeside.Location), aLibrary);
        if (Type.GetType("Mono.Runtime") != null && File.Exists(library))
        {
            mono_dllmap_insert(IntPtr.Zero, aDll, null, library, null);
        }
    }
}
