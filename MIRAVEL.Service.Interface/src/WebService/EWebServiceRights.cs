/*
 * Flag rights that combine bitwise; for example, UPLOAD | DELETE is 0x05.
 */
using System;

namespace MIRAVEL.Service.Interface.WebService
{
    [Flags]
    public enum EWebServiceRights
    {
        NONE = 0x00,
        UPLOAD = 0x01,
        DOWNLOAD = 0x02,
        DELETE = 0x04
    }
}
