/*
 * Collects text messages, which can be read back, checked for and cleared.
 */
using System;
using System.Collections.Generic;

namespace MIRAVEL.Common.MessageHandling
{
    public interface IMessageCenter
    {
        void LogMessage(String aText);
        IList<string> GetMessages();
        bool HasMessages();
        void ClearMessages();
    }
}
