using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;

namespace Velrivel.Views.Logic
{
    /// <summary>
    /// Runs a piece of work so that an exception in it is logged and reported instead of ending the
    /// app.
    /// </summary>
    public static class Exec
    {
        public static void WithLog(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Log(e);
            }
        }

        /// <summary>
        /// Returns null when the work succeeded, else the message of its exception, to show the
        /// user.
        /// </summary>
        public static async Task<string> WithLogAndMessageAsync(Func<Task> action)
        {
            try
            {
                await action();
                return null;
            }
            catch (Exception e)
            {
                Log(e);
                return e.Message;
            }
        }

        static void Log(Exception e)
        {
            System.Diagnostics.Debug.WriteLine(e);
            Crashes.TrackError(e, new Dictionary<string, string> { { "Source", "Exec" } });
        }
    }
}
