using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Controls View of Measurement type 3D
    /// </summary>
    public interface IViNavigator3DControls : IViNavigatorControls, IViImageMeasureControl
    {
        /// <summary>
        /// Gets or sets the Viemodel
        /// </summary>
        IVmNavigator3D ViewModel { get; set; }

        /// <summary>
        /// Gets or sets Diameter
        /// </summary>
        EDiameterDN Diameter { get; set; }

        /// <summary>
        /// Sets the rotation angle result 
        /// </summary>
        double ResultAngle { set; }

        /// <summary>
        /// Sets the branch DN result
        /// </summary>
        EDiameterDN ResultBranchDN { set; }

        /// <summary>
        /// Gets or sets a value indicating whether RearVisible
        /// </summary>
        bool RearVisible { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether EdgeVisible
        /// </summary>
        bool EdgeVisible { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether FrontVisible
        /// </summary>
        bool FrontVisible { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether FronteCovered
        /// </summary>
        bool FrontCovered { get; set; }

        /// <summary>
        /// Gets a value indicating whether HideAll
        /// </summary>
        bool HideAll { get; }

        /// <summary>
        /// Gets or sets a value indicating whether DisplayFront
        /// </summary>
        bool DisplayFront { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether DisplayFrontEnable
        /// </summary>
        bool DisplayFrontEnable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether DisplayRear
        /// </summary>
        bool DisplayRear { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether DisplayEdge
        /// </summary>
        bool DisplayEdge { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether DisplayMesh
        /// </summary>
        bool DisplayMesh { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether DisplayPositionPointer
        /// </summary>
        bool DisplayPositionPointer { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether DisplayPositionClock
        /// </summary>
        bool DisplayPositionClock { get; set; }

        /// <summary>
        /// set a value indicating whether DisplayPositionClockEnable
        /// </summary>
        bool DisplayPositionClockEnable { set; }

        /// <summary>
        /// set a value indicating whether ResultAnglePlusButtonEnable
        /// </summary>
        bool ResultAnglePlusButtonEnable { set; }

        /// <summary>
        ///  set a value indicating whether ResultAngleMinusButtonEnable
        /// </summary>
        bool ResultAngleMinusButtonEnable { set;  }

        /// <summary>
        /// set a value indicating whether ResultDNPlusButtonEnable
        /// </summary>
        bool ResultDnPlusButtonEnable { set; }

        /// <summary>
        /// set a value indicating whether ResultDnMinusButtonEnable
        /// </summary>
        bool ResultDnMinusButtonEnable { set; }

        /// <summary>
        /// Gets or sets PositionAngleHour
        /// </summary>
        string PositionAngleHour { set; }

        /// <summary>
        /// Gets or sets a Value indicating whether PositionAngleOK
        /// </summary>
        bool PositionAngleOK { set; }        
        
    }
}
