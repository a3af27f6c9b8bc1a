/*
 * Supplies a fixed list of US states together with the District of Columbia. Each entry is an
 * immutable UsaState pairing an abbreviation with a full name.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Geography;

namespace MIRAVEL.Common.Geography
{
    public class UsaDataProvider:IUsaDataProvider
    {
        #region Implementation of IUsaDataProvider

        private IEnumerable<IUsaState> m_States;

        /// <summary>
        /// The list is created on the first read and the same instance is returned on every later
        /// read.
        /// </summary>
        public IEnumerable<IUsaState> States => m_States ?? (m_States = CreateStateList());


        /// <summary>
        /// Returns 51 entries, ordered alphabetically by full name: the 50 states plus the District
        /// of Columbia, which sits between Delaware and Florida. The abbreviation is always the
        /// first constructor argument.
        /// </summary>
        private IEnumerable<IUsaState> CreateStateList()
        {
            return new List<IUsaState>()
            {
                new UsaState("AL", "Alabama"),
                new UsaState("AK", "Alaska"),
                new UsaState("AZ", "Arizona"),
                new UsaState("AR", "Arkansas"),
                new UsaState("CA", "California"),
                new UsaState("CO", "Colorado"),
                new UsaState("CT", "Connecticut"),
                new UsaState("DE", "Delaware"),
                new UsaState("DC", "District Of Columbia"),
                new UsaState("FL", "Florida"),
                new UsaState("GA", "Georgia"),
                new UsaState("HI", "Hawaii"),
                new UsaState("ID", "Idaho"),
                new UsaState("IL", "Illinois"),
                new UsaState("IN", "Indiana"),
                new UsaState("IA", "Iowa"),
                new UsaState("KS", "Kansas"),
                new UsaState("KY", "Kentucky"),
                new UsaState("LA", "Louisiana"),
                new UsaState("ME", "Maine"),
                new UsaState("MD", "Maryland"),
                new UsaState("MA", "Massachusetts"),
                new UsaState("MI", "Michigan"),
                new UsaState("MN", "Minnesota"),
                new UsaState("MS", "Mississippi"),
                new UsaState("MO", "Missouri"),
                new UsaState("MT", "Montana"),
                new UsaState("NE", "Nebraska"),
                new UsaState("NV", "Nevada"),
                new UsaState("NH", "New Hampshire"),
                new UsaState("NJ", "New Jersey"),
                new UsaState("NM", "New Mexico"),
                new UsaState("NY", "New York"),
                new UsaState("NC", "North Carolina"),
                new UsaState("ND", "North Dakota"),
                new UsaState("OH", "Ohio"),
                new UsaState("OK", "Oklahoma"),
                new UsaState("OR", "Oregon"),
                new UsaState("PA", "Pennsylvania"),
                new UsaState("RI", "Rhode Island"),
                new UsaState("SC", "South Carolina"),
                new UsaState("SD", "South Dakota"),
                new UsaState("TN", "Tennessee"),
                new UsaState("TX", "Texas"),
                new UsaState("UT", "Utah"),
                new UsaState("VT", "Vermont"),
                new UsaState("VA", "Virginia"),
                new UsaState("WA", "Washington"),
                new UsaState("WV", "West Virginia"),
                new UsaState("WI", "Wisconsin"),
                new UsaState("WY", "Wyoming"),
            };
        #endregion
        }
    }

    /// <summary>
    /// Immutable pair of a state's name and its abbreviation, both set once in the constructor.
    /// </summary>
    public class UsaState : IUsaState
    {
        #region Implementation of IUsaState

        public string Name { get; }

        

        public string Abbrevation { get; }

        /// <summary>
        /// The argument order is abbreviation first, then name, which is the reverse of the order
        /// in which the properties are declared.
        /// </summary>
        public UsaState(string aAbbrevation, string aName)
        {
            Abbrevation = aAbbrevation;
            Name = aName;
        }

        #endregion
    }
}
