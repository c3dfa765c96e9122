/*
 * Writes error and warning lines to the console with a level prefix.
 */
using System;
using System.Collections.Generic;

namespace Velrivel.Views.Helper
{
    public static class LogHelper
    {
        public static void LogException(Exception e)
        {
            // Only the message is written, without the stack trace or inner exceptions.
            LogError(e.Message);
        }

        public static void LogError(string error)
        {
            Console.WriteLine("Error - " + error);
        }

        public static void LogWarning(string warning)
        {
            Console.WriteLine("Warning - " + warning);
        }

        public static async void TrackEvent(string @event, IDictionary<string, string>? properties = null)
        {
        }
    }
}
