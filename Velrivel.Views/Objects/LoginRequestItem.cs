/*
 * Carries a first name, last name, email, mobile number and a list of Student objects; StudentList
 * starts as an empty list, not null.
 */
using System;
using System.Collections.Generic;
using MobileCMSServiceReference;

namespace Velrivel.Views.Objects
{
    public class LoginRequestItem
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public List<Student> StudentList { get; set; } = new List<Student>();
    }
}
