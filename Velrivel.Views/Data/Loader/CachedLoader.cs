/*
 * Runs event-based calls on MobileCMSServiceClient as awaitable tasks and caches their results as
 * JSON files in the system temp folder. Execute hashes the filled request into a file name. If a
 * fresh entry exists, it returns the cached result wrapped in a TEventArgs built by reflection.
 * Otherwise it subscribes to the client event whose handler type matches TEventArgs, starts the
 * call and completes a task when that event fires. Successful results are written back under the
 * same hash. The static cleanup methods recognise cache files by reading them and checking that
 * the stored Hash equals the file name.
 */
using Velrivel.AppLogic;
using MobileCMSServiceReference;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace Velrivel.Views.Data.Loader
{
    /// <summary>
    /// TRequest is the service request, built with new() and filled by the caller. TEventArgs must
    /// expose a public Result property and a constructor taking (object[], Exception, bool,
    /// object), and both are found by reflection. TResult is the type stored in and read from cache
    /// files.
    /// </summary>
    public class CachedLoader<TRequest, TEventArgs, TResult> : CachedLoader
        where TRequest : new()
        where TEventArgs : AsyncCompletedEventArgs
        where TResult : new()
    {
        /// <summary>
        /// Static in a generic class, so one lock object exists per combination of type arguments;
        /// it serialises file reads and writes only among loaders of that same combination.
        /// </summary>
        private static Object readLock = new Object();
        private readonly bool useSharedContext;
        private readonly TimeSpan cacheDuration;
        /// <summary>
        /// Hash of the request from the most recent LoadCache on this instance; RemoveLastResult
        /// uses it to delete that entry.
        /// </summary>
        private string lastHash = null;

        public CachedLoader(bool useSharedContext, TimeSpan cacheDuration) : base(useSharedContext)
        {
            this.useSharedContext = useSharedContext;
            this.cacheDuration = cacheDuration;
        }

        public async Task<TEventArgs> Execute(Action<TRequest> fillRequest, Func<MobileCMSServiceClient, Action<TRequest, object>> webCall)
        {
            var client = GetWcf();

            // webCall picks the asynchronous method on the client; that method receives the
            // request and a user-state object that comes back in the completion event.
            var method = webCall(client);

            var request = new TRequest();

            fillRequest(request);


            //Check load cache
            var loadCache = await LoadCache(request);
            if (loadCache != null)
            {
                // An entry is fresh when it was written less than cacheDuration ago. With 10
                // minutes, an entry from 12:00 is served at 12:05 (12:00 > 11:55) but not at 12:11
                // (12:00 > 12:01 is false), which falls through to the web call; stale entries are
                // not deleted here.
                if (loadCache.CacheDate > DateTime.Now.Subtract(cacheDuration))
                {
                    // Rebuilds the event args the service would raise: the cached result as the
                    // single element of the results array, no error, not cancelled, null user
                    // state.
                    return (TEventArgs)typeof(TEventArgs).GetConstructor(new Type[] { typeof(object[]), typeof(Exception), typeof(bool), typeof(object) })
                        .Invoke(new object[] { new object[] { loadCache.Result }, null, false, null });
                }
            }

            // A fresh object per call, passed as user state, lets the handler ignore completions
            // of other calls on the same client, which matters when the shared client is used.
            object token = new object();

            var @event = GetEvent(client);

            var tcs = new TaskCompletionSource<TEventArgs>();

            EventHandler<TEventArgs> eventHandler = null;

            eventHandler = (o, z) =>
            {
                if (z.UserState != token)
                {
                    return;
                }

                // Unsubscribing first makes the handler act once and keeps it from staying
                // attached to a shared client.
                @event.RemoveEventHandler(client, eventHandler);

                // The awaiting caller is released before the result is saved; failed calls are
                // still returned but are never cached.
                tcs.SetResult(z);

                if (z.Error != null)
                {
                    return;
                }

                SaveCache(request, z, cacheDuration);
            };

            // The handler is attached before the call starts so that a fast completion is not
            // missed.
            @event.AddEventHandler(client, eventHandler);

            try
            {
                method(request, token);
            }
            catch
            {
                // If starting the call throws, no event will arrive for this token, so the handler
                // is detached before rethrowing.
                @event.RemoveEventHandler(client, eventHandler);
                throw;
            }
            return await tcs.Task;
        }



        #region Cache
        /// <summary>
        /// Looks for a temp file named exactly like the request hash and deserialises it; any I/O
        /// or JSON error is logged and treated as a cache miss, returning null.
        /// </summary>
        private Task<CachedResult<TResult>> LoadCache(TRequest request)
        {
            return Task.Run(() =>
            {

                var md5Hash = MD5Hash(request);
                lastHash = md5Hash;
                var tempFolder = System.IO.Path.GetTempPath();
                var directory = new DirectoryInfo(tempFolder);
                try
                {
                    foreach (FileInfo file in directory.EnumerateFiles())
                    {
                        if (file.Name == md5Hash)
                        {
                            lock (readLock)
                            {
                                return JsonConvert.DeserializeObject<CachedResult<TResult>>(File.ReadAllText(file.FullName));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Cache load failed: " + ex.ToString());
                }

                return null;
            });
        }

        /// <summary>
        /// Stores the event args' Result together with the current time and the duration. SectionId
        /// comes from a public SectionId property on the request when it exists and holds a string,
        /// otherwise it is null; CleanupCache uses it to drop a section's entries.
        /// </summary>
        private void SaveCache(TRequest request, TEventArgs result, TimeSpan cacheDuration)
        {
            var propResult = typeof(TEventArgs).GetProperty("Result");

            var md5Hash = MD5Hash(request);

            //serialize

            var toSerialize = new CachedResult<TResult>()
            {
                Hash = md5Hash,
                CacheDate = DateTime.Now,
                Result = (TResult)propResult.GetValue(result),
                CacheDuration = cacheDuration,
                SectionId = request.GetType().GetProperty("SectionId", BindingFlags.Instance | BindingFlags.Public)?.GetValue(request) as string
            };

            var serialized = JsonConvert.SerializeObject(toSerialize);

            lock (readLock)
            {
                var tempFolder = System.IO.Path.GetTempPath();
                var directory = new DirectoryInfo(tempFolder);
                if (!directory.Exists)
                {
                    Directory.CreateDirectory(directory.FullName);
                }

                // File.Create overwrites any earlier entry for the same hash.
                using (var fs = File.Create(Path.Combine(System.IO.Path.GetTempPath(), md5Hash)))
                using (var sw = new StreamWriter(fs))
                {
                    sw.Write(serialized);
                }

            }

        }

        private string ToJsonString(object o)
        {
            return JsonConvert.SerializeObject(o);
        }

        /// <summary>
        /// Cache key is the MD5 of the object's JSON as 32 upper-case hex characters, with
        /// BitConverter's dashes removed; requests with identical JSON share a key whatever their
        /// type.
        /// </summary>
        private string MD5Hash(object o)
        {
            using (MD5 md5 = MD5.Create())
            {
                var buffer = Encoding.Default.GetBytes(ToJsonString(o));

                var hash = md5.ComputeHash(buffer);

                var result = BitConverter.ToString(hash).Replace("-", "");

                Console.WriteLine(result);

                return result;
            }
        }
        #endregion

        #region Reflection

        /// <summary>
        /// Returns the first public instance event on the client whose handler type is
        /// EventHandler&lt;TEventArgs&gt;, and throws ArgumentException if there is none.
        /// </summary>
        private static EventInfo GetEvent(MobileCMSServiceClient client)
        {
            var typeInfo = client.GetType();
            var events = typeInfo.GetEvents(BindingFlags.Instance | BindingFlags.Public);

            EventInfo eventInfo = null;
            foreach (var @event in events)
            {
                if (@event.EventHandlerType == typeof(EventHandler<TEventArgs>))
                {
                    eventInfo = @event;
                    break;
                }
            }

            if (eventInfo == null)
            {
                throw new ArgumentException("No event for " + typeof(TEventArgs).FullName + " found");
            }

            return eventInfo;
        }
        #endregion

        /// <summary>
        /// Remove outdated results or results for specific section
        /// </summary>
        /// <param name="sectionId">defines section to remove results for.</param>
        public static async void CleanupCache(string sectionId = null)
        {
            // Runs on the thread pool; because the method is async void, callers cannot await or
            // observe its completion.
            await Task.Run(() =>
            {
                var tempFolder = System.IO.Path.GetTempPath();
                var directory = new DirectoryInfo(tempFolder);
                foreach (FileInfo file in directory.EnumerateFiles())
                {
                    try
                    {
                        var result = JsonConvert.DeserializeObject<CachedResult<TResult>>(File.ReadAllText(file.FullName));
                        // Temp files that are not cache entries are skipped: unreadable or
                        // non-JSON files throw into the empty catch, and JSON whose Hash differs
                        // from the file name is left alone.
                        if (result == null || result.Hash != file.Name)
                        {
                            continue;
                        }

                        // An entry of the given section is deleted whatever its age. Other
                        // entries, or all entries when no sectionId is given, go only once
                        // expired; e.g. an entry written at 12:00 with 10 minutes is deleted by
                        // any run after 12:10.
                        if (!string.IsNullOrEmpty(sectionId) && result.SectionId == sectionId)
                        {
                            File.Delete(file.FullName);
                        }
                        else if (result.CacheDate.Add(result.CacheDuration) < DateTime.Now)
                        {
                            File.Delete(file.FullName);
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            });

        }

        /// <summary>
        /// Deletes the cache file of the last request this instance loaded, so the next identical
        /// Execute calls the service; it does nothing before the first Execute, and delete failures
        /// are ignored.
        /// </summary>
        public void RemoveLastResult()
        {
            if (lastHash == null)
            {
                return;
            }

            var tempFolder = System.IO.Path.GetTempPath();
            var directory = new DirectoryInfo(tempFolder);
            foreach (FileInfo file in directory.EnumerateFiles())
            {
                try
                {
                    if (file.Name == lastHash)
                    {
                        file.Delete();
                    }
                }
                catch (Exception)
                {

                }
            }
        }
    }

    /// <summary>
    /// Non-generic base holding the client choice and a whole-cache clear that needs no type
    /// arguments.
    /// </summary>
    public class CachedLoader
    {
        public bool UseSharedContext { get; }

        protected CachedLoader(bool useSharedContext)
        {
            UseSharedContext = useSharedContext;
        }

        protected MobileCMSServiceClient GetWcf()
        {
            // Without a shared context, the client from WcfClient.Get() replaces the shared one.
            var client = WcfClient.GetShared();
            if (!UseSharedContext)
            {
                client = WcfClient.Get();
            }
            return client;
        }

        /// <summary>
        /// Remove all results from the cache
        /// </summary>
        public static void ClearCache()
        {
            var tempFolder = System.IO.Path.GetTempPath();
            var directory = new DirectoryInfo(tempFolder);
            foreach (FileInfo file in directory.EnumerateFiles())
            {
                try
                {
                    // Reads entries as CachedResult<object> so any result type parses; every file
                    // whose stored Hash matches its name is deleted, fresh or not.
                    var result = JsonConvert.DeserializeObject<CachedResult<object>>(File.ReadAllText(file.FullName));
                    if (result != null && result.Hash == file.Name)
                    {
                        File.Delete(file.FullName);
                    }
                }
                catch (Exception)
                {

                }
            }
        }
    }

    /// <summary>
    /// On-disk cache entry; Hash repeats the file name so that cleanup can tell cache files from
    /// other temp files.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    class CachedResult<TCacheResult>
    {
        public TCacheResult Result { get; set; }
        public DateTime CacheDate { get; set; }
        public TimeSpan CacheDuration { get; set; }
        public string SectionId { get; set; }
        public string Hash { get; set; }
    }
}
