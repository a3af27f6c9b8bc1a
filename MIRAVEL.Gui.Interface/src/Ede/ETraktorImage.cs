/*
 * Numbers the images the tractor button can show, with explicit values that stay stable as members
 * are added.
 */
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
        /// <summary>
        /// Values 6 to 11 repeat the first six names with an ATC suffix, so for a value n from 0 to
        /// 5 the ATC image is n + 6; for example, LiftUnten 1 pairs with LiftUntenATC 7.
        /// </summary>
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
        FahrwagenZusatzGatorGTLite = 19,
        /// <summary>
        /// From Atc onward the names are in alphabetical order, so slotting a new name into that
        /// order instead of adding it last would renumber every later member.
        /// </summary>
        Atc = 20,
        IrisOff = 21,
        IrisOn = 22,
        Lift0 = 23,
        Lift210 = 24,
        LiftAtc0 = 25,
        LiftAtc210 = 26,
        Lisy = 27,
        LisyCameraIcon = 28,
        LisyCameraIconATC = 29,
        LisyCameraIconFahrwagenzusatz = 30,
        LisyCameraIconFahrwagenzusatzATC = 31,
        Manual = 32,
        SmallCameraIcon = 33,
        SmallCameraIconATC = 34,
        SmallCrawlerCatIcon = 35,
        SmallCrawlerIcon = 36,
        SmallGT_Lite_CatIcon = 37,
        SmallGT_Lite_Icon = 38,
        SmallKraCameraIcon = 39,
        SmallKraCameraIconATC = 40,
        SmallLowerCameraIcon = 41,
        SmallLowerCameraIconATC = 42,
        SmallLowerKraCameraIcon = 43,
        SmallLowerKraCameraIconATC = 44,
        SmallUpperCameraIcon = 45,
        SmallUpperCameraIconATC = 46,
        SmallUpperKraCameraIcon = 47,
        SmallUpperKraCameraIconATC = 48,
        Stowage = 49,
        StowageAtc = 50,
        StowageLift0 = 51,
        StowageLift210 = 52,
        StowageLiftAtc0 = 53,
        StowageLiftAtc210 = 54,
        StowageLisy = 55,
        StowageManual = 56,
        /// <summary>
        /// ELengthCounterImage also has Traktor and SmallCameraIcon, but at 1 and 9 rather than 57
        /// and 33, so convert between the two enums by name, not by number.
        /// </summary>
        Traktor = 57,
        WLschOff = 58,
        WLschOn = 59
    }
}
