/*
 * Exposes the console's standard output through IConsole.
 */
using System;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.NetProxy.System;
using MIRAVEL.Common.NetProxy.System.IO;

namespace MIRAVEL.Common.NetProxy.System
{
  public class ConsoleProxy : IConsole
    {
        public Interface.NetProxy.System.IO.ITextWriter Out
        {
            get
            {                
                // Each read wraps the current Console.Out anew, so a later Console.SetOut
                // redirection is picked up.
                return new TextWriterProxy(Console.Out);                
            }
        }
    }
}
