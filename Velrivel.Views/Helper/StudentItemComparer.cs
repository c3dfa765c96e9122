/*
 * Treats two StudentItems as equal when their IDs are equal and hashes by ID, so sets and Distinct
 * keep one item per ID.
 */
using System;
using System.Collections.Generic;
using Velrivel.Views.Objects;

namespace Velrivel.Views.Helper
{
    class StudentItemComparer : IEqualityComparer<StudentItem>
    {
        public bool Equals(StudentItem x, StudentItem y)
        {
            return x.ID.Equals(y.ID);
        }

        public int GetHashCode(StudentItem obj)
        {
            return obj.ID.GetHashCode();
        }
    }
}
