using System.Collections.Generic;

using System.ComponentModel;

namespace MIRAVEL.Common.ExtCursor
{
    /// <summary>
    /// Component to apply ExtCursors to controls.
    /// </summary>
    [ProvideProperty("Cursor", typeof(System.Windows.Forms.Control))]
    [ToolboxItem(true), System.Drawing.ToolboxBitmap(typeof(ExtCursor), "Images.ExtCursorsLink.bmp")]
    [DesignTimeVisible(true)]
    [ToolboxItemFilter("System.Windows.Forms")]
    public sealed class ExtCursorsLink : System.ComponentModel.Component, IExtenderProvider, ISupportInitialize
    {
        #region Interne Felder

        // whether currently initializing or not
        private bool _Initializing = false;

        // link Control with Cursor
        private System.Collections.Generic.Dictionary<System.Windows.Forms.Control, ExtCursor> _CursorLinks;

        #endregion


        #region Konstruktoren, Finalizer und Desktruktor

        /// <summary>
        /// Default constructor
        /// </summary>
        public ExtCursorsLink()
            : base()
        {
            this._CursorLinks = new Dictionary<System.Windows.Forms.Control, ExtCursor>();
        }

        #endregion


        #region Interne Methoden

        /// <summary>
        /// assings all links in CursorLinks to the control
        /// </summary>
        private void AssignCursors()
        {
            // Cursors are only applied at run time; in the designer the controls keep their own
            // cursor.
            if (!this.DesignMode)
            {
                foreach (System.Collections.Generic.KeyValuePair<System.Windows.Forms.Control, ExtCursor> kvpair in this._CursorLinks)
                {
                    this.AssignCursor((System.Windows.Forms.Control)kvpair.Key, (ExtCursor)kvpair.Value);
                }
            }
        }


        /// <summary>
        /// assigns an extended cursor to the control
        /// </summary>
        /// <param name="control">Control to which the cursor should be assigned</param>
        private void AssignCursor(System.Windows.Forms.Control control, ExtCursor cursor)
        {
            if (!this.DesignMode)
            {
                // Check whether the extended cursor is initialized
                if (cursor._Initializing)
                {
                    // A cursor still inside its BeginInit/EndInit bracket is finished here, so its
                    // Cursor is loaded before it is read.
                    cursor.EndInit();
                }

                // Assign cursor to control
                if (cursor.Cursor != null)
                {
                    control.Cursor = cursor.Cursor;
                }
                else
                {
                    // A cursor that failed to load resets the control to the default arrow instead
                    // of keeping a stale cursor.
                    control.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }

        }

        #endregion


        #region Schnittstellen-Operationen

        /// <summary>
        /// gets the extended cursor that is assigned to the control
        /// </summary>
        /// <param name="extendee">control that is used as part of the link</param>
        /// <returns>assigned extended cursor</returns>
        [DefaultValue(null), Category("Appearance"), Editor("ExtCursors.Design.ExtCursorSelectEditor", typeof(System.Drawing.Design.UITypeEditor))]
        public ExtCursor GetCursor(System.Windows.Forms.Control extendee)
        {
            ExtCursor Result = null;

            // Controls without a link return null, which matches the DefaultValue(null) shown in
            // the designer.
            if (this._CursorLinks.ContainsKey(extendee))
            {
                Result = (ExtCursor)this._CursorLinks[extendee];
            }

            return Result;
        }


        /// <summary>
        /// assigns the extended cursor to the control
        /// </summary>
        /// <param name="extendee">control the cursor should be assigned</param>
        /// <param name="extCursor">cursor the control should get</param>
        public void SetCursor(System.Windows.Forms.Control extendee, ExtCursor extCursor)
        {
            // Assigning null removes the link; the control itself is reset to the default cursor
            // below.
            if (extCursor == null)
            {
                if (this._CursorLinks.ContainsKey(extendee))
                {
                    this._CursorLinks.Remove(extendee);
                }
            }
            else
            {
                if (!this._CursorLinks.ContainsKey(extendee))
                {
                    this._CursorLinks.Add(extendee, extCursor);
                }
                else
                {
                    this._CursorLinks[extendee] = extCursor;
                }
            }

            // During initialization only the link is stored; EndInit applies every link in one
            // pass.
            if (!this._Initializing)
            {
                // A null extCursor resets the control to the default cursor outside design mode.
                if (extCursor != null)
                {
                    this.AssignCursor(extendee, extCursor);
                }
                else if (!this.DesignMode)
                {
                    extendee.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }

        }

        /// <summary>
        /// checks whether extendee is an instance of Control
        /// </summary>
        /// <param name="extendee">object to check</param>
        /// <returns><b>true</b> if object can be extended with Cursor</returns>
        public bool CanExtend(object extendee)
        {
            return extendee is System.Windows.Forms.Control;
        }

        /// <summary>
        /// initalizes the extender
        /// </summary>
        public void BeginInit()
        {
            if (!this._Initializing)
            {
                this._Initializing = true;
                // Links from before BeginInit are dropped, so the designer-generated SetCursor
                // calls rebuild the full set.
                this._CursorLinks.Clear();
            }
        }

        /// <summary>
        /// finishes the initalization of the extender
        /// </summary>
        public void EndInit()
        {
            if (this._Initializing)
            {
                this._Initializing = false;
                // Runs only when a matching BeginInit came first; extra EndInit calls do nothing.
                this.AssignCursors();
            }
        }

        #endregion

    }
}
