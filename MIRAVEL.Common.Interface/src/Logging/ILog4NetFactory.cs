/*
 * Creates log4net loggers named after a type or after an explicit name.
 */
using log4net;
using System;

namespace MIRAVEL.Common.Interface.Logging
{
  public interface ILog4NetFactory
  {
    ILog Create(Type aType4Name);
    ILog Create(string aName);
  }
}
