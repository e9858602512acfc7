/*
 * Wraps string.Format so that a bad format string, a null format or too few arguments are logged
 * and give an empty string instead of an exception.
 */
using System;
using NLog;

namespace telrorix.AddIn.Core.Utils
{
	public static class StringExtensions
	{
		private static readonly Logger Log = LogManager.GetLogger(Enums.Constants.Log.AppCore);

		public static string Formating(this string str, params object[] args)
		{
			try
			{
				return string.Format(str, args);
			}
			catch (Exception ex)
			{
				Log.Error(ex, string.Empty);
			}

			return string.Empty;
		}
	}
}
