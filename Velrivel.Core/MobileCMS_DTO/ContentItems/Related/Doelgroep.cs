/*
 * Fixed list of five age bands, each with an Id, a Dutch Name and an English EnName.
 */
using System.Collections.Generic;

namespace MobileCMS_DTO.ContentItems.Related
{
    public class Doelgroep
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string EnName { get; set; }

        /// <summary>
        /// Builds a fresh list on every call, so a caller may change what it gets without affecting
        /// later calls; Ids run 1 to 5 with no 0, youngest band first and 50+ last.
        /// </summary>
        public static IList<Doelgroep> Load()
        {
            var doelgroepen = new List<Doelgroep>();
            doelgroepen.Add(new Doelgroep { Id = 1, Name = "0-4 jr", EnName = "0-4 yr" });
            doelgroepen.Add(new Doelgroep { Id = 2, Name = "5-12 jr", EnName = "5-12 yr" });
            doelgroepen.Add(new Doelgroep { Id = 3, Name = "13-18 jr", EnName = "13-18 yr" });
            doelgroepen.Add(new Doelgroep { Id = 4, Name = "19-50 jr", EnName = "19-50 yr" });
            doelgroepen.Add(new Doelgroep { Id = 5, Name = "50+", EnName = "50+" });
            return doelgroepen;
        }
    }
}
