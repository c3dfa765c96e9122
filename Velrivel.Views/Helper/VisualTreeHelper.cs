/*
 * Searches MAUI element trees in both directions. GetChildren walks down by reading an element's
 * Content or Children property through reflection. FindChild uses it to locate the first
 * descendant of a type that passes a filter, and GetParent walks up the Parent chain. Any element
 * type that exposes such properties is traversed, with no per-control code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Helper
{
    public static class VisualTreeHelper
    {
        /// <summary>
        /// Depth-first: each element yielded by GetChildren is tested, then searched below before
        /// the next one; the first element that passes the filter is returned, or null when none
        /// does.
        /// </summary>
        public static T FindChild<T>(this Element element, Func<T, bool> filter) where T : Element
        {
            foreach (var child in element.GetChildren<Element>())
            {
                var contentPage = child as T;
                if(contentPage != null)
                {
                    if(filter(contentPage))
                    {
                        return contentPage;
                    }
                }

                var childSearch = FindChild(child, filter);
                if(childSearch != null)
                {
                    return childSearch;
                }
            }

            return null;
        }

        /// <summary>
        /// Includes the element itself, which is returned when it is already of type T; otherwise
        /// the search moves up through each Parent and returns null at the root.
        /// </summary>
        public static T GetParent<T>(this Element element) where T : Element
        {
            if(element is T)
            {
                return element as T;
            }

            if(element.Parent != null)
            {
                return element.Parent.GetParent<T>();
            }

            return null;
        }

        /// <summary>
        /// Lazy iterator over all descendants, not just direct children: each element of type T is
        /// yielded, and every element, matching or not, is recursed into. E.g. a page whose Content
        /// is a StackLayout holding a Label yields only the Label for T = Label, and the
        /// StackLayout then the Label for T = Element.
        /// </summary>
        public static IEnumerable<T> GetChildren<T>(this Element element) where T : Element
        {
            var properties = element.GetType().GetRuntimeProperties();
            // GetRuntimeProperties includes non-public and inherited properties; when a Content
            // property exists, Children is not consulted even if the element has one.
            var contentDescriptor = properties.FirstOrDefault(w => w.Name == "Content");
            if (contentDescriptor != null)
            {
                var content = contentDescriptor.GetValue(element) as Element;
                if(content != null)
                {
                    if(content is T)
                    {
                        yield return content as T;
                    }
                    foreach (var c in GetChildren<T>(content))
                    {
                        yield return c;
                    }
                }
            }
            else
            {
                var childrenDescriptor = properties.FirstOrDefault(w => w.Name == "Children");
                if (childrenDescriptor != null)
                {
                    // Items in the collection that are not Elements are skipped.
                    var children = childrenDescriptor.GetValue(element) as IEnumerable;
                    foreach (var child in children)
                    {
                        var content = child as Element;
                        if (content != null)
                        {
                            if (content is T)
                            {
                                yield return content as T;
                            }
                            foreach (var c in GetChildren<T>(content))
                            {
                                yield return c;
                            }
                        }
                    }
                }
            }
        }
    }
}
