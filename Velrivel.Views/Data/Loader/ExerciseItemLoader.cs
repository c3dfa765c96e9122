/*
 * Builds lists of ExerciseGroupItem from two embedded resources in this assembly and hands each
 * list to a callback synchronously. GetExerciseItems reads a semicolon-separated file and groups
 * its rows by normalised group name. It drops the "onderdeel" group, capitalises each group name
 * with UppercaseFirst, and sorts groups and exercises by name. GetWorkoutItems reads an XML file
 * and turns each workout element into a group whose exercises carry only an id and a repetition
 * count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.Views.Objects;
using Velrivel.AppLogic;
using System.ComponentModel;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using MobileCMSServiceReference;
using System.Xml.Linq;
using System.IO;
using Velrivel.Models;
using Newtonsoft.Json;
using System.Net.Http;
using Velrivel.Views.Pages.Generic;
using Velrivel.Views.Models.Generic;
using Velrivel.Views.Helper;

namespace Velrivel.Views.Data.Loader
{
    public class ExerciseItemLoader
    {
        /// <summary>
        /// The callback runs exactly once, before this method returns, with groups sorted by Name.
        /// </summary>
        public static void GetExerciseItems(Action<List<ExerciseGroupItem>> action)
        {
            var items = new List<ExerciseGroupItem>();
            var lines = new List<string>();

            var assembly = typeof(ExerciseItem).GetTypeInfo().Assembly;
            string resource = "Velrivel.Views.Data.Files.oefeningen.csv";

            // The whole resource is read into memory line by line, so each line becomes one
            // exercise, including any header line.
            using (Stream stream = assembly.GetManifestResourceStream(resource))
            using (StreamReader reader = new StreamReader(stream))
            {
                while (!reader.EndOfStream)
                    lines.Add(reader.ReadLine());
            }

            var lineList = lines.ToArray();
            // Columns map as 0 ImageNumber, 1 Id, 2 GroupName, 3 Name, 4 Description. The query is
            // deferred, so a line with fewer than five fields throws only when the grouping below
            // enumerates it.
            var exercises = lineList.Select(line => new { line, data = line.Split(';') })
                                        .Select(a => new ExerciseItem()
                                        {
                                            Id = a.data[1],
                                            ImageNumber = a.data[0],
                                            GroupName = a.data[2],
                                            GroupNameReformed = a.data[2].ToLower().Trim(),
                                            Name = a.data[3],
                                            Description = a.data[4]
                                        });

            // Grouping uses the lowercased, trimmed name, so "Benen " and "benen" fall into one
            // group.
            var groups = exercises.GroupBy(p => p.GroupNameReformed)
                           .Select(g => new { Key = g.Key, Exercises = g });

            foreach (var group in groups)
            {
                // The check compares the raw name of the group's first row exactly, so it is case-
                // and space-sensitive. A group whose first row reads "Onderdeel" is still kept.
                if (group.Exercises.ElementAt(0).GroupName.Equals("onderdeel")) //not include this one
                    continue;

                var newGroup = new ExerciseGroupItem
                {
                    Name = UppercaseFirst(group.Exercises.ElementAt(0).GroupName),
                    Exercises = group.Exercises.OrderBy(m => m.Name).ToList()
                };


                items.Add(newGroup);
            }

            items = items.OrderBy(m => m.Name).ToList();

            action(items);
        }

        public static void GetWorkoutItems(Action<List<ExerciseGroupItem>> action)
        {
            var items = new List<ExerciseGroupItem>();

            var res = "Velrivel.Views.Data.Files.workouts.xml";

            var ass = typeof(ExerciseGroupItem).GetTypeInfo().Assembly;
            var stream = ass.GetManifestResourceStream(res);
            // XDocument.Load reads the whole stream, so disposing it right after loading is fine.
            XDocument doc = XDocument.Load(stream);
            stream.Dispose();

            var output = from item in doc.Descendants("workout")
                         select new
                         {

                             // A workout without a name element, or an exercise without id or
                             // reps, throws a NullReferenceException on .Value.
                             Naam = item.Element("name").Value,
                             Exercises = from w in item.Descendants("exercise")
                                        select new
                                        {
                                            Id = w.Element("id").Value,
                                            Reps = w.Element("reps").Value,
                                        }

                         };

            foreach (var workout in output)
            {
                var newItem = new ExerciseGroupItem();
                newItem.Name = workout.Naam;
                newItem.Exercises = new List<ExerciseItem>();
                foreach (var exercise in workout.Exercises)
                {
                    // Only Id and Repetitions are filled; every other ExerciseItem field keeps its
                    // default.
                    var exer = new ExerciseItem();
                    exer.Id = exercise.Id;
                    exer.Repetitions = exercise.Reps;
                    newItem.Exercises.Add(exer);
                }
                items.Add(newItem);
            }


            action(items);
        }




        /// <summary>
        /// Returns an empty string for null or empty input, and otherwise upper-cases only the
        /// first character, so "rug" becomes "Rug".
        /// </summary>
        public static string UppercaseFirst(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return string.Empty;
            }
            return char.ToUpper(s[0]) + s.Substring(1);
        }
    }
}
