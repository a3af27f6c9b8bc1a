using System;
using System.Drawing;

namespace MIRAVEL.Hardware.Interface.Ede
{
    /// <summary>
    /// An overlay text placed at a row and column. Texts sort by row, then column, then text.
    /// </summary>
    public abstract class EdeText : IComparable<EdeText>
    {
        protected String m_Text;
        protected Int32 m_Column;
        protected Int32 m_Row;
        protected Font m_TextFont;

        public abstract float PixelPerLogicalColumn { get; }

        public abstract Font TextFont { get; set; }

        /// <summary>
        /// Subclasses define the length and the substrings, which can differ from Text.Length, for
        /// example when display characters are counted.
        /// </summary>
        public abstract int Length { get; }

        public abstract string SubText(int aStartIndex, int aLength);

        public abstract string SubText(int aStartIndex);

        #region Read/Write Properties

        /// <summary>
        /// Der Text.
        /// </summary>
        public string Text
        {
            get { return m_Text; }
            set { m_Text = value; }
        }

        /// <summary>
        /// Die Spalte.
        /// </summary>
        public Int32 Column
        {
            get { return m_Column; }
            set { m_Column = value; }
        }

        /// <summary>
        /// Die Zeile.
        /// </summary>
        public Int32 Row
        {
            get { return m_Row; }
            set { m_Row = value; }
        }

        /// <summary>
        /// Die Breite pro Zeichen in Pixeln. Annahme: Schrift mit fester Zeichenbreite
        /// </summary>
        public float TruePixelPerCharacter { get; protected set; }

        /// <summary>
        /// Die Texte mit höherer Priorität überschreiben Texte mit niedrigerer Priorität.
        /// </summary>
        public bool TopPriority { get; set; } = false;

        #endregion Read/Write Properties

        #region Constructors and Destructors

        /// <summary>
        /// Konstruktor. Dieser Konstruktor sollte i.d.R. nicht zur Instanziierung verwendet werden, dafür kommt die Factory zum Einsatz.
        /// </summary>
        /// <param name="aText">Der Text.</param>
        /// <param name="aRow">Die Zeile.</param>
        /// <param name="aColumn">Die Spalte.</param>
        public EdeText(String aText, Int32 aRow, Int32 aColumn)
        {
            m_Text = aText;
            m_Row = aRow;
            m_Column = aColumn;
        }

        /// <summary>
        /// Konstruktor. Dieser Konstruktor sollte i.d.R. nicht zur Instanziierung verwendet werden, dafür kommt die Factory zum Einsatz.
        /// </summary>
        /// <param name="aText">Der Text.</param>
        /// <param name="aRow">Die Zeile.</param>
        /// <param name="aColumn">Die Spalte.</param>
        /// <param name="aTextFont">Der Font.</param>
        public EdeText(String aText, Int32 aRow, Int32 aColumn, Font aTextFont)
        {
            m_Text = aText;
            m_Row = aRow;
            m_Column = aColumn;
            m_TextFont = aTextFont;
        }

        #endregion Constructors and Destructors

        #region IComparable<EdeText> Members

        /// <summary>
        /// Standardmethode zum Vergleichen zweier EDE-Texte.
        /// Dabei werden die Zeilen der Texte verglichen, aufsteigend.
        /// Danach die Spalten der Texte, aufsteigend.
        /// Letztendlich werden die Zeichenketten der Texte verglichen, aufsteigend.
        /// </summary>
        /// <param name="other">Der EDE-Text, der verglichen wird.</param>
        /// <returns>Eine Ganzzahl, die den relativen Wert des Objektes im Vergleich zum Parameter anzeigt, der den Integerwert enthält, der bei der Sortierung verwendet wird.</returns>
        public Int32 CompareTo(EdeText other)
        {
            // No other text
            if (other == null) { return 1; }

            // Row is greater than other row
            if (Row > other.Row) { return 1; }

            // Row is less than other row
            if (Row < other.Row) { return -1; }

            // Column is greater than other column
            if (Column > other.Column) { return 1; }

            // Column is less than other column
            if (Column < other.Column) { return -1; }

            // String.Compare uses culture-sensitive ordering, and a null Text sorts before any
            // non-null text.
            return String.Compare(Text, other.Text);
        }

        #endregion IComparable<EdeText> Members
    }
}
