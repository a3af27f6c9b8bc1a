using System;
using System.Collections;
using MIRAVEL.Common.Interface;
using System.Linq;
using System.Collections.Generic;

namespace MIRAVEL.Common
{
    /// <summary>
    /// Recordset implementation
    /// </summary>
    public class Recordset : IRecordset
    {
        #region Properties

        #region From
        /// <summary>
        /// Property into implementation field
        /// </summary>
        private int m_From;
        /// <summary>
        /// Defines the start index of current record
        /// </summary>
        public int From
        {
            get { return m_From; }
            set { m_From = value; }
        }
        #endregion
        #region To
        /// <summary>
        /// Property into implementation field
        /// </summary>
        private int m_To;
        /// <summary>
        /// Defines the end index of current record
        /// </summary>
        public int To
        {
            get { return m_To; }
            set { m_To = value; }
        }
        #endregion
        #region Position
        /// <summary>
        /// Method for getting the index if the overall record
        /// </summary>
        /// <returns>overall records index</returns>
        public int Position()
        {
            return m_OverallPosition;
        }
        /// <summary>
        /// Method for getting the index if the current master record
        /// </summary>
        /// <returns>master records index</returns>
        public int PositionMaster()
        {
            return m_MasterPos;
        }
        /// <summary>
        /// Property into implementation field
        /// </summary>
        private int m_OverallPosition;
        #endregion
        #region DetailRecords
        /// <summary>
        /// Property into implementation field
        /// </summary>
        private IList<IRecordset> m_DetailRecords;
        /// <summary>
        /// A recordset containes a master and n detail recordsets
        /// </summary>
        public IList<IRecordset> DetailRecords
        {
            get { return m_DetailRecords; }
            set { m_DetailRecords = value; }
        }
        #endregion
        #region MasterData
        /// <summary>
        /// Property into implementation field
        /// </summary>
        private IList<object> m_Master;
        /// <summary>
        /// Defines the master recordset
        /// </summary>
        public IList<object> MasterData
        {
            get { return m_Master; }
            set { m_Master = value; }
        }
        #endregion
        #region MasterFields

        /// <summary>
        /// Property into implementation field
        /// </summary>
        private Hashtable m_MasterFields;
        /// <summary>
        /// Contains the masters fields (columns) as keys and the columns index as value
        /// </summary>
        public Hashtable MasterFields
        {
            get { return m_MasterFields; }
        }
        #endregion
        /// <summary>
        /// Current count of fields of the master table or row
        /// </summary>
        private int m_MasterRowLength;
        
        /// <summary>
        /// This index keeps the start and end index of the related details block of a master
        /// </summary>
        private List<object[]> m_MasterIndex;
        
        /// <summary>
        /// Contains the master indices of the detailrows
        /// Every detailsrecordset has its on masterIndexColumnList
        /// </summary>
        private List<int> m_MasterIndexColumnList;
        
        /// <summary>
        /// The primary key of recordset
        /// </summary>
        private int m_PK;
        
        /// <summary>
        /// This index keeps the records ordered
        /// </summary>
        private Hashtable m_PKIndex;

        /// <summary>
        /// Contains the position of the master-recordset
        /// </summary>
        private int m_MasterPos;
        
        /// <summary>
        /// Insures that first-function sets correct pos, so the next-method won't return the second record
        /// </summary>
        private bool m_DoFirst;
        
        #region Bookmarks
        /// <summary>
        /// Keeps all bookmarks
        /// </summary>
        private Hashtable m_Bookmarks = new Hashtable();
        #endregion

        //-----------------------------------------
        const int IX_COLUMN = 0;
        const int START_COLUMN = 1;
        const int END_COLUMN = 2;
        /// <summary>
        /// Master index column of detailspart
        /// </summary>
        private int m_DetailIndex;

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="aMaster">Initial value for master array property</param>
        /// <param name="aMasterFields">Initial value for master fields property</param>
        public Recordset(IList<object> aMaster, Hashtable aMasterFields)
        {
            // m_From and m_To bound the rows Next walks through. For a master they span the whole
            // list; for a detail, Find narrows them to one link-value group. A new instance starts
            // at m_MasterPos 0 with m_DoFirst unset, so call First before iterating.
            m_Master = aMaster;
            m_MasterFields = aMasterFields;
            m_MasterRowLength = aMasterFields.Count;
            m_MasterIndexColumnList = new List<int>();
            m_From = 0;
            m_To = aMaster.Count - 1;
            // An empty list gives m_From -1 and m_To -1, so Next returns false at once.
            if (aMaster.Count == 0)
            {
                m_From = -1;
            }
            m_DetailRecords = new List<IRecordset>();
        }

        public void AddDetail(IRecordset aDetail, string aMasterColumn, string aDetailColumn)
        {
            // IndexOf returns -1 while this recordset is past its end, so link columns must be
            // resolved before an iteration has run out.
            var masterPos = IndexOf(aMasterColumn);
            var detailPos = ((Recordset)aDetail).IndexOf(aDetailColumn);
            // m_MasterIndexColumnList and m_DetailRecords stay parallel: entry i of the one is the
            // master column that links to detail i.
            m_MasterIndexColumnList.Add(masterPos);
            // The detail builds its group index on its own link column. Rows with equal link
            // values must be adjacent there.
            m_DetailRecords.Add((Recordset)aDetail);
            ((Recordset)aDetail).MakeIndex(detailPos);
        }
        #endregion

        #region Methods

        #region AddRecordset
        /// <summary>
        /// Adds another master and its details to current instance
        /// </summary>
        /// <param name="aRecordset">another master</param>
        /// <param name="aPK">Is PK column of master used for double inserting check</param>
        public void AddRecordset(IRecordset aRecordset, int aPK)
        {
            // Any IRecordset that is not a Recordset throws InvalidCastException here.
            Recordset r = (Recordset)aRecordset;
            // aPK -1 disables the duplicate check. m_PK is kept and also decides how details are
            // merged below.
            m_PK = aPK;
            if (m_PK != -1)
            {
                // The key index covers only the rows present before the merge and is not updated
                // in the loop. Rows with duplicate keys inside aRecordset itself are therefore all
                // added.
                MakePKIndex();
            }
            foreach (object[] objArray in r.m_Master)
            {
                if (m_PK != -1)
                {
                    // Keys are compared by Hashtable equality, so a boxed int and a boxed long
                    // with the same number are different keys.
                    if (!m_PKIndex.ContainsKey(objArray[m_PK]))
                    {
                        m_Master.Add(objArray);
                    }
                }
                else
                {
                    m_Master.Add(objArray);
                }
            }
            foreach (string s in r.m_MasterFields.Keys)
            {
                // A column name already present keeps its existing index; the other recordset's
                // index for it is ignored.
                if (!m_MasterFields.ContainsKey(s))
                {
                    m_MasterFields.Add(s, r.m_MasterFields[s]);
                }
            }
            // m_MasterRowLength becomes the larger field count of the two. GetFields and AsRow use
            // it as the width of this level.
            if (r.m_MasterFields.Count > m_MasterRowLength)
            {
                m_MasterRowLength = r.m_MasterFields.Count;
            }
            // m_To is widened to the merged list; m_From and the position are left as they were.
            m_To = m_Master.Count - 1;
            bool hasDetails = m_DetailRecords.Count > 0;
            for (int i = 0; i < r.m_DetailRecords.Count; i++)
            {
                // Details are paired by position, so both recordsets must list their details in
                // the same order.
                if (hasDetails)
                {
                    Recordset detail_rs = (Recordset)m_DetailRecords[i];
                    if (m_PK != -1)
                    {
                        // With a key column, incoming detail rows go inside the existing group of
                        // their link value instead of being appended, which keeps each group
                        // contiguous for MakeIndex.
                        detail_rs.InsertRecords((Recordset)r.m_DetailRecords[i], detail_rs.m_DetailIndex);
                    }
                    else
                    {
                        detail_rs.AddRecordset(r.m_DetailRecords[i], -1);
                    }
                    // Row positions have shifted, so the group index is rebuilt on the stored link
                    // column.
                    detail_rs.MakeIndex(detail_rs.m_DetailIndex);
                }
                else
                {
                    // With no details of its own, this recordset takes over the other's detail
                    // instances and link columns.
                    m_DetailRecords.Add(r.m_DetailRecords[i]);
                    m_MasterIndexColumnList.Add(r.m_MasterIndexColumnList[i]);
                }
            }
        }

        private void InsertRecords(Recordset aRecordset, int aGroupColumn)
        {
            // arrInserted[p] counts rows inserted after groups that end at or before original row
            // p. This shifts positions taken from the old index, which is not updated during the
            // loop. Example: for a group at 2..4, the first new row goes to 5 and the second to 6.
            int[] arrInserted = new int[m_Master.Count];

            for (int i = 0; i < aRecordset.m_Master.Count; i++)
            {
                // The link value must be a boxed long; null or another numeric type throws on the
                // cast.
                long prim = (long)((object[])aRecordset.m_Master[i])[aGroupColumn];
                // BinarySearch writes into m_From and m_To, so afterwards they hold the last
                // searched group.
                BinarySearch(prim, m_MasterIndex, out m_From, out m_To);
                if (m_From != -1)
                {
                    var temp = arrInserted[m_To];
                    temp = temp + 1;
                    m_Master.Insert(m_To + temp, aRecordset.m_Master[i]);
                    for (int f = m_To; f < arrInserted.Length; f++)
                    {
                        arrInserted[f] = arrInserted[f] + 1;
                    }
                }
                else
                {
                    // A link value with no existing group goes to the end of the list.
                    m_Master.Add(aRecordset.m_Master[i]);
                }
            }
            foreach (string s in aRecordset.m_MasterFields.Keys)
            {
                if (!m_MasterFields.ContainsKey(s))
                {
                    m_MasterFields.Add(s, aRecordset.m_MasterFields[s]);
                }
            }
        }
        #endregion

        #region DeleteMaster
        /// <summary>
        /// Method for deleting the selected master
        /// </summary>
        public void DeleteMaster()
        {
            // m_MasterPos -1 means the iteration ran past the end; the last row in range is
            // deleted then.
            if (m_MasterPos == -1)
            {
                DeleteMaster(m_To);
                return;
            }
            DeleteMaster(m_MasterPos);
        }

        /// <summary>
        /// Method for deleting a master at the defined index
        /// </summary>
        /// <param name="aIndex">index of a master to be deleted</param>
        public void DeleteMaster(int aIndex)
        {
            // An index outside the list removes nothing, but the position and m_To are still
            // adjusted below.
            if (aIndex < m_Master.Count)
            {
                m_Master.RemoveAt(aIndex);
            }
            // The m_MasterPos is set to the previous row. In the next cycle specified by next() method, the current row is set as expected
            if (m_MasterPos > 0 && aIndex <= m_MasterPos)
            {
                m_MasterPos--;
                m_OverallPosition--;
                if (aIndex > m_MasterPos)
                {
                    // Details are repositioned to the end of the previous row's group, so the
                    // next Next moves on to the row that followed the deleted one.
                    NextDetailRecords(true);
                }
            }
            else if (aIndex <= m_MasterPos || m_MasterPos == -1)
            {
                // Row 0 has no previous row, so First is used. Its m_DoFirst flag makes the next
                // Next stay on the row that moved up.
                First();
            }
            m_To--;
        }
        #endregion

        #region MakePKIndex
        private void MakePKIndex()
        {
            // Each key maps to the index of its first row; later rows with the same key are not
            // indexed. A null key throws ArgumentNullException from Hashtable.
            m_PKIndex = new Hashtable();
            if (m_PK != -1)
            {
                for (int i = 0; i < m_Master.Count; i++)
                {
                    object[] row = (object[])m_Master[i];
                    if (!m_PKIndex.ContainsKey(row[m_PK]))
                    {
                        m_PKIndex.Add(row[m_PK], i);
                    }
                }
            }
        }
        #endregion

        #region AddColumn
        /// <summary>
        /// Method for adding a new field/column to this recordset
        /// </summary>
        /// <param name="aColumnname">name of new column</param>
        public void AddColumn(string aColumnname)
        {
            if (m_Master.Count > 0)
            {
                // With rows present, every row also gets a null slot.
                AddColumnAndSetDefault(aColumnname, null);
            }
            else
            {
                // An empty recordset only gets the field entry, with new index = highest index + 1
                // (indices 0 to 3 give 4). With no fields at all, Max throws
                // InvalidOperationException. Field values must be boxed ints.
                m_MasterRowLength = System.Linq.Enumerable.Max(System.Linq.Enumerable.Cast<int>(m_MasterFields.Values));
                m_MasterRowLength++;
                m_MasterFields.Add(aColumnname, m_MasterRowLength);
                m_MasterRowLength = m_MasterFields.Count;
            }
        }
        /// <summary>
        /// Method for adding a new field/column to this recordset and set a default value
        /// </summary>
        /// <param name="aColumnname">name of new column</param>
        /// <param name="aDefaultValue">default value of new column</param>
        public void AddColumnAndSetDefault(string aColumnname, object aDefaultValue)
        {
            // Does nothing on an empty recordset, not even the field entry; AddColumn covers that
            // case.
            if (m_Master.Count == 0)
            {
                return;
            }
            m_MasterRowLength = Enumerable.Max(Enumerable.Cast<int>(m_MasterFields.Values));
            m_MasterRowLength++;
            for (int i = 0; i < m_Master.Count; i++)
            {
                // Each row is replaced by a new array, so references to the old row arrays do not
                // see the new column.
                ArrayList objs = new ArrayList((object[])m_Master[i]);
                // A row longer than the new index has that slot overwritten. Otherwise the value
                // is appended, and it lands at the new index only when the row length equals it.
                if (objs.Count > m_MasterRowLength)
                {
                    objs[m_MasterRowLength] = aDefaultValue;
                }
                else
                {
                    objs.Add(aDefaultValue);
                }
                m_Master[i] = objs.ToArray();
            }
            m_MasterFields.Add(aColumnname, m_MasterRowLength);
            m_MasterRowLength = m_MasterFields.Count;
        }

        #endregion

        #region Sort
        /// <summary>
        /// Sorts the records on the current master-object-list, 
        /// this method is used to solve the needs of sorting on SchadensklasseDisplay
        /// </summary>
        /// <param name="aFieldlist"> List of columnnames to sort by.
        ///                             The Naming convention is followed:
        ///                             CompleteColumnname {_[desc]}+
        ///                            The columnnames are handeld in an and-manner</param>
        /// <returns>true if sorting is successful</returns>
        public bool Sort(IList<string> aFieldlist)
        {
            // A single row or no sort fields leaves the order and the position untouched.
            if (m_Master.Count == 1 || aFieldlist == null || aFieldlist.Count == 0)
            {
                return true;
            }

            // First sets m_MasterPos to 0, which IndexOf needs in order to resolve names. It also
            // resets navigation to the first row.
            First();
            var list = m_Master.Cast<object[]>().Select(m => m);

            IOrderedEnumerable<object[]> orderedEnum = null;
            for (int j = 0; j < aFieldlist.Count; j++)
            {
                bool isAscending = true;
                string fieldname = aFieldlist[j];

                // Only the exact suffixes " ASC" and " DES" are recognised; anything else sorts
                // ascending on the whole name. Replace removes every occurrence, not only the
                // suffix.
                if (fieldname.EndsWith(" ASC"))
                {
                    isAscending = true;
                    fieldname = fieldname.Replace(" ASC", "");
                }
                else if (fieldname.EndsWith(" DES"))
                {
                    isAscending = false;
                    fieldname = fieldname.Replace(" DES", "");
                }

                // Only this level's fields can be sorted on; a detail column gives -1.
                int column = IndexOf(fieldname);
                if (column != -1)
                {
                    Func<object[], object> orderByExpression = (item => item[column]);

                    if (j == 0)
                    {
                        if (isAscending)
                        {
                            // LINQ ordering is stable, so rows with equal keys keep their relative
                            // order. Values are compared with the default comparer, so a column
                            // must hold mutually comparable values.
                            orderedEnum = Enumerable.OrderBy(list, orderByExpression);
                        }
                        else
                        {
                            orderedEnum = Enumerable.OrderByDescending(list, orderByExpression);
                        }
                    }
                    else
                    {
                        if (orderedEnum != null)
                        {
                            if (isAscending)
                            {
                                orderedEnum = Enumerable.ThenBy(orderedEnum, orderByExpression);
                            }
                            else
                            {
                                orderedEnum = Enumerable.ThenByDescending(orderedEnum, orderByExpression);
                            }
                        }
                    }
                }
                else
                {
                    // An unknown column ends the sort with false and leaves the row order
                    // unchanged.
                    return false;
                }
            }
            if (orderedEnum != null)
            {
                // m_Master is replaced by a new list, so a list fetched earlier from MasterData
                // keeps the old order. Detail indexes map link values, not master positions, so
                // they still hold.
                m_Master = orderedEnum.ToList<object>();
            }
            return true;
        }
        #endregion

        #region Indexer
        /// <summary>
        /// Inherited method from interface
        /// </summary>
        /// <param name="column">first dimension of object</param>
        /// <returns>records value</returns>
        public object[] this[int column]
        {
            // The indexer is 1-based: this[1] is row 0.
            get { return (object[])m_Master[column - 1]; }
            set { m_Master[column - 1] = value; }
        }
        #endregion

        #region First & Last

        #region First
        /// <summary>
        /// Jumps to the first master record and its details
        /// </summary>
        public void First()
        {
            m_MasterPos = 0;
            // m_DoFirst makes the following Next return true without advancing, so a while
            // (Next()) loop starts at row 0.
            m_DoFirst = true;
            m_OverallPosition = 0;
            // On an empty recordset m_From stays -1, so Next keeps returning false.
            if (m_To > -1)
            {
                m_From = 0;
            }
            NextDetailRecords(false);
        }
        #endregion

        #region Find
        private void Find(long aMasterId, bool aFindLast)
        {
            // A miss gives m_From -1 and m_To 0, so m_MasterPos becomes -1 and Next returns false
            // for this detail. MakeIndex must have run first.
            BinarySearch(aMasterId, m_MasterIndex, out m_From, out m_To);
            m_MasterPos = m_From;
            // aFindLast picks the group's last row, as Last needs.
            if (aFindLast)
            {
                m_MasterPos = m_To;
            }
            if (m_MasterPos != -1)
            {
                for (int i = 0; i < m_DetailRecords.Count; i++)
                {
                    // Deeper details are positioned by this level's own link column of the chosen
                    // row. A null link leaves that detail where it was.
                    object prim = ((object[])m_Master[m_MasterPos])[m_MasterIndexColumnList[i]];
                    if (prim != null)
                    {
                        long primaerkey = (long)prim;
                        ((Recordset)m_DetailRecords[i]).Find(primaerkey, aFindLast);
                    }
                }
            }
        }
        
        private void NextDetailRecords(bool aFindLast)
        {
            for (int i = 0; i < m_DetailRecords.Count; i++)
            {
                // -1 is searched when there is no current row or its link value is null. MakeIndex
                // also indexes null link values as -1.
                long prim2 = -1;
                if (m_MasterPos != -1 && m_Master.Count > 0 && m_MasterPos < m_Master.Count)
                {
                    object prim = ((object[])m_Master[m_MasterPos])[m_MasterIndexColumnList[i]];
                    if (prim != null)
                    {
                        prim2 = (long)prim;
                    }
                }
                Recordset rs = (Recordset)m_DetailRecords[i];
                // Find already recurses; this call then repositions the sub-details from the row
                // Find chose.
                rs.Find(prim2, aFindLast);
                rs.NextDetailRecords(aFindLast);
            }
        }
        #endregion

        #region Next
        /// <summary>
        /// Moves to the next master record
        /// </summary>
        /// <returns>false if the end of file is reached</returns>
        public bool Next()
        {
            bool retVal = true;
            // Any -1 marks an empty recordset, a detail without matching rows, or an iteration
            // already past its end.
            if (m_From == -1 || m_MasterPos == -1 || m_To == -1)
            {
                return false;
            }
            //First funktion hat schon den ersten Datensatz eingestellt
            if (m_DoFirst)
            {
                m_DoFirst = false;
                return true;
            }
            // m_OverallPosition counts every step, including steps taken only inside details.
            m_OverallPosition++;

            // has child next?, da diese Abfrage die Childs weiterstellt
            if (!CheckChildHasNext())
            {
                // The master advances only when no detail has a further row, so each master row
                // repeats once per detail step. The details are then reset to the new row's group.
                m_MasterPos++;
                if (m_From <= m_MasterPos && m_To >= m_MasterPos)
                {
                    NextDetailRecords(false);
                    retVal = true;
                }
                else
                {
                    // m_MasterPos -1 marks the end; AsObject then returns null and AsRow returns
                    // an empty row.
                    m_MasterPos = -1;
                    retVal = false;
                }
            }
            return retVal;
        }
        #endregion

        #region Last
        /// <summary>
        /// Jumps to the last master record
        /// </summary>
        public void Last()
        {
            // Positions on the last row in range and every detail on the last row of its group.
            // m_DoFirst is left as it is.
            m_MasterPos = m_To;
            NextDetailRecords(true);
        }

        /// <summary>
        /// Prüft, ob ein Kind im Recordset noch Elemente hat
        /// </summary>
        /// <returns>
        ///   <c>true</c> wenn es ein bzw. die Kinder es haben, sonst <c>false</c>.
        /// </returns>
        private bool CheckChildHasNext()
        {
            bool erg = false;

            // Next is called on every detail, not stopped at the first true, so all details
            // advance in step.
            foreach (IRecordset r in m_DetailRecords)
            {
                bool sub = ((Recordset)r).Next();
                if (erg == false)
                {
                    erg = sub;
                }
            }
            return erg;
        }
        #endregion

        #endregion

        #region Objekt as...
        /// <summary>
        /// Returns the index of the column with the defined name in this recordset
        /// </summary>
        /// <param name="aColumnName">name of the column which index is searched for</param>
        /// <returns>column index</returns>
        private int IndexOf(string aColumnName)
        {
            int erg = -1;
            // Returns -1 for an unknown name and also whenever the recordset is past its end.
            if (m_MasterPos != -1 && m_MasterFields.ContainsKey(aColumnName))
            {
                erg = (int)m_MasterFields[aColumnName];
            }
            return erg;
        }

        /// <summary>
        /// Searches for a field/column in this or a subrecordset and returns the content of it converted to a string
        /// </summary>
        /// <param name="aColumnName">name of the column which value is searched for</param>
        /// <returns>found value of column, otherwise String.Empty</returns>
        public string AsString(string aColumnName)
        {
            return StringHelper.ToString(AsObject(aColumnName), null);
        }

        /// <summary>
        /// Searches for a field/column in this or a subrecordset and returns the content of it converted to a <see cref="long"/>
        /// </summary>
        /// <param name="aColumnName">name of the column which value is searched for</param>
        /// <returns>found value of column, otherwise 0</returns>
        public long AsLong(string aColumnName)
        {
            object obj = AsObject(aColumnName);
            if (obj == null)
            {
                return 0;
            }
            // Convert.ToInt64 throws for values it cannot convert, such as non-numeric strings.
            return Convert.ToInt64(obj);
        }

        /// <summary>
        /// Converts null to <see cref="DBNull.Value"/>
        /// </summary>
        /// <param name="aColumnName">name of the column which value is searched for</param>
        /// <returns>found value of column, otherwise DBNull.Value</returns>
        public object AsDbObject(string aColumnName)
        {
            var obj = AsObject(aColumnName);

            return obj ?? DBNull.Value;
        }

        /// <summary>
        /// Searches for a field/column in this or a subrecordset and returns its value
        /// </summary>
        /// <param name="aColumnName">name of the column which value should be read</param>
        /// <returns>column value</returns>
        public object AsObject(string aColumnName)
        {
            int index = -1;
            object ret = null;
            if (m_MasterPos != -1)
            {
                // A column of this level wins over detail columns with the same name.
                if (m_MasterFields.ContainsKey(aColumnName))
                {
                    index = (int)m_MasterFields[aColumnName];
                    ret = GetObject(index);
                }
                else
                {
                    foreach (IRecordset m in m_DetailRecords)
                    {
                        // The first non-null value wins, so a null in an earlier detail lets a
                        // later detail's same-named column answer.
                        ret = ((Recordset)m).AsObject(aColumnName);
                        if (ret != null)
                        {
                            break;
                        }
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Returns the fieldnames of all records starting with an offset
        /// </summary>
        /// <param name="aOffset">offset of calling </param>
        /// <returns>fields as hashtable</returns>
        public Hashtable GetFields(int aOffset)
        {
            Hashtable ret = new Hashtable();
            foreach (string s in m_MasterFields.Keys)
            {
                // On duplicate names the first entry found is kept.
                if (!ret.ContainsKey(s))
                {
                    ret.Add(s, (int)m_MasterFields[s] + aOffset);
                }
            }
            for (int i = 0; i < m_DetailRecords.Count; i++)
            {
                // Detail indices are shifted by this level's width so they match the AsRow layout.
                // Example: with 5 master fields and offset 0, detail column 2 maps to 7.
                Hashtable d = m_DetailRecords[i].GetFields(aOffset + m_MasterRowLength);

                foreach (string s in d.Keys)
                {
                    if (!ret.ContainsKey(s))
                    {
                        ret.Add(s, d[s]);
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Refers to the this instance and all its subrecordsets and returns the next row respectively
        /// </summary>
        /// <returns>object array of current row</returns>
        public object[] AsRow()
        {
            if (m_MasterPos == -1)
            {
                // Past the end, a row of m_MasterRowLength nulls is returned so a detail keeps its
                // width inside the parent row.
                return new object[m_MasterRowLength];
            }
            // The result is a new array: the master row, then each detail's current row in detail
            // order.
            ArrayList objs = new ArrayList((object[])m_Master[m_MasterPos]);
            for (int i = 0; i < m_DetailRecords.Count; i++)
            {
                objs.AddRange(m_DetailRecords[i].AsRow());
            }
            return objs.ToArray();
        }
        /// <summary>
        /// Reads the column at the specified position and returns its value
        /// </summary>
        /// <param name="aColumnIndex">index of the column which value should be read</param>
        /// <returns>column value</returns>
        private object GetObject(int aColumnIndex)
        {
            object retVal = null;
            if (aColumnIndex == -1)
            {
                return null;
            }
            // Callers only get here with m_MasterPos not -1.
            if (m_MasterPos < m_Master.Count)
            {
                // Rows may be plain values instead of arrays, since MakeIndex accepts both. Such
                // an entry yields its string form; an index beyond an array row yields null.
                var row = m_Master[m_MasterPos] as object[];
                if (row == null)
                {
                    retVal = m_Master[m_MasterPos].ToString();
                }
                else if (aColumnIndex < row.Length)
                {
                    retVal = row[aColumnIndex];
                }

            }
            return retVal;
        }
        #endregion

        #region SetField
        /// <summary>
        /// Sets the value of the specified column
        /// </summary>
        /// <param name="aColumnName">name of the column where the value should be set</param>
        /// <param name="aValue">value to be set</param>
        public void SetField(string aColumnName, object aValue)
        {
            // IndexOf is also -1 past the end, and the write then goes to the details.
            int erg = IndexOf(aColumnName);
            if (erg != -1)
            {
                ((object[])m_Master[m_MasterPos])[erg] = aValue;
            }
            else
            {
                // Unlike AsObject, every detail that holds the column receives the value.
                foreach (IRecordset m in m_DetailRecords)
                {
                    ((Recordset)m).SetField(aColumnName, aValue);
                }
            }
        }
        #endregion

        /// <summary>
        /// Searches for parent-child connection between two recordsets by binary algorithm to it
        /// </summary>
        /// <param name="aMasterId">search key in master recordset</param>
        /// <param name="detailIndex">index of details which should be searched</param>
        /// <param name="aStartpos">start index in the parent-childs-connection-list</param>
        /// <param name="aEndpos">end index in the parent-childs-connection-list</param>
        private void BinarySearch(long aMasterId, List<object[]> detailIndex,
                                  out int aStartpos, out int aEndpos)
        {
            // detailIndex must be ascending by key. A miss leaves start -1 and end 0, so callers
            // test the start.
            aStartpos = -1;
            aEndpos = 0;
            int low = 0;
            int height = detailIndex.Count - 1;
            while (low <= height)
            {
                // Convert.ToInt32 rounds halves to even, so the midpoint may be the upper middle
                // (low 1, height 2 gives 2). It always stays within low..height.
                int halfIndex = Convert.ToInt32(low + (height - low) / 2d);
                // Keys are stored as boxed long; unboxing fails for any other type.
                long detailIndexValue = (long)detailIndex[halfIndex][IX_COLUMN];
                if (aMasterId > detailIndexValue)
                {
                    low = halfIndex + 1;
                }
                else if (aMasterId < detailIndexValue)
                {
                    height = halfIndex - 1;
                }
                else
                {
                    aStartpos = (int)detailIndex[halfIndex][START_COLUMN];
                    aEndpos = (int)detailIndex[halfIndex][END_COLUMN];
                    break;
                }
            }
        }

        /// <summary>
        /// Make an index for detail-records to get start and end data of detailrecord
        /// The aIndexColumn should be the increasing order column.
        /// </summary>
        /// <param name="aIndexColumn">column to create index on</param>
        /// <returns>created index as List</returns>
        private List<object[]> MakeIndex(int aIndexColumn)
        {
            // Store the used index for detail records
            m_DetailIndex = aIndexColumn;

            // Each entry is [key, first row, last row] for a run of adjacent rows with equal link
            // value. Equal values that are not adjacent form separate entries, and a search finds
            // only one of them.
            m_MasterIndex = new List<object[]>();
            if (m_Master.Count == 0)
            {
                return m_MasterIndex;
            }
            long lastIx = -1;
            object[] obj = null;
            for (int i = 0; i < m_Master.Count; i++)
            {
                // A null link value is indexed as -1.
                long ix = -1;
                if (m_Master[i] is object[])
                {
                    if (((object[])m_Master[i])[aIndexColumn] != null)
                    {
                        ix = (long)((object[])m_Master[i])[aIndexColumn];
                    }
                }
                else
                {
                    // A row that is not an array is taken as the link value itself.
                    ix = (long)m_Master[i];
                }
                if (lastIx != ix)
                {
                    if (obj != null)
                    {
                        // The previous run ends on the row before the one that starts the new run.
                        obj[END_COLUMN] = i - 1;
                    }
                    obj = new object[3];
                    obj[IX_COLUMN] = ix;
                    obj[START_COLUMN] = i;
                    m_MasterIndex.Add(obj);
                    lastIx = ix;
                }
            }
            if (obj != null)
            {
                // The last run ends at the final row.
                obj[END_COLUMN] = m_Master.Count - 1;
            }

            //If there is a non-increasing order index in the master,
            //it ise necessary to sort it by quick sort.
            bool IteratesDescending = false;
            // If keys go down anywhere, only the entries are sorted. Rows keep their order, which
            // the start and end positions still describe.
            if (m_MasterIndex.Count > 0)
            {
                long primaryKey = (long)m_MasterIndex[0][IX_COLUMN];
                for (int i = 0; i < m_MasterIndex.Count; i++)
                {
                    if (primaryKey > (long)m_MasterIndex[i][IX_COLUMN])
                    {
                        IteratesDescending = true;
                        break;
                    }
                    primaryKey = (long)m_MasterIndex[i][IX_COLUMN];
                }
            }
            if (IteratesDescending)
            {
                SortDetailByQuickSort(m_MasterIndex);
            }
            return m_MasterIndex;
        }

        /// <summary>
        /// Sort detail index by quick sort
        /// </summary>
        /// <param name="aDetail">detail include index</param>
        private void SortDetailByQuickSort(List<object[]> aDetail)
        {
            // OrderBy puts a new sorted list into m_MasterIndex, which MakeIndex then returns; the
            // argument is only read.
            m_MasterIndex = aDetail.OrderBy(aObjects => aObjects[IX_COLUMN]).ToList();
        }

        #region Bookmarks
        /// <summary>
        /// Stores the current position in the recordset as a bookmark
        /// </summary>
        /// <param name="aBookmarkname">name to be assigned for the new bookmark</param>
        public void SaveBookmark(string aBookmarkname)
        {
            // Names must be unique. Details store the bookmark under the same name, so the name
            // must not exist there either.
            if (m_Bookmarks.ContainsKey(aBookmarkname))
            {
                throw new ArgumentException("Bookmark already exists: " + aBookmarkname);
            }

            // Right after First, before any Next, only a marker is stored and details are not
            // bookmarked. GotoBookmark replays First for this level and its details instead.
            if (m_DoFirst)
            {
                m_Bookmarks.Add(aBookmarkname, new List<int> { -666, 0, m_To });
                return;
            }

            // A bookmark holds the position, m_From and m_To. m_OverallPosition and m_DoFirst are
            // not saved.
            List<int> temp = new List<int>();
            temp.Add(m_MasterPos);
            temp.Add(m_From);
            temp.Add(m_To);
            m_Bookmarks.Add(aBookmarkname, temp);
            foreach (IRecordset r in m_DetailRecords)
            {
                r.SaveBookmark(aBookmarkname);
            }
        }

        /// <summary>
        /// Jumps to the position defined by the passed bookmarkname
        /// </summary>
        /// <param name="aBookmarkname">name of the bookmark that should be jumped to</param>
        /// <param name="bDeleteBookmark">delete bookmark after jumping to it?</param>
        public void GotoBookmark(string aBookmarkname, bool bDeleteBookmark)
        {
            if (!m_Bookmarks.ContainsKey(aBookmarkname))
            {
                throw new Exception("Bookmark not exists: " + aBookmarkname);
            }
            List<int> bookmarkIndices = (List<int>)m_Bookmarks[aBookmarkname];
            m_MasterPos = bookmarkIndices[0];
            m_From = bookmarkIndices[1];
            m_To = bookmarkIndices[2];
            // -666 is the marker SaveBookmark writes right after First.
            if (m_MasterPos == -666)
            {
                First();
            }
            else
            {
                foreach (IRecordset r in m_DetailRecords)
                {
                    // Details restore their own range and position under the same name, and drop
                    // it too when asked to delete.
                    r.GotoBookmark(aBookmarkname, bDeleteBookmark);
                }
            }
            if (bDeleteBookmark)
            {
                m_Bookmarks.Remove(aBookmarkname);
            }
        }
        #endregion

        #region FieldExists
        public bool FieldExists(string aColumnName)
        {
            var exists = false;
            exists = m_MasterFields.ContainsKey(aColumnName);
            if (!exists)
            {
                // Details are searched recursively.
                foreach (IRecordset r in m_DetailRecords)
                {
                    exists = ((Recordset)r).FieldExists(aColumnName);
                    if (exists)
                    {
                        break;
                    }
                }
            }
            return exists;
        }

        public IRecordset Clone()
        {
            // The clone shares the same row list and field table, so changes to rows or columns
            // show in both. It has no details and starts at a fresh position.
            return new Recordset(m_Master, m_MasterFields);
        }
        #endregion

        #endregion
    }
}
