/*
 * Helpers that throw argument and not-supported exceptions themselves; each method throws, so its
 * declared Exception return is never produced.
 */
using System;

namespace MIRAVEL.Common
{
	public class Error
	{
		public static Exception ArgumentNull(string parameterName)
		{
			throw new ArgumentNullException(parameterName);
		}

		public static Exception ArgumentError(string msg)
		{
			throw new ArgumentException(msg);
		}

		public static Exception NotSupported()
		{
			throw new NotSupportedException();
		}
	}
}
