/*
 * Creates a new Pytagoras on each call, wired to whatever IMath proxy the caller passes in.
 */
using MIRAVEL.Common.Interface.NetProxy.System;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
  public class PytagorasFactory : IPytagorasFactory
  {
    public IPytagoras Create(IMath aMathProxy)
    {
      return new Pytagoras(aMathProxy);
    }
  }
}
