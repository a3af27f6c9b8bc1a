namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// Measurement types which can be used with IDamageMeasurement objects
    /// like IDamagePoint or IDamageCode.
    /// </summary>
    public enum EMeasurementTypes
    {
        /// <summary>
        /// The cannot measure
        /// </summary>
        CannotMeasure = 0,

        /// <summary>
        /// Length measurements measure on the surface of an object.
        /// For example longitudinal crack in a sewer pipe.
        /// </summary>
        LengthOnSurface,

        /// <summary>
        /// Width measurenemts measure on the surface or an object.
        /// For example across grooves in a pipeline.
        /// </summary>
        WidthOnSurface,

        /// <summary>
        /// The penetrating length
        /// </summary>
        PenetratingLength, //for ex.: crack length in a wall, that should be measured ortogonaly to the measurementgrouping element "Start" to the the measurement grouping element "End"

        /// <summary>
        /// The penetrating width
        /// </summary>
        PenetratingWidth, //for ex.: breadth in a wall, that should be measured ortogonaly to the measurementgrouping element "Start" to the the measurementgrouping element "End"

        /// <summary>
        /// The diameter
        /// </summary>
        Diameter,

        /// <summary>
        /// The diameter height
        /// </summary>
        DiameterHeight,

        /// <summary>
        /// The diameter width
        /// </summary>
        DiameterWidth,

        /// <summary>
        /// Formula: 1-(Anormal/A)
        /// </summary>
        DiameterReductionPercent,

        /// <summary>
        /// The cross section area
        /// </summary>
        CrossSectionArea,

        /// <summary>
        /// Formula: Anormal/A
        /// </summary>
        CrossSectionAreaReductionPercent,

        /// <summary>
        /// The bend angle
        /// </summary>
        BendAngle,

        /// <summary>
        /// The bend orientation to the first measurement element (i.e. invert)
        /// </summary>
        BendOrientation,

        /// <summary>
        /// The area on surface
        /// </summary>
        AreaOnSurface,

        /// <summary>
        /// The branch diameter
        /// </summary>
        BranchDiameter,

        /// <summary>
        /// The branch diameter height
        /// </summary>
        BranchDiameterHeight,

        /// <summary>
        /// The branch diameter width
        /// </summary>
        BranchDiameterWidth,

        /// <summary>
        /// The branch angle
        /// </summary>
        BranchAngle,

        /// <summary>
        /// The branch orientation
        /// </summary>
        BranchOrientation,

        /// <summary>
        /// The circumferential location from
        /// </summary>
        CircumferentialLocationFrom, //eg. 'From 5 to 7 o'Clock'

        /// <summary>
        /// The circumferential location to
        /// </summary>
        CircumferentialLocationTo, //eg. 'From 5 to 7 o'Clock'

        /// <summary>
        /// The diameter reduction mm
        /// </summary>
        DiameterReductionMM, //this has been used with tests in the imu tags

        /// <summary>
        /// The code
        /// </summary>
        Code, // some Codes have to count as quatifyable DamageTypes in the routine where damages are summed up.

        /// <summary>
        /// The mis alignment
        /// </summary>
        MisAlignment, //describes quantitatively how different the surface of two adjacent sections differ in its level

        /// <summary>
        /// The penetrating length percent of diameter
        /// </summary>
        PenetratingLengthPercentOfDiameter,

        /// <summary>
        /// The circular connecting pipe diameter
        /// </summary>
        CircularConnectingPipeDiameter,

        /// <summary>
        /// The rectangular connecting pipe height
        /// </summary>
        RectangularConnectingPipeHeight,

        /// <summary>
        /// The rectangular connecting pipe width
        /// </summary>
        RectangularConnectingPipeWidth,

        /// <summary>
        /// The egg shaped connecting pipe height
        /// </summary>
        EggShapedConnectingPipeHeight,

        /// <summary>
        /// The egg shaped connecting pipe width
        /// </summary>
        EggShapedConnectingPipeWidth,

        // Circumference related values

        /// <summary>
        /// The ovality
        /// </summary>
        Ovality,

        /// <summary>
        /// The circumference
        /// </summary>
        Circumference,

        // Water Level

        /// <summary>
        /// The waterlevel
        /// </summary>
        Waterlevel,

        /// <summary>
        /// The waterlevel percent of diameter
        /// </summary>
        WaterlevelPercentOfDiameter,
        VisualInspection, Thickening, VisualMeasurement, RoughInspection, Inspection3D,
        MeasureDamage2LaserMillimeter, MeasureDamage2LaserInch, ReferenceLength, ReferenceDepth, Lift,
        ObjectSize, DamageSize, Gap, ObjectSizeInch, ObjectSizePercentDiameter, DiameterLaserMeasurment,
        Deformation, ForeignObjectDamageMeasurement, DynamicVisualReferenceMeasurement,
        DynamicReferenceMeasurement, ReferenceRotationAngle, QUERSCHNITTSVERLUST_INPROZENT,
        DEFORMATION_WANDVERDICKUNGSRING, DEFORMATION_REDUKTIONINPROZENT, Laser, DRPro, DRMM, CSAP, Umfang,
        Height, Width, OrdinalDistance, RORDURCHMESSER_DN, ORIGINALDURCHMESSER, ROHRDURCHMESSER,
        DamageDirection, MeasureDamage2LaserAngle, DN, QuickViewDN, ToolStripDN
    }
}
