/*
 * Declares the sender and args handler shape for Data2CommitExistEventArgs.
 */
using System;

namespace MIRAVEL.Gui.Interface.Common
{
    public delegate void Data2CommitExistEventHandler(Object sender, Data2CommitExistEventArgs args);
}
