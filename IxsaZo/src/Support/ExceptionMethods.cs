/*
 * Extension that returns an exception's full string form, which includes its type, message and
 * stack trace.
 */
using System;

namespace IxsaZo.Support
{
	public static class ExceptionMethods
	{

		public static string FormattedBacktrace(this Exception exception) {
			return exception.ToString ();
		}

	}
}
