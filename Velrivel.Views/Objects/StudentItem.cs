/*
 * Plain data holder for one student; BirthDate is kept as text rather than as a date.
 */
using System;

namespace Velrivel.Views.Objects
{
    public class StudentItem
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string BirthDate { get; set; }
        public string GroupName { get; set; }
        public string BSN4 { get; set; }
    }
}
