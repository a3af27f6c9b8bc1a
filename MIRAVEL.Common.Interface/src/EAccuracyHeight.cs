/*
 * Lists height accuracy categories: base values 0 to 9, MIRAVEL values from 200 up to 1000, then
 * further members without explicit values.
 */
namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// (German: Hoehenfassenkategorie)
    /// </summary>
    public enum EAccuracyHeight
    {
        /// <summary>
        /// Reference! / (für höhenbezogene Messstückeigenschaften)
        /// </summary>
        LevellingProfessional = 0,

        Trigonometric = 1,

        InventoryDocuments = 2,

        BarLevellingCover = 3,

        BarTrigonometricCover = 4,

        PlanHeight = 5,

        LevellingUnprofessional = 6,

        PositioningTechnology = 7,

        DeterminedByCalculation = 8,

        OtherMethode = 9,

        /// <summary>
        /// The MIRAVEL entries start at 200 and step by 10, mirroring the base order from
        /// LevellingProfessional onward.
        /// </summary>
        MIRAVELLevellingProfessional = 200,

        MIRAVELTrigonometric = 210,

        MIRAVELInventoryDocuments = 220,

        MIRAVELBarLevellingCover = 230,

        MIRAVELBarTrigonometricCover = 240,

        MIRAVELPlanHeight = 250,

        MIRAVELLevellingUnprofessional = 260,

        MIRAVELPositioningTechnology = 270,

        /// <summary>
        /// From here the values no longer follow the 200-plus-10-step pattern of the base members.
        /// </summary>
        MIRAVELCalculatedConnector = 300,

        MIRAVEL_IMU_Measured = 490,

        MIRAVELDeterminedByCalculation = 500,

        MIRAVELDigitalised = 510,

        MIRAVELDigitalisedConnector = 520,

        MIRAVELOtherMethode = 550,

        MIRAVELInterpolated = 570,

        MIRAVELDerivedNeighbour = 580,

        MIRAVELCalculatedStub = 600,

        MIRAVELDefaultValue = 700,

        MIRAVELAccuracyNull = 1000,
        /// <summary>
        /// Members without values continue from 1000, so AbsoluteHoehe570 is 1001, _600 is 1004 and
        /// VERIFIEDTODISTANCE is 1010. Names like _600 or _1000 do not equal the number in their
        /// name, and casting 600 gives MIRAVELCalculatedStub.
        /// </summary>
        AbsoluteHoehe570, Decimeter, Unbekannt, _600, _300, _1000, StubEnd, FROMGPS, VERIFIEDTOZEROHEIGHT,
        VERIFIEDTODISTANCE
    }
}
