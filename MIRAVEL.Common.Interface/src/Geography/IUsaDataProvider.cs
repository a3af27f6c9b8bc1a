/*
 * Supplies the list of USA states, each with a name and abbreviation.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.Geography
{
  public interface IUsaDataProvider
  {
    IEnumerable<IUsaState> States { get; } 
  }
}
