/*
 * Converts a value of TIn to TOut, hidden from COM.
 */
using System;
using System.Runtime.InteropServices;


namespace MIRAVEL.Common.Interface
{
  [ComVisible( false )]
  public interface
    IEnumConverter< TIn, TOut >
  {
    TOut Convert( TIn aEnumValue );
  }
}
