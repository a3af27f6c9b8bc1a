namespace MIRAVEL.Common.Interface.Bootable
{
    /// <summary>
    /// Names under which bootable sources are registered in the container.
    /// </summary>
    public enum EBootSourceNames
    {
        ServiceSystemData
    }
}
