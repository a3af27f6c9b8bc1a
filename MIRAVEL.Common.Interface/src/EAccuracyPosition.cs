/*
 * Lists position accuracy categories: base values 0 to 9, MIRAVEL values from 200 with a PoorDist
 * twin one above each of 200 to 270, then later members without explicit values.
 */
namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// (German: Lagefassenkategorie)
    /// </summary>
    public enum EAccuracyPosition
    {
        /// <summary>
        ///     Reference! / (für nicht abgefasste hohe Messwerte (75% Fassungsgrenze AGFW ))
        /// </summary>
        TerrestrialProfessional = 0,

        DigiPlan2000 = 1,

        DigiPlan5000 = 2,

        TopographicalAerialSurvey = 3,

        CadasterAerialSurvey = 4,

        TerrestrialUnprofessional = 5,

        DigiProfessional = 6,

        PositioningTechnology = 7,

        DeterminedByCalculation = 8,

        OtherMethode = 9,

        MIRAVELTerrestrialProfessional = 200,

        /// <summary>
        /// PoorDist variant of 200, matching EAccuracyCategory.MIRAVELPoorDist.
        /// </summary>
        MIRAVELPoorDistTerrestrialProfessional = 201,

        MIRAVELDigiPlan2000 = 210,

        MIRAVELPoorDistDigiPlan2000 = 211,

        MIRAVELDigiPlan5000 = 220,

        MIRAVELPoorDistDigiPlan5000 = 221,

        MIRAVELTopographicalAerialSurvey = 230,

        MIRAVELPoorDistTopographicalAerialSurvey = 231,

        MIRAVELCadasterAerialSurvey = 240,

        MIRAVELPoorDistCadasterAerialSurvey = 241,

        MIRAVELTerrestrialUnprofessional = 250,

        MIRAVELPoorDistTerrestrialUnprofessional = 251,

        MIRAVELDigiProfessional = 260,

        MIRAVELPoorDistDigiProfessional = 261,

        MIRAVELPositioningTechnology = 270,

        MIRAVELPoorDistPositioningTechnology = 271,

        /// <summary>
        /// The +1 PoorDist twins stop after 271, so the values from 300 on have no PoorDist
        /// variant.
        /// </summary>
        MIRAVELCalculatedConnector = 300,

        MIRAVELUserEdited = 450,

        MIRAVEL_IMU_Measured = 490,

        MIRAVELDeterminedByCalculation = 500,

        MIRAVELDigitalised = 510,

        MIRAVELOtherMethode = 550,

        MIRAVELInterpolated = 570,

        MIRAVELCalculatedStub = 600,

        MIRAVELDefaultValue = 700,

        MIRAVELAccuracyNull = 1000,
        /// <summary>
        /// These continue from MIRAVELAccuracyNull, so _200 is 1001, _241 is 1016 and _0 is 1020.
        /// The number in a name is not its value, and casting 200 yields
        /// MIRAVELTerrestrialProfessional.
        /// </summary>
        _200, _210, _220, _230, _240, _250, _260, _270, _300, _600, _1000, _201, _211, _221, _231, _241,
        _251, _261, _271, _0, _1, _2, _3, _4, _5, _6, _7, _8, _490, _500, _9, _450, _550, _700, _510, _570,
        /// <summary>
        /// Decimeter here is 1037, while EAccuracyHeight.Decimeter is 1002, so converting between
        /// the two enums by integer value does not keep these names.
        /// </summary>
        Decimeter, StubEnd
    }
}
