/*
 * Exception that can carry an HTTP status code; constructors given no code leave StatusCode at the
 * enum's default value.
 */
using System;
using System.Net;

namespace IxsaZo.Support
{
	public class HttpException : Exception
	{
		public HttpException()
		{
		}

		public HttpException(string message) : base(message)
		{
		}

		public HttpException(string message, HttpStatusCode code) : base(message)
		{
			StatusCode = code;
		}

		/// <summary>
		/// The message uses the enum member name, so HttpStatusCode.NotFound gives "HTTP Status:
		/// NotFound".
		/// </summary>
		public HttpException(HttpStatusCode code) : base("HTTP Status: " + code.ToString())
		{
			StatusCode = code;
		}


		public HttpStatusCode StatusCode { get; private set; }

	}
}
