// Stand-in for Windows' COM runtime under Mono: maps the "ole32.dll" that Mono creates COM classes through to
// libole32.so beside this assembly (see ole32.cpp).
using System;
using System.IO;
using System.Runtime.InteropServices;

public static class Ole32
{
    [DllImport("__Internal")]
    private static extern void mono_dllmap_insert(IntPtr aAssembly, string aDll, string aFunc, string aTargetDll, string aTargetFunc);

    /// <summary>Call before the first COM class is created.</summary>
    public static void Use()
    {
        string library = Path.Combine(Path.GetDirectoryName(typeof(Ole32).Assembly.Location), "libole32.so");
        if (Type.GetType("Mono.Runtime") != null && File.Exists(library))
        {
            mono_dllmap_insert(IntPtr.Zero, "ole32.dll", null, library, null);
        }
    }
}
