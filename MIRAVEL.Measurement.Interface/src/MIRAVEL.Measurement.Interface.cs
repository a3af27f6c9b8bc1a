namespace MIRAVEL.Measurement.Interface {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Drawing;
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Common.Interface.Container;
    using MIRAVEL.Common.Interface.Video;
    using System.Xml;
    using Spring.Context;
    using Spring.Context.Support;
    using Spring.Objects.Factory;
    using System.IO;
    using System.Xml.XPath;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.InteropServices;
    using Spring.Core.TypeConversion;

    #region public definitions
    public enum EWheelType {
        Unknown,
        Rim,
        Granulate,
        Profile,
        Pneumatic,
    }

    public enum EDiameterDN {
        Unknown = 0,
        DN40 = 40,
        DN50 = 50,
        DN70 = 70,
        DN100 = 100,
        DN125 = 125,
        DN150 = 150
    }
    public interface ICamAngleInversCalculation {
        double GetCameraRotValue(double aIkasRotAngle);
        double GetCameraPanValue(double aIkasPanAngle);
    }
    public interface ICamAngleCalculation {
        void SetParams(int aCamConst1, int aCamConst2, int aCamConst3);
        double GetRotDirectionAngle(int aCamRotValue);
        double GetPanDirectionAngle(int aCamPanValue);
        double GetRotOriginalAngle(int aCamRotValue);
        double GetPanOriginalAngle(int aCamPanValue);
    }
    public static class FaCamAngleCalculation {
        public static ICamAngleCalculation GetCalculator(ECameraDevices aCamera) {
            switch( aCamera ) {
                case ECameraDevices.None:
                    return null;
                case ECameraDevices.ArcusAVD201:
                case ECameraDevices.EliProfiler:
                case ECameraDevices.TitanAVE401_Laser:
                case ECameraDevices.ArcusAVE151:
                case ECameraDevices.ArcusNano1:
                case ECameraDevices.ArcusAVD201_Laser0:
                case ECameraDevices.TestConstellation_Laser:
                case ECameraDevices.Unknown:
                case ECameraDevices.Unknown_Arcus_VGA:
                case ECameraDevices.Unknown_MicroScanner:
                    return (ICamAngleCalculation)ContextRegistry.GetContext().GetObject("Orion2Point5AngleCalc");
                case ECameraDevices.Polaris2AVE401:
                case ECameraDevices.Polaris2AVE401Lightning:
                case ECameraDevices.Unknown_Arcus_VGN:
                case ECameraDevices.Unknown_ZEUS:
                    return (ICamAngleCalculation)ContextRegistry.GetContext().GetObject("PolarisAngleCalc");
                case ECameraDevices.SearchScanner:
                case ECameraDevices.Unknown_Search_Scanner:
                    return (ICamAngleCalculation)ContextRegistry.GetContext().GetObject("CutterCamAngleCalc");
                case ECameraDevices.Argus4AVC901:
                    return (ICamAngleCalculation)ContextRegistry.GetContext().GetObject("Argus4AngleCalc");
                case ECameraDevices.ArcusAVD201_Sewercam:
                case ECameraDevices.Argus5AVC801_MFC:
                case ECameraDevices.Unknown_HEIMDALL5:
                case ECameraDevices.Unknown_ARGUS5:
                    return (ICamAngleCalculation)ContextRegistry.GetContext().GetObject("Argus5AngleCalc");
                case ECameraDevices.Orpheus1:
                    return (ICamAngleCalculation)ContextRegistry.GetContext().GetObject("Orpheus1AngleCalc");
                case ECameraDevices.Orpheus2:
                case ECameraDevices.Jupiter1:
                case ECameraDevices.Jupiter2:
                case ECameraDevices.Unknown_Panorama:
                case ECameraDevices.Unknown_Orpheus3:
                case ECameraDevices.Unknown_Juno:
                    return (ICamAngleCalculation)ContextRegistry.GetContext().GetObject("OrpheusAngleCalc");
                case ECameraDevices.MicroScanner:
                case ECameraDevices.Unknown_MicroGator:
                    return ContainerProvider.Container.GetInstance<ICamAngleCalculation>("MicroGatorAir150CamAngleCalc");
                default:
                    return null;
            }
        }
    }

    public interface INavigator {
        int GetNextPointIndex();
        void SetMeasuringPoint(Point aMeasPoint);
        Point GetMeasuringPoint(int idx);
        void MirrorBend();
        Point CenterPoint { get; }
        int PositionAngle { get; }
        int PositionHour { get; }
        int? Bend { get; }
        Point GetLine1Point();
        Point GetLine2Point();
        Point Bend15Point { get; }
        Point Bend30Point { get; }
        Point Bend45Point { get; }
        Point Bend60Point { get; }

        void Reset();

        int CamRotation {
            set;
        }

        int ClockRotation {
            get;
            set;
        }

        /// <summary>
        /// [PVC | STZ]
        /// </summary>
        EMaterial Material { set; }

        bool FlowDirection { get; set; }
    }

    public interface IComputeDiameterFromThreePoints {
        double ComputeDiameter(double aX1, double aY1, double aX2, double aY2, double aX3, double aY3);
    }

    [System.CodeDom.Compiler.GeneratedCode( "System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0" )]
    [System.Diagnostics.DebuggerNonUserCode]
    internal class resEMaterial {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal resEMaterial() {
        }

        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
        internal static ResourceManager ResourceManager {
            get {
                if( resourceMan == null ) {
                    resourceMan = new ResourceManager( "MIRAVEL.Measurement.Interface.resEMaterial", typeof( resEMaterial ).Assembly );
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
        internal static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string PVC {
            get {
                return ResourceManager.GetString( "PVC", resourceCulture );
            }
        }

        internal static string PVCStrong {
            get {
                return ResourceManager.GetString( "PVCStrong", resourceCulture );
            }
        }

        internal static string STZ {
            get {
                return ResourceManager.GetString( "STZ", resourceCulture );
            }
        }
        internal static string Unknown {
            get {
                return ResourceManager.GetString( "Unknown", resourceCulture );
            }
        }
    }
    public enum EMaterial { Unknown = - 1,PVC, STZ, PVCStrong }

    [ComVisible( false )]
    public enum ELateralUnitComponent {
        Unknown = -1,
        Front = 0,
        Rear = 1,
        Edge = 2,
        Center = 3,
        RollAxis = 4,
        PitchAxis = 5,
        YawAxis = 6,
        Branch = 7,
    }

    #endregion// public definitions

    [ComVisible( false )]
    public struct ClassifyRange {
        public double upperLimit;
        public double lowerLimit;
        public int classValue;
        public ClassifyRange( double aLowerLimit, double aUpperLimit, int aClassValue ) {
            upperLimit = aUpperLimit;
            lowerLimit = aLowerLimit;
            classValue = aClassValue;
        }
    }

    [ComVisible( false )]
    public class MeasurementXML {
        private const string XMLFILENAME = "measurement.xml";

        private string XmlFilePathAndName {
            get {
                string XmlFilePathAndName = string.Empty;
                try {
                    //xmlfile in main path for EliProfiler
                    XmlFilePathAndName = System.IO.Path.Combine( MIRAVELApplication.Instance.ApplicationPath, XMLFILENAME );
                } catch {
                    XmlFilePathAndName = XMLFILENAME;
                }

                if( File.Exists( XmlFilePathAndName ) == true )
                    return XmlFilePathAndName;

                return XMLFILENAME;
            }
        }

        public string Version {
            get {
                string projectVersion = "1.0.0";

                try {
                    if( File.Exists( XmlFilePathAndName ) == true ) {
                        XmlDocument doc = new XmlDocument();
                        doc.Load( XmlFilePathAndName );
                        foreach( XmlNode nodeRootVersion in doc.DocumentElement.ChildNodes ) {
                            if( nodeRootVersion.Name == "Version" )
                                projectVersion = nodeRootVersion.InnerText;
                        }
                    } else {
                        projectVersion = "n.a.";
                    }
                } catch {
                    projectVersion = "n.a.";
                }

                return projectVersion;
            }
        }

        public bool readClassificationData( ref ClassifyRange[] aClassifyRange ) {
            int i = 0;
            try {

                XmlDocument doc = new XmlDocument();
                doc.Load( XmlFilePathAndName );
                foreach( XmlNode nodeRootVersion in doc.DocumentElement.ChildNodes ) {
                    if( nodeRootVersion.Name == "Classification" ) {
                        XmlNodeList XmlClassificationRanges = nodeRootVersion.SelectNodes( "*" );
                        aClassifyRange = new ClassifyRange[XmlClassificationRanges.Count];
                        foreach( XmlNode XmlClassificationDN in XmlClassificationRanges ) {
                            aClassifyRange[i] = new ClassifyRange( Convert.ToDouble( XmlClassificationDN["lower"].InnerText, NumberFormatInfo.InvariantInfo ), Convert.ToDouble( XmlClassificationDN["upper"].InnerText, NumberFormatInfo.InvariantInfo ), Convert.ToInt32( XmlClassificationDN["DN"].InnerText ) );
                            i++;
                        }
                    }
                }

                if( i == 0 )
                    throw new XmlException();
            } catch {
                throw new XmlException();
            }



            return true;
        }

        [ComVisible( false )]
        public bool readInnerDiameter( ref List<SInnerDiameter> aInnerDiameter ) {
            try {

                XmlDocument doc = new XmlDocument();
                doc.Load( XmlFilePathAndName );

                foreach( XmlNode nodeRootVersion in doc.DocumentElement.ChildNodes ) {
                    if( nodeRootVersion.Name == "InnerDiameter" ) {
                        foreach( XmlNode nodeMaterial in nodeRootVersion.ChildNodes ) {
                            SInnerDiameter id = new SInnerDiameter();
                            id.Material = nodeMaterial["Material"].InnerText;
                            id.DN = Convert.ToInt32( nodeMaterial["DN"].InnerText );
                            id.InnerDiameter = Convert.ToInt32( nodeMaterial["InnerDiameter"].InnerText );
                            aInnerDiameter.Add( id );
                        }
                    }
                }
                
                
                
            } catch {
                return false;
            }

            return true;
        }

        [ComVisible( false )]
        public bool readTractorSetup( ref List<STractorSetup> aTractorSetup ) {
            try {

                XmlDocument doc = new XmlDocument();
                doc.Load( XmlFilePathAndName );

                foreach( XmlNode nodeRootVersion in doc.DocumentElement.ChildNodes ) {
                    if( nodeRootVersion.Name == "TractorSetup" ) {
                        foreach( XmlNode nodeTractorSetup in nodeRootVersion.ChildNodes ) {
                            STractorSetup ts = new STractorSetup();
                            ts.TractorName = nodeTractorSetup["Tractor"].InnerText;
                            ts.CameraSetup = new List<SCameraSetup>();
                            foreach( XmlNode nodeCamSetup in nodeTractorSetup["CameraSetup"].ChildNodes ) {
                                SCameraSetup cs = new SCameraSetup();
                                cs.CamConnector = Convert.ToInt32( nodeCamSetup["CamConnector"].InnerText );
                                cs.HeightPosition = Convert.ToInt32( nodeCamSetup["HeightPosition"].InnerText );
                                cs.OAD = Convert.ToInt32( nodeCamSetup["OAD"].InnerText );
                                switch( nodeCamSetup["TractorAttachment"].InnerText ) {
                                    case "yes":
                                    case "Yes":
                                        cs.TractorAttachment = true;
                                        break;
                                    case "no":
                                    case "No":
                                        cs.TractorAttachment = false;
                                        break;
                                    default:
                                        cs.TractorAttachment = false;
                                        break;
                                }
                                switch( nodeCamSetup["Lift"].InnerText ) {
                                    case "yes":
                                    case "Yes":
                                        cs.Lift = true;
                                        break;
                                    case "no":
                                    case "No":
                                        cs.Lift = false;
                                        break;
                                    default:
                                        cs.Lift = false;
                                        break;
                                }
                                ts.CameraSetup.Add( cs );
                            }
                            ts.WheelSetup = new List<SWheelSetup>();
                            foreach( XmlNode nodeWheelSetup in nodeTractorSetup["WheelSetup"].ChildNodes ) {
                                SWheelSetup ws = new SWheelSetup();
                                ws.WheelName = nodeWheelSetup["Wheel"].InnerText;
                                ws.Radius = Convert.ToInt32( nodeWheelSetup["Radius"].InnerText );
                                ws.Track = Convert.ToDouble( nodeWheelSetup["Track"].InnerText, NumberFormatInfo.InvariantInfo );
                                ws.Index = Convert.ToInt32( nodeWheelSetup["Index"].InnerText );
                                switch( nodeWheelSetup["TractorAttachment"].InnerText ) {
                                    case "yes":
                                    case "Yes":
                                        ws.TractorAddOn = true;
                                        break;
                                    case "no":
                                    case "No":
                                        ws.TractorAddOn = false;
                                        break;
                                    default:
                                        ws.TractorAddOn = false;
                                        break;
                                }
                                switch( nodeWheelSetup["Wheeltype"].InnerText ) {
                                    case "Rim":
                                        ws.Wheeltype = EWheelType.Rim;
                                        break;
                                    case "Profile":
                                        ws.Wheeltype = EWheelType.Profile;
                                        break;
                                    case "Granulate":
                                        ws.Wheeltype = EWheelType.Granulate;
                                        break;
                                    case "Pneumatic":
                                        ws.Wheeltype = EWheelType.Pneumatic;
                                        break;
                                    default:
                                        ws.Wheeltype = EWheelType.Unknown;
                                        break;
                                }
                                ts.WheelSetup.Add( ws );
                            }
                            ts.IntendedSetup = new List<SIntendedSetup>();
                            foreach( XmlNode nodeAdjustedSetup in nodeTractorSetup["AdjustedSets"].ChildNodes ) {
                                SIntendedSetup remark = new SIntendedSetup();
                                remark.DN = Convert.ToInt32( nodeAdjustedSetup["DN"].InnerText );
                                remark.Material = nodeAdjustedSetup["Material"].InnerText;
                                remark.WheelSetup = new List<SWheelSetup>();
                                remark.Lift = new List<bool>();
                                foreach( XmlNode nodeWheelAdjustedSetup in nodeAdjustedSetup["Wheelset"].ChildNodes ) {
                                    int index = Convert.ToInt32( nodeWheelAdjustedSetup["WheelIdx"].InnerText );
                                    remark.WheelSetup.Add( ts.WheelSetup[Convert.ToInt32( nodeWheelAdjustedSetup["WheelIdx"].InnerText ) - 1] ); //Index in XML starts with 1
                                    switch( nodeWheelAdjustedSetup["Lift"].InnerText ) {
                                        case "yes":
                                        case "Yes":
                                            remark.Lift.Add( true );
                                            break;
                                        case "no":
                                        case "No":
                                            remark.Lift.Add( false );
                                            break;
                                        default:
                                            remark.Lift.Add( false );
                                            break;
                                    }
                                }
                                ts.IntendedSetup.Add( remark );
                            }
                            aTractorSetup.Add( ts );
                        }
                    }
                }

            } catch {
                return false;
            }

            return true;
        }
    }

}
