/*
 * Plain data holder for one exercise, carrying its ids, category and material ids, lock and active
 * flags, timestamp strings, a name, an image and a movie string.
 */
using Velrivel.Core.PCL;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    public class Exercises
    {
        public string id { get; set; }
        public string uuid { get; set; }
        public int exercise_category_id { get; set; }
        public int exercise_material_id { get; set; }
        public bool locked { get; set; }
        public bool active { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
        public string name { get; set; }
        public int internal_id { get; set; }
        /// <summary>
        /// Null until assigned, since no property here has an initializer.
        /// </summary>
        public Images image { get; set; }
        public string movie { get; set; }
    }


}
