/*
 * Wraps the server's tour list call and keeps each tour's answers and unlocked question ids as
 * JSON strings in local storage, one key per tour and kind. Load falls back to a new empty object
 * when nothing is stored under the key.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Velrivel.AppLogic.Base;
using Microsoft.Maui.Controls;
using Newtonsoft.Json;
using ParentCom.Rest.Client;

namespace Velrivel.Views.Data.Loader
{
    /// <summary>
    /// The tours of the ParentCom server, and per tour the answers given and the questions that a
    /// scanned QR code unlocked, kept on the phone.
    /// </summary>
    public static class TourDataLoader
    {
        public static async Task<IEnumerable<TourBase>> GetTours()
        {
            // Needs a ParentComClient registered with DependencyService.
            return await DependencyService.Get<ParentComClient>().Tours_GetToursAsync();
        }

        public static Dictionary<string, string> LoadAnswers(string tourId)
        {
            return Load<Dictionary<string, string>>("TOUR_ANSWERS_" + tourId);
        }

        public static void SaveAnswers(string tourId, Dictionary<string, string> answers)
        {
            App.LocalData.SetString("TOUR_ANSWERS_" + tourId, JsonConvert.SerializeObject(answers));
        }

        public static List<string> LoadDiscoveredQuestions(string tourId)
        {
            return Load<List<string>>("TOUR_DISCOVERED_" + tourId);
        }

        public static void SaveDiscoveredQuestion(string tourId, string identifier)
        {
            // Read, modify, write: the identifier is added only once, so scanning the same code
            // again does not duplicate it.
            var discovered = LoadDiscoveredQuestions(tourId);
            if (!discovered.Contains(identifier))
                discovered.Add(identifier);
            App.LocalData.SetString("TOUR_DISCOVERED_" + tourId, JsonConvert.SerializeObject(discovered));
        }

        static T Load<T>(string key) where T : new()
        {
            var json = App.LocalData.GetString(key, string.Empty);
            // Keys differ per tour, so tour 5 uses TOUR_ANSWERS_5 and TOUR_DISCOVERED_5. The empty
            // default sends a missing key down the new T() path.
            return string.IsNullOrEmpty(json) ? new T() : JsonConvert.DeserializeObject<T>(json);
        }
    }
}
