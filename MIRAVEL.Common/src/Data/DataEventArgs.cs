/*
 * Event payload that carries the affected entity, the kind of data event (Unknown when not given)
 * and whether the event came from a remote source; all three are fixed at construction.
 */
using System;

namespace MIRAVEL.Common.Data
{
    public class DataEventArgs : EventArgs
    {
        public DataEventArgs(object aEntity, EDataEventType aDataEventType = EDataEventType.Unknown,
            bool aIsRemoteDataEvent = false)
        {
            Entity = aEntity;
            DataEventType = aDataEventType;
            IsRemoteDataEvent = aIsRemoteDataEvent;
        }

        public object Entity { get; private set; }
        public EDataEventType DataEventType { get; private set; }
        public bool IsRemoteDataEvent { get; private set; }
    }
}
