/*
 * Event argument that carries one value of any type, fixed at construction and read through Data.
 */
using System;

namespace MIRAVEL.Common.Interface
{
    public class EventArgsOneDataElement<T> : EventArgs
    {
        private readonly T m_Data;

        public EventArgsOneDataElement(T aData)
            => m_Data = aData;

        public T Data => m_Data;
    }
}
