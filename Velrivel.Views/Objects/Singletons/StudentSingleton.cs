using System.Collections.Generic;

using MobileCMSServiceReference;

namespace Velrivel.Views.Objects.Singletons
{
    /// <summary>
    /// The child being added to the login (BSN, birth date, relation), kept between the add-child
    /// page and the page that sends the request.
    /// </summary>
    public class StudentSingleton
    {
        static StudentSingleton _instance;

        public static StudentSingleton I
        {
            get { return _instance ?? (_instance = new StudentSingleton()); }
        }

        public Student Student { get; set; } = new Student();

        public List<Student> StudentList { get; set; } = new List<Student>();

        public void ClearInstance()
        {
            _instance = null;
        }
    }
}
