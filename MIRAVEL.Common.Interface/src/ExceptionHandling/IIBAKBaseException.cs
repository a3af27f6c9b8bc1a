using System;
using System.Diagnostics.Contracts;

namespace MIRAVEL.Common.Interface.ExceptionHandling
{
  // Exception class as interface
  // may be used as a catch parameter
  public interface IIBAKBaseException
  {
    /// <summary>
    /// Lets code handle exceptions through this interface instead of a concrete class.
    /// </summary>
    string Message { get; }
  }
}
