using System.Collections.Generic;
using System.Collections;

namespace MIRAVEL.Hardware.Interface.Ede
{
    #region  TextStorage

    /// <summary>
    /// defines where a single text is used in EDE
    /// </summary>
    public enum ETextStorageType
    {
        /// <summary>
        /// used at beginning of the inspection
        /// </summary>
        HeadDataBeginInspection,
        /// <summary>
        /// used during inspection
        /// </summary>
        HeadDataDuringInspection,
        /// <summary>
        /// used during inspection
        /// </summary>
        CodingData
    }



    /// <summary>
    /// Overlay text grid. Positions are given as row and column within RowCount and ColumnCount.
    /// </summary>
    public interface ITextStorage : IEnumerable
    {
        ETextStorageType TextStorageType { get; set; }
        int RowCount { get; }
        int ColumnCount { get; }
        /// <summary>
        /// Number of characters that fit in a row with the current font and screen size.
        /// </summary>
        int TrueCharacterPerRowCount { get; }
        System.Drawing.Size ScreenSize { get; set; }
        System.Drawing.Font TextFont { get; set; }

        void Add(string aText, int aRow, int aColumn);
        void AddWithWordWrap(string aText, int aRow, int aColumn);
        /// <summary>
        /// aTopPriority marks the text as taking precedence over other text.
        /// </summary>
        void AddWithWordWrap(string aText, int aRow, int aColumn, bool aTopPriority);
        EdeText this[int aIndex] { get; }
        int Count { get; }
        void Clear();
        /// <summary>
        /// Rebuilds OverlayText from the stored entries; call it after Add or Clear.
        /// </summary>
        void UpdateOverlayText();
        IList<EdeText> OverlayText { get; }
        EdeText CreateEdeText(string aText, int aRow, int aColumn);

    }


    #endregion





    /// <summary>
    /// Overlay text storages for the begin and the course of an inspection, and the send calls for
    /// them.
    /// </summary>
    public interface IEdeMachine
    {
        /// <summary>
        /// Wird ganz am Anfang vor der Inspektion ausgegeben
        /// </summary>
        ITextStorage ObjectHeadDataBeginInspection { get; }

        #region Wird im EachRecord Event benutzt
        /// <summary>
        /// Wird während der Inspektion ausgegeben
        /// </summary>
        ITextStorage ObjectHeadDataDuringInspection { get; }
        /// <summary>
        /// Coding text shown during inspection.
        /// </summary>
        ITextStorage CodingDataWhileInspection { get; }
        /// <summary>
        /// schickt den TextStorage zum Device. 
        /// </summary>
        void SendTextStorageToDevice(ITextStorage aOverlayData);

        /// <summary>
        /// erstellt einen TextStorage in der 
        /// </summary>
        ITextStorage CreateTextStorage();
        #endregion

        #region ObjectText for Begin of Production
        /// <summary>
        /// Text for begin of the Production.
        /// </summary>
        ITextStorage TextLineBeginInspection { get; }

        #endregion
        #region ObjectText for End of Production
        /// <summary>
        /// Text for end of the Production.
        /// </summary>
        ITextStorage TextLineDuringInspection { get; }
        /// <summary>
        /// schickt den TextStorage zum Device. 
        /// </summary>
        void SendTextLineToDevice(ITextStorage aOverlayData);
        /// <summary>
        /// erstellt einen TextStorage in der 
        /// </summary>
        ITextStorage CreateTextLineStorage();
        #endregion
    }
}
