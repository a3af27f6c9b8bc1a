/*
 * View model for the configuration editor, standing between the view, which shows elements as grid
 * rows identified by row handles, and the configuration manager, which holds the stored elements.
 * Edits are validated through the manager and, if valid, recorded by row handle with a New or
 * Changed state. CommitChanges2Config replays those entries into the manager, and RevertChanges
 * undoes them in the view. Both then clear the record and raise Data2CommitExistChange with false,
 * while each recorded edit raises it with true. The view must be assigned before the validation
 * and revert methods run, because they call it without a null check.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Gui.Interface.Common;
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;


namespace MIRAVEL.Gui.Common
{
    /// <summary>
    /// 
    /// </summary>
    public class VmConfiguration : IVmCoConfiguration, IVmViConfiguration
    {
        #region Members

        private static readonly ILog log = LogManager.GetLogger( MethodBase.GetCurrentMethod().DeclaringType );

        /// <summary>
        /// 
        /// </summary>
        public event Data2CommitExistEventHandler Data2CommitExistChange;

        /// <summary>
        /// 
        /// </summary>
        protected IDictionary<Int32, IChangedConfigElement> m_ChangedNAddedElements;

        /// <summary>
        /// 
        /// </summary>
        protected IConfigurationManager m_ConfigManager;

        /// <summary>
        /// 
        /// </summary>
        protected ICoConfiguration m_Controller;

        /// <summary>
        /// 
        /// </summary>
        protected bool m_Updating;

        /// <summary>
        /// 
        /// </summary>
        protected IViConfiguration m_View;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="aConfigManager"></param>
        public VmConfiguration( IConfigurationManager aConfigManager )
        {
            m_ConfigManager = aConfigManager;
            // Pending edits are keyed by the view's row handle, and each value pairs an edit state
            // with the element as edited. DeleteConfigElement swaps in a new renumbered
            // dictionary, so ChangedElements returns a different instance after a delete.
            m_ChangedNAddedElements = new Dictionary<Int32, IChangedConfigElement>();
        }

        #endregion
        #region IVmViConfiguration Members

        /// <summary>
        /// 
        /// </summary>
        public IDictionary<Int32, IChangedConfigElement> ChangedElements
        {
            get
            {
                return m_ChangedNAddedElements;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public ICoConfiguration Controller
        {
            get
            {
                return m_Controller;
            }
			set
			{
				m_Controller = value;
			}
        }

        /// <summary>
        /// 
        /// </summary>
        public Boolean IsVisible
        {
            get
            {
                // Reports false instead of throwing when no view is attached.
                return (m_View != null) ? m_View.IsVisible : false;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public Boolean Updating
        {
			get
			{
				return m_Updating;
			}
			set
			{
				m_Updating = value;
			}
        }

        /// <summary>
        /// 
        /// </summary>
        public IViConfiguration View
        {
            get
            {
                return m_View;
            }
            set
            {
                m_View = value;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="aElement2Add"></param>
        /// <returns></returns>
        public Boolean AddConfigElement( IConfigElement aElement2Add )
        {
            if ( log.IsDebugEnabled )
            {
                log.Debug( MethodBase.GetCurrentMethod().Name + " (Enter)" );
            }

            Boolean bIsAdded = false;
            if ( m_ConfigManager != null )
            {
                // Goes straight to the manager, so the element is stored without a commit and
                // without an entry in the pending-edit dictionary.
                bIsAdded = m_ConfigManager.AddElement( this, aElement2Add, false );
            }

            if ( log.IsDebugEnabled )
            {
                log.Debug( MethodBase.GetCurrentMethod().Name + " (Leave)" );
            }
            return bIsAdded;
        }

        /// <summary>
        /// This method commits the data changes that have been done to the (configuration) repository
        /// </summary>
        public void CommitChanges2Config()
        {
            if ( log.IsDebugEnabled )
            {
                log.Debug( MethodBase.GetCurrentMethod().Name + " (Enter)" );
            }

            // Entries are replayed in dictionary enumeration order: New entries are added to the
            // manager, and Changed entries update the stored value.
            foreach ( KeyValuePair<int, IChangedConfigElement> changedElement in m_ChangedNAddedElements )
            {
                if ( changedElement.Value.EditState == EConfigEditState.CfgState_New )
                {
                    if ( m_ConfigManager != null )
                    {
                        // The add result is not checked; the entry is cleared below either way.
                        m_ConfigManager.AddElement( this, changedElement.Value.ConfigElement, false );
                    }
                }
                else if ( changedElement.Value.EditState == EConfigEditState.CfgState_Changed )
                {
                    bool bIsChanged;
                    if ( m_ConfigManager != null )
                    {
                        // The change is applied by property name and current value, not by row
                        // handle.
                        bIsChanged = m_ConfigManager.ChangeElementValue( this, changedElement.Value.ConfigElement.PropertyName, changedElement.Value.ConfigElement.CurrentValue );
                    }
                    else
                    {
                        bIsChanged = false;
                    }

                    // Only a change the manager accepts is echoed to the view, using the element
                    // read back from the manager so the row shows the stored value.
                    if ( bIsChanged )
                    {
                        IConfigElement element = m_ConfigManager.GetConfigElement( changedElement.Value.ConfigElement.PropertyName );
                        if ( element != null )
                        {
                            m_View.ConfigElementChanged( element );
                        }
                    }
                }
            }
            // Clearing happens whether or not each write succeeded, and listeners are then told
            // that no uncommitted edits remain.
            m_ChangedNAddedElements.Clear();
            OnDataChangeExistChange( this, new Data2CommitExistEventArgs( false ) );

            if ( log.IsDebugEnabled )
            {
                log.Debug( MethodBase.GetCurrentMethod().Name + " (Leave)" );
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public void DataChanged()
        {
            // The refresh is forwarded only when a view is attached; ShowView does the same
            // without the null check.
            if ( m_View != null )
            {
                m_View.DataChanged();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="aConfigElementName"></param>
        /// <param name="aRowHandle"></param>
        /// <returns></returns>
        public Boolean DeleteConfigElement( String aConfigElementName, Int32 aRowHandle )
        {
            if ( log.IsDebugEnabled )
            {
                log.Debug( MethodBase.GetCurrentMethod().Name + " (Enter)" );
            }

            bool bIsRemoved = false;
            if ( m_ConfigManager != null )
            {
                // Deletion reaches the manager immediately instead of being staged like adds and
                // changes.
                bIsRemoved = m_ConfigManager.RemoveConfigurationElement( this, aConfigElementName );
            }
            else
            {
                bIsRemoved = false;
            }

            // Any pending edit for the deleted row is dropped before the remaining handles are
            // renumbered.
            if ( ChangedElements.ContainsKey( aRowHandle ) )
            {
                ChangedElements.Remove( aRowHandle );
            }

            // Rows after the deleted one move up by one, so their pending edits move to the next
            // lower handle. With entries at 2, 5 and 7 and row 5 deleted, entry 5 is removed
            // above, 2 stays and 7 becomes 6. Because the deleted handle is already gone, shifted
            // keys cannot collide with the unchanged ones.
            IDictionary<Int32, IChangedConfigElement> updatedChangedNAddedElements = new Dictionary<Int32, IChangedConfigElement>();
            foreach ( KeyValuePair<int, IChangedConfigElement> changedElement in m_ChangedNAddedElements )
            {
                if ( changedElement.Key > aRowHandle )
                {
                    updatedChangedNAddedElements.Add( changedElement.Key - 1, changedElement.Value );
                }
                else
                {
                    updatedChangedNAddedElements.Add( changedElement.Key, changedElement.Value );
                }
            }
            m_ChangedNAddedElements = updatedChangedNAddedElements;

            if ( log.IsDebugEnabled )
            {
                log.Debug( MethodBase.GetCurrentMethod().Name + " (Leave)" );
            }
            return bIsRemoved;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="aConfigName"></param>
        /// <returns></returns>
        public IConfigElement GetConfigElement( String aConfigName )
        {
            if ( log.IsDebugEnabled )
            {
                log.Debug( MethodBase.GetCurrentMethod().Name + " (Enter)" );
            }

            IConfigElement element;
            // Returns null instead of throwing when no manager is set.
            if ( m_ConfigManager != null )
            {
                element = m_ConfigManager.GetConfigElement( aConfigName );
            }
            else
            {
                element = null;
            }

            if ( log.IsDebugEnabled )
            {
                log.Debug( MethodBase.GetCurrentMethod().Name + " (Leave)" );
            }
            return element;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public IBindingList GetConfigurationElementList()
        {
            if ( log.IsDebugEnabled )
            {
                log.Debug( MethodBase.GetCurrentMethod().Name + " (Enter)" );
            }

            IBindingList configElementList;
            // Returns null when there is no manager, so the caller must handle a missing list.
            if ( m_ConfigManager != null )
            {
                configElementList = m_ConfigManager.GetConfigElementList();
            }
            else
            {
                configElementList = null;
            }

            if ( log.IsDebugEnabled )
            {
                log.Debug( MethodBase.GetCurrentMethod().Name + " (Leave)" );
            }
            return configElementList;
        }

        /// <summary>
        /// 
        /// </summary>
        public void Initialize()
        {
        }

        /// <summary>
        /// 
        /// </summary>
        public void RevertChanges()
        {
            // Copying into a list lets the loop sort by descending handle (3, 8, 5 becomes 8, 5,
            // 3) and keeps the loop independent of the dictionary, which is cleared afterwards.
            List<KeyValuePair<int, IChangedConfigElement>> sortedElements = new List<KeyValuePair<int, IChangedConfigElement>>( ChangedElements );
            sortedElements.Sort( ( a, b ) => b.Key.CompareTo( a.Key ) );
            foreach ( KeyValuePair<int, IChangedConfigElement> changedElement in sortedElements )
            {
                if ( changedElement.Value.EditState == EConfigEditState.CfgState_New )
                {
                    // Rows are walked from the highest handle down, so deleting a view row
                    // leaves the handles still to be processed valid.
                    m_View.DeleteElement( changedElement.Key );
                }
                else if ( changedElement.Value.EditState == EConfigEditState.CfgState_Changed )
                {
                    // Changed rows are reset in the view to the element the manager returns for
                    // that property name; a row whose name the manager does not find is left as it
                    // is.
                    IConfigElement element = m_ConfigManager.GetConfigElement( changedElement.Value.ConfigElement.PropertyName );
                    if ( element != null )
                    {
                        m_View.RevertElemet( changedElement.Key, element );
                    }
                }
            }
            m_ChangedNAddedElements.Clear();
            OnDataChangeExistChange( this, new Data2CommitExistEventArgs( false ) );
        }

        /// <summary>
        /// 
        /// </summary>
		public void ShowView()
		{
			m_View.DataChanged();
		}
        /// <summary>
        /// 
        /// </summary>
        /// <param name="aConfigElement"></param>
        /// <param name="aRowHandle"></param>
        /// <returns></returns>
        public Boolean ValidateOnAdd( IConfigElement aConfigElement, Int32 aRowHandle )
        {
            IDictionary<EConfigErrorCauser, String> errorMessages;
            
            // Validation errors come back keyed by the column they concern; ShowErrors marks the
            // matching cell of the focused row.
            bool bAddIsValid = m_ConfigManager.ValidateAddElement( aConfigElement, out errorMessages );

            if ( !bAddIsValid )
            {
                ShowErrors( errorMessages );
            }
            else
            {                
                // Dictionary.Add throws ArgumentException if this row handle already has a pending
                // entry.
                m_ChangedNAddedElements.Add( aRowHandle, new ChangedConfigElement( EConfigEditState.CfgState_New, aConfigElement ) );
                OnDataChangeExistChange( this, new Data2CommitExistEventArgs( true ) );
            }

            if ( bAddIsValid )
            {
                // The row is marked only after its entry is recorded, so the view marking matches
                // the pending state.
                m_View.MarkRow( EConfigEditState.CfgState_New, aRowHandle );
            }
            return bAddIsValid;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="aElement2Change"></param>
        /// <param name="aRowHandle"></param>
        /// <returns></returns>
        public Boolean ValidateOnChange( IConfigElement aElement2Change, Int32 aRowHandle )
        {
            bool bChangeIsValid = false;
            
            IDictionary<EConfigErrorCauser, String> errorMessages;

            bChangeIsValid = m_ConfigManager.ValidateChangeElement( aElement2Change.PropertyName, aElement2Change.CurrentValue, out errorMessages );

            if ( !bChangeIsValid )
            {
                ShowErrors( errorMessages );
            }
            else
            {
                IConfigElement changeElement = null;
                EConfigEditState changeEditState = EConfigEditState.CfgState_Changed;
                // A pending entry with the same property name keeps its edit state, so a row added
                // in this session and then edited stays New and is added, not changed, on commit.
                foreach ( KeyValuePair<int, IChangedConfigElement> changedAndAdded in m_ChangedNAddedElements )
                {
                    if( changedAndAdded.Value.ConfigElement.PropertyName == aElement2Change.PropertyName )
                    {
                        changeElement = changedAndAdded.Value.ConfigElement;
                        changeEditState = changedAndAdded.Value.EditState;
                        break;
                    }
                }

                if ( changeElement != null )
                {
                    // The entry at this row handle is replaced, keeping the edit state found above
                    // with the newly edited element.
                    m_ChangedNAddedElements.Remove( aRowHandle );
                    m_ChangedNAddedElements.Add( aRowHandle , new ChangedConfigElement( changeEditState, aElement2Change ) );
                    OnDataChangeExistChange( this, new Data2CommitExistEventArgs( true ) );
                }
                else
                {
                    // This is the first edit of this property in the session, so it is recorded as
                    // Changed.
                    m_ChangedNAddedElements.Add( aRowHandle , new ChangedConfigElement( EConfigEditState.CfgState_Changed, aElement2Change ) );
                    OnDataChangeExistChange( this, new Data2CommitExistEventArgs( true ) );
                }
            }

            if ( bChangeIsValid )
            {
                m_View.MarkRow( EConfigEditState.CfgState_Changed, aRowHandle );
            }
            return bChangeIsValid;
        }
        #endregion
        #region Protected Methods

        /// <summary>
        /// 
        /// </summary>
        /// <param name="m_ErrorMessages"></param>
        private void ShowErrors( IDictionary<EConfigErrorCauser, string> m_ErrorMessages )
        {
            // Each message is routed to the column it concerns through the header names the view
            // exposes; causers other than these four cases are not shown.
            foreach ( KeyValuePair<EConfigErrorCauser, string> errorMessage in m_ErrorMessages )
            {
                switch ( errorMessage.Key )
                {
                    case EConfigErrorCauser.CfgErr_Name:
                        m_View.SetFocusedRowCellErrorState( m_View.ConfigNameHeader, errorMessage.Value );
                        break;
                    case EConfigErrorCauser.CfgErr_Value:
                        m_View.SetFocusedRowCellErrorState( m_View.CurrentValueHeader, errorMessage.Value );
                        break;
                    case EConfigErrorCauser.CfgErr_Datatype:
                        m_View.SetFocusedRowCellErrorState( m_View.DatatypeHeader, errorMessage.Value );
                        break;
                    case EConfigErrorCauser.CfgErr_DefaultValue:
                        m_View.SetFocusedRowCellErrorState( m_View.DefaultValueHeader, errorMessage.Value );
                        break;
                }
            }
        }
        #endregion
        #region Events

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected virtual void OnDataChangeExistChange( Object sender, Data2CommitExistEventArgs args )
        {
            RaiseEvent( sender, Data2CommitExistChange, args );
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="aEvent"></param>
        /// <param name="args"></param>
        protected void RaiseEvent( Object sender, Data2CommitExistEventHandler aEvent, Data2CommitExistEventArgs args )
        {
            if ( log.IsDebugEnabled )
            {
                log.Debug( MethodBase.GetCurrentMethod().Name + " (Enter)" );
            }

            // Copying the delegate to a local before the null check means a handler removed on
            // another thread between the check and the call cannot cause a null dereference.
            Delegate tempEventDelegate = aEvent;
            if ( tempEventDelegate != null )
            {
                foreach ( Data2CommitExistEventHandler uiEvent in tempEventDelegate.GetInvocationList() )
                {
                    // Handlers whose target is the sender are skipped; every caller here passes
                    // this view model as sender, so a handler on the view model itself is the one
                    // excluded.
                    if ( uiEvent.Target != sender )
                    {
                        try
                        {
                            // Handlers receive this view model as sender, whatever sender argument
                            // was passed in.
                            uiEvent( this, args );
                        }
                        catch ( Exception e )
                        {
                            throw e;
                        }
                    }
                }
            }

            if ( log.IsDebugEnabled )
            {
                log.Debug( MethodBase.GetCurrentMethod().Name + " (Leave)" );
            }
        }
        #endregion
    }
}
