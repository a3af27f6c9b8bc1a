using System;

namespace MIRAVEL.Common.Facade
{
    /// <summary>
    /// Business Object Information
    /// </summary>
    public class BusinessObjectInfo : IComparable
    {
        #region Fields

        /// <summary>
        /// Fields start as empty strings, but the constructors copy their arguments as given, so
        /// any of them can end up null. DisplayFormat and DisplayColumnName stay empty unless one
        /// of the two longest constructors is used.
        /// </summary>
        private bool m_Selectable = false;
        private string m_BusinessObjectName = "";
        private string m_BusinessObjectSubName = "";
        private string m_BusinessObjectPropertyName = "";
        private string m_FacadeIdPropertyName = "";
        private Type m_BusinessObjectType = null;
        private string m_DisplayFormat = "";
        private string m_DisplayColumnName = "";
        private bool m_ObjectContextAmigo = false;

        #endregion Fields

        #region C'TOrs and Init

        /// <summary>
        /// Use this for an object that is not a sub-object. The sub name is stored as null, not as
        /// an empty string.
        /// </summary>
        public BusinessObjectInfo(string aBusinessObjectName, string aBusinessObjectPropertyName, string aFacadeIdPropertyName, bool aSelectable, string aBusinessobjectType, bool aObjectContextAmigo)
            : this(aBusinessObjectName, null, aBusinessObjectPropertyName, aFacadeIdPropertyName, aSelectable, aBusinessobjectType, aObjectContextAmigo)
        {

        }

        /// <summary>
        /// Every other constructor chains to this one. The display settings are applied afterwards
        /// by the longer overloads.
        /// </summary>
        public BusinessObjectInfo(string aBusinessObjectName, string aBusinessObjectSubName, string aBusinessObjectPropertyName, string aFacadeIdPropertyName, bool aSelectable, string aBusinessobjectType, bool aObjectContextAmigo)
        {
            m_BusinessObjectSubName = aBusinessObjectSubName;
            m_BusinessObjectName = aBusinessObjectName;
            m_BusinessObjectPropertyName = aBusinessObjectPropertyName;
            m_FacadeIdPropertyName = aFacadeIdPropertyName;
            m_Selectable = aSelectable;
            m_ObjectContextAmigo = aObjectContextAmigo;

            // Type.GetType(string) returns null when the name cannot be resolved, so
            // BusinessObjectType may be null after construction. A type outside the calling
            // assembly and mscorlib needs an assembly-qualified name. A null name throws
            // ArgumentNullException.
            m_BusinessObjectType = System.Type.GetType(aBusinessobjectType);
        }

        public BusinessObjectInfo(string aBusinessObjectName, string aBusinessObjectSubName, string aBusinessObjectPropertyName, string aFacadeIdPropertyName, bool aSelectable, string aBusinessobjectType, bool aObjectContextAmigo, string aDisplayFormat)
            : this(aBusinessObjectName, aBusinessObjectSubName, aBusinessObjectPropertyName, aFacadeIdPropertyName, aSelectable, aBusinessobjectType, aObjectContextAmigo)
        {
            m_DisplayFormat = aDisplayFormat;
        }

        public BusinessObjectInfo(string aBusinessObjectName, string aBusinessObjectSubName, string aBusinessObjectPropertyName, string aFacadeIdPropertyName, bool aSelectable, string aBusinessobjectType, bool aObjectContextAmigo, string aDisplayFormat, string aDisplayColumnName)
            : this(aBusinessObjectName, aBusinessObjectSubName, aBusinessObjectPropertyName, aFacadeIdPropertyName, aSelectable, aBusinessobjectType, aObjectContextAmigo, aDisplayFormat)
        {
            m_DisplayColumnName = aDisplayColumnName;
        }

        #endregion C'TOrs and Init

        #region Properties

        /// <summary>
        /// BusinessObject class name
        /// </summary>
        public string BusinessObjectName
        {
            get { return m_BusinessObjectName; }
            set { m_BusinessObjectName = value; }
        }

        /// <summary>
        /// Some BusinessObjects are sub-objects of others only
        /// Example: QBO_PROJECTFOLDER is a sub-object of BDO_BAUWERK
        /// In this case the BusinessObject sub name would be "QBO_PROJECTFOLDER"
        /// </summary>
        public string BusinessObjectSubName
        {
            get { return m_BusinessObjectSubName; }
            set { m_BusinessObjectSubName = value; }
        }

        /// <summary>
        /// Business object property name of a collection property 
        /// Example: QBO_PROJECATEINSTANCES.Instances
        /// Example: BDO_CalculationMethods.Bingo
        /// </summary>
        public string BusinessObjectPropertyName
        {
            get { return m_BusinessObjectPropertyName; }
            set { m_BusinessObjectPropertyName = value; }
        }

        /// <summary>
        /// Format to display the business object 
        /// Example: {0}-{1}
        /// Example: {0} {1}
        /// </summary>
        public string DisplayFormat
        {
            get { return m_DisplayFormat; }
            set { m_DisplayFormat = value; }
        }

        /// <summary>
        /// Name of the column in datatable to display the business object (if displayFormat is not used)
        /// Example: "Bauwerk-ID" (default)
        /// Example: "DisplayName"
        /// </summary>
        public string DisplayColumnName
        {
            get { return m_DisplayColumnName; }
            set { m_DisplayColumnName = value; }
        }

        /// <summary>
        /// BusinessObject property name of the id
        /// </summary>
        public string FacadeIdPropertyName
        {
            get { return m_FacadeIdPropertyName; }
            set { m_FacadeIdPropertyName = value; }
        }

        /// <summary>
        /// True if the business object is selectable in the selection list service
        /// </summary>
        public bool Selectable
        {
            get { return m_Selectable; }
            set { m_Selectable = value; }
        }

        /// <summary>
        /// The Type of the business object defined in business-objects.xml
        /// </summary>
        public Type BusinessObjectType
        {
            get { return m_BusinessObjectType; }
            set { m_BusinessObjectType = value; }
        }

        public bool ObjectContextAmigo
        {
            get { return m_ObjectContextAmigo; }
            set { m_ObjectContextAmigo = value; }
        }

        #endregion Properties

        #region Miscellaneous Methods

        /// <summary>
        /// Compares this business object info with another one
        /// </summary>
        /// <param name="obj">other business object info</param>
        /// <returns>compare methode result</returns>
        public int CompareTo(object obj)
        {
            // Anything that is not a BusinessObjectInfo, including null, compares as -1, so this
            // instance sorts before it.
            BusinessObjectInfo o = obj as BusinessObjectInfo;
            if (o == null)
                return -1;
            // Keys are compared in this order: name, sub name, property name, id property name,
            // display column. String.Compare is culture-sensitive and puts null before any string.
            // Selectable, DisplayFormat, BusinessObjectType and ObjectContextAmigo are not
            // compared, so two entries that differ only there return 0.
            int b = String.Compare(m_BusinessObjectName, o.m_BusinessObjectName);
            if (b == 0)
                b = String.Compare(m_BusinessObjectSubName, o.m_BusinessObjectSubName);
            if (b == 0)
                b = String.Compare(m_BusinessObjectPropertyName, o.m_BusinessObjectPropertyName);
            if (b == 0)
                b = String.Compare(m_FacadeIdPropertyName, o.m_FacadeIdPropertyName);
            if (b == 0)
                b = String.Compare(m_DisplayColumnName, o.m_DisplayColumnName);
            return b;
        }

        #endregion Miscellaneous Methods
    } // End of BusinessObjectInfo
}
