/*
 * Declares a creatable COM class, identified by its GUID, with an empty constructor.
 */
using System.Runtime.InteropServices;

namespace IMAPI2.Interop
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2C941FCE-975B-59BE-A960-9A2A262853A5")]
    public class MsftBootOptionsClass
    {
        public MsftBootOptionsClass()
        {
        }
    }
}
