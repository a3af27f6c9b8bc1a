/*
 * Lists measurement types numbered 1 to 6. No member is 0, so default(EMeasDamageType) matches no
 * named member.
 */
using System;

namespace MIRAVEL.Gui.Interface.Measurement
{
    public enum EMeasDamageType
    {
        Object = 1,
        Damage = 2,
        Misalignment = 3,
        Gap = 4,
        HazardousLocation = 5,
        Location = 6
    }
}
