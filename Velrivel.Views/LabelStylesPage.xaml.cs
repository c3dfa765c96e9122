/*
 * Builds the page's resources in code (none of the parts has its XAML). It replaces Resources with a
 * ThemeClassic instance and adds a ListView style with 50-unit rows. It then generates Label
 * styles by combining one font, one size and one color setter in every possible way, each in a
 * plain and a bold form. Every style is stored under a string key so it can be looked up by name.
 */
using Velrivel.Views.Themes;
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;

namespace Velrivel.Views
{
    public partial class LabelStylesPage : ContentPage
    {
        ContentItemsModel _model;

        public LabelStylesPage()
        {
            
            var resourceDictionary = new ResourceDictionary();
            resourceDictionary.MergedDictionaries.Add(new ThemeClassic());

            
            // Assigning a new dictionary replaces whatever Resources held before, so everything
            // added below must come after this line or it would be lost.
            Resources = new ThemeClassic();



            String labelFontName = "Arial";            
            Style listViewStyle = new Style(typeof(ListView))
            {
                Setters = 
                {
                    new Setter {Property = ListView.RowHeightProperty, Value = 50 },
                }
            };
            // This is a keyed style, so it applies only to list views that reference
            // "DefaultListViewStyle" explicitly.
            Resources["DefaultListViewStyle"] = listViewStyle;

            Setter colorSetter1 = new Setter {Property = Label.TextColorProperty, Value = Colors.Aquamarine};
            Setter sizeSetter1 = new Setter {Property = Label.FontSizeProperty, Value = 12 };
            Setter fontSetter1 = new Setter {Property = Label.FontFamilyProperty, Value = labelFontName };

            Setter colorSetter2 = new Setter {Property = Label.TextColorProperty, Value = Colors.Aquamarine};
            Setter sizeSetter2 = new Setter {Property = Label.FontSizeProperty, Value = 12 };
            Setter fontSetter2 = new Setter {Property = Label.FontFamilyProperty, Value = labelFontName };

            Setter colorSetter3 = new Setter {Property = Label.TextColorProperty, Value = Colors.Aquamarine};
            Setter sizeSetter3 = new Setter {Property = Label.FontSizeProperty, Value = 12 };
            Setter fontSetter3 = new Setter {Property = Label.FontFamilyProperty, Value = labelFontName };
            // Added as a fourth setter to the bold variant of every combination, so one Setter
            // instance is shared by all bold styles.
            Setter boldSetter = new Setter {Property = Label.FontAttributesProperty, Value = FontAttributes.Bold };

            // Generate a style for every font, size and color, plain and bold
            Style customLabelStyle;
            string resourceSizeKey = "Sz";
            string resourceColorKey = "Clr";
            string resourceFontKey = "Fnt";
            string resourceBoldKey = "Bld";

            // Each key names the setter that is combined into the label styles.
            var FontSizes = new Dictionary<string, Setter>
            {
                {resourceSizeKey+"1", sizeSetter1 },
                {resourceSizeKey+"2", sizeSetter2 },
                {resourceSizeKey+"3", sizeSetter3 }
            };

            var FontColor = new Dictionary<string, Setter>
            {
                {resourceColorKey+"1", colorSetter1 },
                {resourceColorKey+"2", colorSetter2 },
                {resourceColorKey+"3", colorSetter3 }
            };

            var FontFace = new Dictionary<string, Setter>()
            {
                {resourceFontKey+"1", fontSetter1 },
                {resourceFontKey+"2", fontSetter2 },
                {resourceFontKey+"3", fontSetter3 }
            };

            // Three faces times three sizes times three colors gives 27 combinations, and each
            // yields a plain and a bold style, so 54 keys are written. The three setters in each
            // group carry the same values, so the generated styles differ only by key. Assigning
            // through the indexer overwrites an existing key instead of throwing.
            foreach (var faceEntry in FontFace)
            {
                foreach (var sizeEntry in FontSizes)
                {
                    foreach (var colorEntry in FontColor)
                    {
                        customLabelStyle = new Style(typeof(Label))
                        {
                            Setters =
                            {
                                colorEntry.Value,
                                faceEntry.Value,
                                sizeEntry.Value
                            }
                        };
                        // Generate Keys like
                        // Label-Fnt1-Sz1-Clr1
                        Resources["Label-" + faceEntry.Key + "-" + sizeEntry.Key + "-" + colorEntry.Key] = customLabelStyle;

                        // Uses the same three setters plus boldSetter, and the key gets a "-Bld"
                        // suffix. For example, face Fnt2, size Sz1 and color Clr3 give
                        // "Label-Fnt2-Sz1-Clr3-Bld".
                        customLabelStyle = new Style(typeof(Label))
                        {
                            Setters =
                            {
                                colorEntry.Value,
                                faceEntry.Value,
                                sizeEntry.Value,
                                boldSetter
                            }
                        };
                        // Generate Keys like
                        // Label-Fnt1-Sz3-Clr3-Bld
                        Resources["Label-" + faceEntry.Key + "-" + sizeEntry.Key + "-" + colorEntry.Key + "-" + resourceBoldKey] = customLabelStyle;

                    }
                }
            }

            // Special Style    
            Style customLabelStyleS2C2F1B = new Style(typeof(Label))
            {
                Setters = 
                {
                    new Setter {Property = Label.TextColorProperty, Value = Colors.Aquamarine},
                    new Setter {Property = Label.FontSizeProperty, Value = 16 },
                    new Setter {Property = Label.FontFamilyProperty, Value = labelFontName }
                }
            };

            // This style uses size 16 instead of 12 and has no FontAttributes setter, so its text
            // is not bold. Lookups must use the key string "LabelS2C1F1B", not the variable name.
            Resources["LabelS2C1F1B"] = customLabelStyleS2C2F1B;

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
        }
    }
}
