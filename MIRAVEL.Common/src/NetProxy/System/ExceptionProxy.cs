/*
 * Raises a plain System.Exception carrying the given message behind IExceptionProxy, so ThrowNew
 * never returns normally.
 */
using System;
using MIRAVEL.Common.Interface.NetProxy.System;

namespace MIRAVEL.Common.NetProxy.System
{
    public class ExceptionProxy: IExceptionProxy
    {
        public void ThrowNew(string aMessage)
        {
            throw new Exception(aMessage);
        }
    }
}
