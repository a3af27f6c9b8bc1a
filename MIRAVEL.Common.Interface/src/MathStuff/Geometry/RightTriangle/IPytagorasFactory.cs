/*
 * Builds an IPytagoras on top of a math proxy.
 */
using MIRAVEL.Common.Interface.NetProxy.System;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle
{
    public interface IPytagorasFactory
    {
        IPytagoras Create(IMath aMathProxy);
    }
}
