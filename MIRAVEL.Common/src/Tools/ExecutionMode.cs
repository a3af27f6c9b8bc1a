namespace MIRAVEL.Common.Tools
{
    public class ExecutionMode
    {
        public static readonly bool IsDebugMode;
        public static readonly bool IsReleaseMode;

        public static bool IsUserMode { get; private set; }
        public static bool IsDesignMode { get; private set; }

        static ExecutionMode()
        {
            IsDebugMode = false;

            #if DEBUG
                IsDebugMode = true;
            #endif

            IsReleaseMode = !IsDebugMode;
            
            IsDesignMode = false;

            // IsUserMode should be THE LAST ONE!!
            IsUserMode = !IsDesignMode;
        }

    }
}
