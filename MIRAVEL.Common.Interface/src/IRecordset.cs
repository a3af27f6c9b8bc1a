/*
 * A cursor over rows with named columns: typed readers and SetField act on the current row, First,
 * Last and Next move the cursor, and Position reports it. A recordset can hold master data with
 * detail recordsets, bookmarks, sorting by a field list, column additions and cloning.
 */
using System.Collections;
using System.Collections.Generic;


namespace MIRAVEL.Common.Interface
{
  public interface
    IRecordset
  {
    string AsString( string aColumnName );
    long AsLong( string aColumnName );
    object AsObject( string aColumnName );
    object AsDbObject( string aColumnName );
    object[] AsRow( );

    void SetField( string aColumnName, object aValue );

    void First( );
    void Last( );
    bool Next( );
    int Position( );
    int PositionMaster( );

    int From { get; set; }
    int To { get; set; }

    IList< object > MasterData { get; set; }
    IList< IRecordset > DetailRecords { get; set; }
    void AddDetail( IRecordset aDetail, string aMasterColumn, string aDetailColumn );
    void AddRecordset( IRecordset aRecordset, int aPK );
    void AddColumnAndSetDefault( string aColumnname, object aDefaultValue );
    void AddColumn( string aColumnname );

    void DeleteMaster( );
    void DeleteMaster( int aIndex );

    bool Sort( IList< string > aFieldlist );


    /// <summary>
    /// GotoBookmark takes the name saved by SaveBookmark plus a flag for deleting that bookmark.
    /// </summary>
    void SaveBookmark( string aBookmarkname );
    void GotoBookmark( string aBookmarkname, bool bDeleteBookmark );

    bool FieldExists( string aColumnName );
    Hashtable GetFields( int aOffset );
    Hashtable MasterFields { get; }

    IRecordset Clone( );
  }
}
