namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace MIRAVEL.Tests
{
    internal static class GdiPlusSerialModule
    {
        /// <summary>As the program's start does: the tests' GUI threads (the touch panel has its own) draw text one at a time.</summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Use() => GdiPlusSerial.Use();

        /// <summary>As the program's start does: a COM class that is not there comes back as a plain object instead of aborting the runtime.</summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void UseOle32() => Ole32.Use();
    }
}
