/*
 * Holds a person's name and e-mail address, with no behaviour.
 */
using System;

namespace Velrivel.Views.Objects
{
    public class AccountItem
    {
        public string PersonName { get; set; }
        public string PersonEmail { get; set; }
    }
}
