using System;
using System.Diagnostics;

namespace InsuranceGroupCommBase
{
	/// <summary>
	/// Утилиты общего назначения
	/// </summary>
	internal class Utils
	{
        /// <summary>
        /// Body is empty, so any message and tip, even null, are ignored.
        /// </summary>
        public static void writeEventLog(String message, EventLogEntryType tip)
        {
        }
	}
}
