using System;
using MIRAVEL.Common.ExceptionHandling;

namespace MIRAVEL.Common.AppSingleInstance
{
    /// <summary>
    /// Thrown when an attempt is made to invoke Application.Run on an assembly that is already loaded
    /// </summary>
	public class SingleInstancingException:KIASBaseException
	{       
	    #region ctors
		/// <summary>
		/// Ctor with message and inner exception.
		/// </summary>
		public SingleInstancingException(string message, Exception innerException)
            : base(message, innerException)
		{
		}

	    #endregion
	}
}
