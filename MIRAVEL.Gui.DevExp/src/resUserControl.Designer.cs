namespace MIRAVEL.Gui.DevExp {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class resUserControl {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal resUserControl() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MIRAVEL.Gui.DevExp.resUserControl", typeof(resUserControl).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        public static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Ovality_Reihe_Ovality {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Ovality_Reihe_Ovality", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Ovality_Reihe_Sliceplane {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Ovality_Reihe_Sliceplane", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Ovality_Titel_Lateral {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Ovality_Titel_Lateral", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Ovality_Titel_Manhole {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Ovality_Titel_Manhole", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Ovality_Titel_Section {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Ovality_Titel_Section", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_dropDown_Text {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_dropDown_Text", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Reihe_CameraPosition {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Reihe_CameraPosition", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Reihe_Gefittete_Ellipse {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Reihe_Gefittete_Ellipse", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Reihe_Gefittete_EllipseDistanceHeigh {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Reihe_Gefittete_EllipseDistanceHeigh", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Reihe_Gefittete_EllipseDistanceLow {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Reihe_Gefittete_EllipseDistanceLow", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Reihe_Gefitteter_BSpline {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Reihe_Gefitteter_BSpline", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Reihe_Gefitteter_BSplineDistanceHeight {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Reihe_Gefitteter_BSplineDistanceHeight", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Reihe_Gefitteter_BSplineDistanceLow {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Reihe_Gefitteter_BSplineDistanceLow", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Reihe_Gefitteter_BSplineDistanceMaxHeight {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Reihe_Gefitteter_BSplineDistanceMaxHeight", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Reihe_Gefitteter_BSplineDistanceMaxWidth {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Reihe_Gefitteter_BSplineDistanceMaxWidth", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Reihe_Gefitteter_Kreis {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Reihe_Gefitteter_Kreis", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Reihe_MaskedData {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Reihe_MaskedData", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Reihe_Messpunkte {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Reihe_Messpunkte", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Reihe_Mittelpunkt_gefitteter_Kreis {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Reihe_Mittelpunkt_gefitteter_Kreis", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Reihe_Objectplane {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Reihe_Objectplane", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Reihe_ReferenceContour_Messung {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Reihe_ReferenceContour_Messung", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_AnAus {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_AnAus", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_ToolTip {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_ToolTip", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_BSplineCircumference {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_BSplineCircumference", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_BSplineDistanceHeight {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_BSplineDistanceHeight", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_BSplineDistanceLow {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_BSplineDistanceLow", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_BSplineShapetypeEingabe {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_BSplineShapetypeEingabe", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_BSplineShapetypeMessung {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_BSplineShapetypeMessung", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_CrossSectionReduction {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_CrossSectionReduction", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_Diameter {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_Diameter", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_DiameterReduction {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_DiameterReduction", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_DimeterEingabe {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_DimeterEingabe", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_DimeterMessung {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_DimeterMessung", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_Dimetermiddel {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_Dimetermiddel", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_Distance {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_Distance", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_GisobjectHeightInside {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_GisobjectHeightInside", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_InervalEnd {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_InervalEnd", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_InervalStart {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_InervalStart", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_Ovality {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_Ovality", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_SliceHeightEingabe {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_SliceHeightEingabe", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_SliceHeightMessung {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_SliceHeightMessung", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_SliceWidthEingabe {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_SliceWidthEingabe", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Text_Value_SliceWidthMessung {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Text_Value_SliceWidthMessung", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Titel {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Titel", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Tooltip_Degree {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Tooltip_Degree", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_Slice_Tooltip_Radius {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_Slice_Tooltip_Radius", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_UnitDegree {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_UnitDegree", resourceCulture);
            }
        }
        
        public static string Profilanalyse_chartControl_UnitPercent {
            get {
                return ResourceManager.GetString("Profilanalyse_chartControl_UnitPercent", resourceCulture);
            }
        }
    }
}
