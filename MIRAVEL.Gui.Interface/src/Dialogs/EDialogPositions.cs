namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Enumeration für Positionen, an denen beim Einblenden Dialoge 
    /// erscheinen.
    /// 
    /// Zu beachten ist, dass der Nutzer nicht 'ausversehen' die Standardwerte, z.B. einen Abbruch, auslösen kann.
    /// Daher beziehen sich die Bezeichnungen nicht auf den Button sondern auf die Position des Kontrollelementes.
    /// </summary>
    public enum EDialogPositions
    {
        /// <summary>
        /// Das Dialogfenster wird zentriert in das Elternfenster eingeblendet. Nach der Standardbelegung von
        /// true für Left und Top muss eine andere InputRestriction als Standard genutzt werden, bei der Top
        /// und Left auf False gestellt sind
        /// </summary>
        TrueCenter,
        
        /// <summary>
        /// Das Dialogfenster wird ganz oben/links in das Elternfenster eingeblendet.
        /// </summary>
        TopLeft,

        /// <summary>
        /// Das Dialogfenster wird ganz oben/mittig in das Elternfenster eingeblendet.
        /// </summary>
        TopCenter,

        /// <summary>
        /// Das Dialogfenster wird ganz oben/rechts in das Elternfenster eingeblendet.
        /// </summary>
        TopRight,

        /// <summary>
        /// Das Dialogfenster wird ganz links in das Elternfenster eingeblendet.
        /// </summary>
        CenterLeft,

        /// <summary>
        /// Das Dialogfenster wird ganz rechts in das Elternfenster eingeblendet.
        /// </summary>
        CenterRight,

        /// <summary>
        /// Das Dialogfenster wird ganz unten/links in das Elternfenster eingeblendet.
        /// </summary>
        BottomLeft,

        /// <summary>
        /// Das Dialogfenster wird ganz unten/mittig in das Elternfenster eingeblendet.
        /// </summary>
        BottomCenter,

        /// <summary>
        /// Das Dialogfenster wird ganz unten/rechts in das Elternfenster eingeblendet.
        /// </summary>
        BottomRight,
        BelowDocked,
        Bottom_Left,
        Bottom_Mid,
        Bottom_Right,
        Center,
        CenterScreen,
        LastlyUsedPosition,
        MidMid,
        Mid_Left,
        Mid_Mid,
        Mid_Right,
        MiddleCenter,
        RightOfMouseCursor,
        RightTopRightBottom,
        Top_Left,
        Top_Mid,
        Top_Right,
        UnderEditControl
    }
}
