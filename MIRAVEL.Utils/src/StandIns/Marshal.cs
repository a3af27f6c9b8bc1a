// Stands in for System.Runtime.InteropServices.Marshal inside MIRAVEL.Utils (namespace MIRAVEL.Utils and, by a
// using alias, VideoPlayerHelper.cs). The DirectShow and Media Foundation objects here are plain
// stand-in objects, not COM objects, and the runtime's ReleaseComObject throws for those (in
// finalizers too). Releasing a plain object does nothing; every other member is passed on unchanged.
using System;
using M = System.Runtime.InteropServices.Marshal;

namespace MIRAVEL.Utils
{
    internal static class Marshal
    {
        public static int ReleaseComObject(object o) { return M.IsComObject(o) ? M.ReleaseComObject(o) : 0; }
        public static int FinalReleaseComObject(object o) { return M.IsComObject(o) ? M.FinalReleaseComObject(o) : 0; }
        public static IntPtr AllocCoTaskMem(int cb) { return M.AllocCoTaskMem(cb); }
        public static void FreeCoTaskMem(IntPtr ptr) { M.FreeCoTaskMem(ptr); }
        public static object PtrToStructure(IntPtr ptr, Type structureType) { return M.PtrToStructure(ptr, structureType); }
        public static void PtrToStructure(IntPtr ptr, object structure) { M.PtrToStructure(ptr, structure); }
        public static int ReadInt32(IntPtr ptr) { return M.ReadInt32(ptr); }
        public static void ThrowExceptionForHR(int errorCode) { M.ThrowExceptionForHR(errorCode); }
    }
}
