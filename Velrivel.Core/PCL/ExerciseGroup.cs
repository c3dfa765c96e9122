/*
 * Plain data holders for exercise data. ExerciseGroup and ExerciseSchemaGroup each own a list of
 * Exercise records, and the schema variant adds Minuten and Tag strings. ExerciseSchemaChoise
 * holds Sex, Age, Bmi and Phys criteria with a Schema string. Every value is kept as a string,
 * including ones that look numeric such as Age and Bmi.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ServiceModel;

namespace Velrivel.Core.PCL
{
    public class ExerciseGroup
    {
        public string Id { get; set; }
        public string Naam { get; set; }

        public List<Exercise> Exercises { get; set; }
    }

    public class ExerciseSchemaGroup
    {
        public string Id { get; set; }
        public string Naam { get; set; }
        public string Minuten { get; set; }
        public string Tag { get; set; }

        public List<Exercise> Exercises { get; set; }
    }

    public class ExerciseSchemaChoise
    {
        public string Sex { get; set; }
        public string Age { get; set; }
        public string Bmi { get; set; }
        public string Phys { get; set; }
        public string Schema { get; set; }
    }

    public class Exercise
    {
        public string Id { get; set; }
        public string Nummer { get; set; }
        public string Check { get; set; }
        public string Onderdeel { get; set; }
        public string OnderdeelDecent { get; set; }
        public string Naam { get; set; }
        public string Beschrijving { get; set; }
    }
}
