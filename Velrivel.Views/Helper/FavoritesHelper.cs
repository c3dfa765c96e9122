/*
 * Keeps the user's favorite content on the device as one serialized list in local data. Every read
 * deserializes the whole stored list, and every change writes the whole list back. An entry is
 * identified by its pair of content id and section id, so the same content can be a favorite in
 * several sections. The add and remove calls do this read-modify-write inside a background task
 * and return that task.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MobileCMS_DTO;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL.Serializer;

namespace Velrivel.Views.Helper
{
    /// <summary>
    /// The content the user marked as favorite, kept on the device
    /// </summary>
    public static class FavoritesHelper
    {
        public static List<ContentObject> GetFavorites()
        {
            var data = App.LocalData.GetString(LocalData.FAVORITE_OBJECTS);
            // Nothing stored yet gives an empty list rather than null, so callers can enumerate
            // the result directly.
            if (string.IsNullOrEmpty(data))
                return new List<ContentObject>();

            try
            {
                // A stored value whose deserialization throws InvalidOperationException, or that
                // deserializes to null, also yields an empty list, and the next add or remove then
                // overwrites it.
                return new ObjectSerializer(typeof(List<ContentObject>)).DeserializeObject<List<ContentObject>>(data) ?? new List<ContentObject>();
            }
            catch (System.InvalidOperationException)
            {
                return new List<ContentObject>();
            }
        }

        public static bool IsFavorite(ContentObject obj, string sectionId)
        {
            return obj != null && GetFavorites().Any(x => x.ContentId == obj.ContentId && x.SectionId == sectionId);
        }

        public static Task AddFavoriteAsync(ContentObject obj, string sectionId)
        {
            return Task.Run(() =>
            {
                var favorites = GetFavorites();
                // An existing entry with the same content id and section id is not added again,
                // and nothing is saved.
                if (obj == null || favorites.Any(x => x.ContentId == obj.ContentId && x.SectionId == sectionId))
                    return;

                // The section id is written onto the passed object itself before it is stored, so
                // the caller's object keeps the new value.
                obj.SectionId = sectionId;
                favorites.Add(obj);
                Save(favorites);
            });
        }

        public static Task RemoveFavoriteAsync(ContentObject obj, string sectionId)
        {
            return Task.Run(() =>
            {
                if (obj == null)
                    return;

                var favorites = GetFavorites();
                favorites.RemoveAll(x => x.ContentId == obj.ContentId && x.SectionId == sectionId);
                Save(favorites);
            });
        }

        private static void Save(List<ContentObject> favorites)
        {
            App.LocalData.SetString(LocalData.FAVORITE_OBJECTS, new ObjectSerializer(typeof(List<ContentObject>)).SerializeObject(favorites));
        }
    }
}
