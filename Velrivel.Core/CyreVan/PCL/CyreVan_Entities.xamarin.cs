/*
 * Plain data holders for a category, a movie with image and trailer links, and a stream link; they
 * hold no logic, and a movie's Created and CreatedString are set independently, so nothing keeps
 * the two in agreement.
 */
using System;

namespace CyreVan.PCL
{
	public class ODCategory
	{
		public string Id { get; set; }
		public string Title { get; set; }
		public string Image { get; set; }
        public string Description { get; set; }
	}

	public class ODMovie
	{
        public string Id { get; set; }
        public string Title { get; set; }
        public string ImageUrl { get; set; }
        public string TrailerUrl { get; set; }
        public DateTime Created { get; set; }
        public string CreatedString { get; set; }
	}

    public class ODStream
    {
        public string StreamUrl { get; set; }
    }
}
