// Stand-in for Windows' COM runtime under Mono: maps the "ole32.dll" that Mono creates COM classes through to
// libole32.so beside this assembly (see ole32.cpp).
public static class Ole32
{
    /// <summary>Call before the first COM class is created.</summary>
    public static void Use()
    {
        GdiPlusSerial.Map("ole32.dll", typeof(Ole32).Assembly, "libole32.so");
    }
}
