using System.Collections.Generic;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Measurement.Interface.Software.Common;
using MIRAVEL.Measurement.Interface.Software.Navigator;

namespace MIRAVEL.Measurement.Interface.Software.Navigator
{
    /// <summary>
    /// Numbering starts at 0 here, unlike EStationType, where a bend is 2; do not cast one enum to
    /// the other.
    /// </summary>
    public enum ELateralUnitType
    {
        Bend = 0,
        BranchPipe = 1,
    }

    
    /// <summary>
    /// Interface for LateralUnits that are parts of an absolute positioning and numbered (ID starts from zero).
    /// </summary>
    public interface ILateralUnit : System.ICloneable
    {
        ELateralUnitType TypeID { get; }
        
        EMaterial Material { get; }

        /// <summary>
        /// Vector of ILateralUnit specific parameters.
        /// </summary>
        double[] Parameters { get; set; }

        /// <summary>
        /// Transformations build up on each other until SetDefaultPositionAndOrientation clears
        /// them.
        /// </summary>
        void Move(double x, double y, double z);
        void RotateRoll(IAngle rollAngle);
        void RotatePitch(IAngle pitchAngle);
        void RotateYaw(IAngle yawAngle);

        IAngle PositionAngle { get; set; }

        /// <summary>
        /// Deletes all transformations.
        /// </summary>
        void SetDefaultPositionAndOrientation();

        /// <summary>
        /// %List of available ILateralUnitComponent in its containers.
        /// </summary>
        IList<ELateralUnitComponent> AvailableComponents { get; }
    }
       

    public interface IBend : ILateralUnit, System.ICloneable
    {
        EDiameterDN DN { get; }
        IAngle Angle { get; set; }
    }
    
    public interface IBranchPipe : ILateralUnit, System.ICloneable
    {
        IAngle Angle { get; set; }
        EDiameterDN DN_Main { get; }
        EDiameterDN DN_Branch { get; }
    }

    /// <summary>
    /// Interface to create ILateralUnit.
    /// </summary>
    public interface IAfLateralUnitFactory
    {
        EMaterial Material { get; set; }
        EDiameterDN DN { get; set; }
        IBend CreateBend(IAngle aAngle);
        IBranchPipe CreateBranchPipe(EDiameterDN aDN_Branch, IAngle aAngle);
    }

    public interface ILateralUnitComputer
    {
        ICameraParametersPerspective Camera { get; set; }
        
        EMaterial Material { get; set; }
        EDiameterDN DN { get; set; }

        EInspectionDirection InspectingDirection { get; set; }
        IList<EInspectionDirection> ValidInspectingDirections { get; }

        /// <summary>
        /// Check CanCompute before Compute.
        /// </summary>
        bool CanCompute();

        /// <summary>
        /// Computes orientation and position of the LateralUnit and returns ILateralUnit.
        /// </summary>        
        ILateralUnit Compute();

        /// <summary>
        /// Update scores for a specific position angle.
        /// </summary>
        IAngle PositionAngle { get; set; }
        /// <summary>
        /// Returns the score for the given position angle; the Score property holds the latest one.
        /// </summary>
        double Update(ILateralUnit aLateralUnit, IAngle aPositionAngle);
        double Score { get; }

        /// <summary>
        /// Provides all LateralUnits that has been computed for all ILateralAngle.
        /// </summary>
        /// <returns>EErrorCode</returns>
        int GetComputedLateralUnits(out IList<ILateralUnit> aLateralUnits, out IList<double> aScores);
        
        /// <summary>
        /// These are the minimum point counts needed for the foreground and background before
        /// CanCompute can succeed.
        /// </summary>
        int MinNumPointsForeground { get; }
        int MinNumPointsBackground { get; }
    }
}
