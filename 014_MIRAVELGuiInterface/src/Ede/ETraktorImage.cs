namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Images of the tractor button.
    /// </summary>
    public enum ETraktorImage
    {
        /// <summary>
        /// Values are explicit and grouped by variant; append new images at the end so existing
        /// numbers keep their meaning.
        /// </summary>
        Standard = 0,
        LiftUnten = 1,
        LiftOben = 2,
        FahrwagenZusatz = 3,
        FahrwagenZusatzLiftUnten = 4,
        FahrwagenZusatzLiftOben = 5,
        StandardATC = 6,
        LiftUntenATC = 7,
        LiftObenATC = 8,
        FahrwagenZusatzATC = 9,
        FahrwagenZusatzLiftUntenATC = 10,
        FahrwagenZusatzLiftObenATC = 11,
        StandardGator = 12,
        FahrwagenZusatzGator = 13,
        StandardLisy = 14,
        LisyFahrwagenZusatz = 15,
        LisyATC = 16,
        LisyFahrwagenZusatzATC = 17,
        StandardGatorGTLite = 18,
        FahrwagenZusatzGatorGTLite = 19
    }
}
