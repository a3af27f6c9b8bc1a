namespace MIRAVEL.Hardware.Interface.Pipe
{
    /// <summary>
    /// Names under which shared objects are registered in the container.
    /// </summary>
    public enum EExportKeys
    {
        ApplicationEventManager,
        ServiceSystemData
    }
}
