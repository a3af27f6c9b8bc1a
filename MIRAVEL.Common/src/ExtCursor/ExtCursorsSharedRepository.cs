using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;

namespace MIRAVEL.Common.ExtCursor
{
    /// <summary>
    /// Singleton class for exchanging cursor handles between several cursors
    /// </summary>
    [System.ComponentModel.ToolboxItem(false), System.ComponentModel.DesignTimeVisible(false)]
    public sealed class ExtCursorsSharedRepository : System.ComponentModel.IComponent
    {

        // make availablity of singleton class thread-safe
        static private object _SyncRoot = new object();
        // singleton instance
        static private volatile ExtCursorsSharedRepository _Instance = null;
        // whether disposed or not
        static private bool _Disposed = false;


        /// <summary>
        /// Maps a load key (size flags, size and source) to the one handle loaded for it, so
        /// identical cursors share a handle.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, System.IntPtr> _HCursorDictionary;
        /// <summary>
        /// Maps each ExtCursor to the handle it currently uses; a cursor holds at most one entry.
        /// </summary>
        private System.Collections.Generic.Dictionary<ExtCursor, System.IntPtr> _HandleUsedDictionary;
        /// <summary>
        /// Reverse map from a handle to every ExtCursor using it; an empty list marks the handle as
        /// releasable.
        /// </summary>
        private System.Collections.Generic.Dictionary<System.IntPtr, System.Collections.Generic.List<ExtCursor>> _HandleUsedByDictionary;
        /// <summary>
        /// Handles no longer used by any cursor that wait for DestroyUnusedHandles.
        /// </summary>
        private System.Collections.Generic.List<System.IntPtr> _UnusedHandles;

        // whether to immediately destroy HCursor handles that are not used or at intervals
        private bool _DropUnusedHandlesImmediately = false;



        /// <summary>
        /// Private constructor, instances are only created via Instance
        /// </summary>
        private ExtCursorsSharedRepository()
        {
            this._HCursorDictionary = new Dictionary<string, IntPtr>();
            this._HandleUsedDictionary = new Dictionary<ExtCursor, IntPtr>();
            this._HandleUsedByDictionary = new Dictionary<IntPtr, List<ExtCursor>>();
            this._UnusedHandles = new List<IntPtr>();
        }


        /// <summary>
        /// Gets the single instance, our singleton class has to provide
        /// to other classes to access its members, fields and functions
        /// </summary>
        static public ExtCursorsSharedRepository Instance
        {
            get
            {
                // Double-checked locking; _Instance is volatile, so the unlocked read never sees a
                // half-built object.
                if (_Instance == null)
                {
                    lock (_SyncRoot)
                    {
                        if (_Instance == null)
                        {
                            _Instance = new ExtCursorsSharedRepository();
                        }
                    }
                }
                return _Instance;
            }
        }


        /// <summary>
        /// Checks whether a singleton instance already exists.
        /// </summary>
        static internal bool Exists
        {
            get
            {
                bool Result = (_Instance != null);
                if (!Result)
                {
                    lock (_SyncRoot)
                    {
                        Result = (_Instance != null);
                    }
                }
                return Result;
            }
        }



        /// <summary>
        /// destructor
        /// </summary>
        ~ExtCursorsSharedRepository()
        {
            // dispose of singleton instance
            if (_Instance != null)
            {
                lock (_SyncRoot)
                {
                    if (_Instance != null)
                    {
                        // Finalizer path: releases every loaded handle and clears the singleton so
                        // a later Instance call builds a new one.
                        this.DisposeCursorHandles();
                        _Instance = null;
                    }
                }
            }
        }

        /// <summary>
        /// Assigns a shared handle to ExtCursor instance.
        /// If no handle already exists in the repository, it is created and added.
        /// Returns boolean indication whether handle could be retrieved successfully.
        /// </summary>
        internal bool AssignSharedHandle(ExtCursor Target, bool DefaultSize, System.Drawing.Size PreferredSize, Assembly Assy)
        {
            if (!Target.SharedHandle)
            {
                // should not happen
                return false;
            }

            bool Result = false;

            // made up key by the cursor load parameters

            string Key = "";
            switch (Target._LoadFrom)
            {
                case _DesignLoadCursorFrom.File:
                    // Example key: "True;32,32;C:\CURSORS\HAND.CUR". The path is upper-cased with
                    // the invariant culture, so paths differing only in case share a handle.
                    Key = DefaultSize.ToString()
                        + ";" + PreferredSize.Width.ToString() + "," + PreferredSize.Height.ToString()
                        + ";" + Target.LocalPath.ToUpper(System.Globalization.CultureInfo.InvariantCulture);
                    // Any earlier link of this cursor is dropped first, so it is never listed
                    // under two handles at once.
                    this.RemovePreviousReferences(Target, false);
                    break;
                case _DesignLoadCursorFrom.ResxResource:
                    Key = DefaultSize.ToString()
                        + ";" + PreferredSize.Width.ToString() + "," + PreferredSize.Height.ToString()
                        + ";" + Target._ResXName + ";" + Target._ResourceName;
                    this.RemovePreviousReferences(Target, false);
                    break;
                case _DesignLoadCursorFrom.RuntimeCreatedResxResource:
                    Key = DefaultSize.ToString()
                        + ";" + PreferredSize.Width.ToString() + "," + PreferredSize.Height.ToString()
                        + ";" + Assy.FullName + ";" + Target._ResXName + ";" + Target._ResourceName;
                    this.RemovePreviousReferences(Target, false);
                    break;
                default:
                    return false;
            }

            System.IntPtr HCursor;
            System.IO.FileStream fstr = null;
            string tfName = "";

            try
            {
                // if HCursor to this specific parameter was already loaded, use it
                // otherwise, load new HCursorand add it to the repository
                if (!this._HCursorDictionary.TryGetValue(Key, out HCursor))
                {
                    string LocalPath = Target.LocalPath;
                    if (Target._LoadFrom == _DesignLoadCursorFrom.ResxResource || Target._LoadFrom == _DesignLoadCursorFrom.RuntimeCreatedResxResource)
                    {
                        // when loading from a resx-precompiled resource, we have to extract it first to
                        // a temporary file before we can really load the cursor handle from it.
                        Assembly refAssy = Assy;
                        if (Target._LoadFrom == _DesignLoadCursorFrom.ResxResource)
                        {
                            // ResxResource always resolves against the entry assembly and ignores
                            // the Assy argument.
                            refAssy = System.Reflection.Assembly.GetEntryAssembly();
                        }
                        ResourceManager resManager = new System.Resources.ResourceManager(Target._ResXName, refAssy);
                        // A missing resource makes ResData null; Write then throws and the outer
                        // catch returns false.
                        byte[] ResData = (byte[])resManager.GetObject(Target._ResourceName, null);
                        // create and write to new temporary file
                        tfName = System.IO.Path.GetTempFileName();
                        fstr = new System.IO.FileStream(tfName, System.IO.FileMode.Open, System.IO.FileAccess.Write, System.IO.FileShare.None);
                        fstr.Write(ResData, 0, ResData.Length);
                        fstr.Flush();
                        // The stream is closed before LoadImage so the file is not still open with
                        // FileShare.None while it is read.
                        fstr.Close();
                        fstr.Dispose();
                        fstr = null;
                        // assign temp file name to LocalPath
                        LocalPath = tfName;
                    }
                    // LR_LOADFROMFILE
                    int flags = 0x10;
                    // LR_DEFAULTSIZE takes the system metric size when PreferredSize is 0,0.
                    if (DefaultSize)
                    {
                        // LR_DEFAULTSIZE
                        flags |= 0x40;
                    }
                    // image type 2 = IMAGE_CURSOR
                    HCursor = ExtCursor.LoadImage(System.IntPtr.Zero, LocalPath, 2, PreferredSize.Width, PreferredSize.Height, flags);
                    // A zero handle means the load failed; nothing is cached and the method
                    // returns false.
                    if (HCursor != System.IntPtr.Zero)
                    {
                        Target.AssignHCursor(HCursor, false);
                        this._HCursorDictionary.Add(Key, HCursor);
                        this._HandleUsedDictionary.Add(Target, HCursor);
                        System.Collections.Generic.List<ExtCursor> UsedByList = new System.Collections.Generic.List<ExtCursor>();
                        UsedByList.Add(Target);
                        this._HandleUsedByDictionary.Add(HCursor, UsedByList);
                        Result = true;
                    }
                }
                else
                {
                    // The cursor's own Cursor object is disposed before the shared handle replaces
                    // it, so the old one is not left undisposed.
                    if (Target._Cursor != null)
                    {
                        Target._Cursor.Dispose();
                    }
                    Target.AssignHCursor(HCursor, false);
                    this._HandleUsedDictionary[Target] = HCursor;
                    // Every cached handle still has a used-by list, since DestroyUnusedHandles
                    // drops a handle from both dictionaries.
                    this._HandleUsedByDictionary[HCursor].Add(Target);
                    this._UnusedHandles.Remove(HCursor);
                    Result = true;
                }
            }
            catch
            {
                // unable to load cursor, return false
            }
            finally
            {
                if (fstr != null)
                {
                    fstr.Close();
                    fstr.Dispose();
                }
                // tfName is only set for resource loads, so file loads never delete anything.
                if (tfName != "")
                {
                    if (System.IO.File.Exists(tfName))
                    {
                        try
                        {
                            System.IO.File.Delete(tfName);
                        }
                        catch
                        {
                            // prevent crash when file could not be deleted
                        }
                    }
                }
            }

            return Result;
        }


        /// <summary>
        /// Removes previous reference of cursor target to the cursor handle
        /// </summary>
        internal void RemovePreviousReferences(ExtCursor Target, bool Final)
        {
            System.IntPtr PreviousHandle;
            if (this._HandleUsedDictionary.TryGetValue(Target, out PreviousHandle))
            {
                this._HandleUsedDictionary.Remove(Target);
                this._HandleUsedByDictionary[PreviousHandle].Remove(Target);
                // Without Final the handle stays even at zero users, because AssignSharedHandle
                // may reuse it right after.
                if (Final)
                {
                    if (this._HandleUsedByDictionary[PreviousHandle].Count == 0)
                    {
                        this._UnusedHandles.Add(PreviousHandle);
                        if (this._DropUnusedHandlesImmediately)
                        {
                            this.DestroyUnusedHandles();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// notification that a cursor control has been disposed
        /// </summary>
        internal void ExtCursor_Disposed(ExtCursor Target)
        {
            System.IntPtr PreviousHandle;
            if (this._HandleUsedDictionary.TryGetValue(Target, out PreviousHandle))
            {
                this._HandleUsedDictionary.Remove(Target);
                this._HandleUsedByDictionary[PreviousHandle].Remove(Target);
                if (this._HandleUsedByDictionary[PreviousHandle].Count == 0)
                {
                    this._UnusedHandles.Add(PreviousHandle);
                    if (this._DropUnusedHandlesImmediately)
                    {
                        this.DestroyUnusedHandles();
                    }
                }
            }
        }


        /// <summary>
        /// Destroys unused cursor handles
        /// </summary>
        public void DestroyUnusedHandles()
        {
            // Handles are collected first and removed afterwards, since _UnusedHandles cannot
            // change while it is being enumerated.
            System.Collections.Generic.List<System.IntPtr> Destroyed = new System.Collections.Generic.List<System.IntPtr>();

            foreach (System.IntPtr CurrentHandle in this._UnusedHandles)
            {
                // Handles that DestroyCursor refuses stay in the list and are tried again on the
                // next call.
                if (ExtCursor.DestroyCursor(CurrentHandle))
                {
                    Destroyed.Add(CurrentHandle);
                }
            }

            foreach (System.IntPtr CurrentHandle in Destroyed)
            {
                this._UnusedHandles.Remove(CurrentHandle);
                // _HCursorDictionary drops every key for a destroyed handle.
                this._HandleUsedByDictionary.Remove(CurrentHandle);
                foreach (string CurrentKey in new System.Collections.Generic.List<string>(this._HCursorDictionary.Keys))
                {
                    if (this._HCursorDictionary[CurrentKey] == CurrentHandle)
                    {
                        this._HCursorDictionary.Remove(CurrentKey);
                    }
                }
            }
        }


        /// <summary>
        /// gets/sets whether to destroy unused cursor handles immediately or at intervals
        /// </summary>
        public bool DestroyUnusedHandlesImmediately
        {
            get
            {
                return this._DropUnusedHandlesImmediately;
            }
            set
            {
                if (value != this._DropUnusedHandlesImmediately)
                {
                    this._DropUnusedHandlesImmediately = value;
                    // Switching to immediate mode flushes handles already waiting; switching back
                    // off leaves them queued.
                    if (this._DropUnusedHandlesImmediately)
                    {
                        this.DestroyUnusedHandles();
                    }
                }
            }
        }

        #region IComponent Members

        public event EventHandler Disposed;


        /// <summary>
        /// Disposes of all shared cursor handles.
        /// </summary>
        private void DisposeCursorHandles()
        {
            // _Disposed is static, so after the first dispose no later instance releases its
            // handles here.
            if (!_Disposed)
            {
                lock (_SyncRoot)
                {
                    if (!_Disposed)
                    {
                        if (this._HCursorDictionary != null)
                        {
                            System.Collections.Generic.List<System.IntPtr> HandlesToDispose;
                            HandlesToDispose = new System.Collections.Generic.List<System.IntPtr>(this._HCursorDictionary.Values);
                            foreach (System.IntPtr CurrentHandle in HandlesToDispose)
                            {
                                ExtCursor.DestroyCursor(CurrentHandle);
                            }
                            // AssignSharedHandle would then fail on a null dictionary; its catch
                            // turns that into false.
                            this._HCursorDictionary = null;
                        }
                        _Disposed = true;
                    }
                }
            }
        }

        public System.ComponentModel.ISite Site
        {
            get
            {
                return null;
            }
            set
            {
                // A repository cannot be sited in a container; a designer trying to set Site gets
                // this exception.
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public void Dispose()
        {
            if (this.Disposed!=null)
            {
                // Subscribers are told before the handles are destroyed, while the handles still
                // exist.
                this.Disposed(this, new EventArgs());
            }
            this.DisposeCursorHandles();
        }

        #endregion
    }
}
