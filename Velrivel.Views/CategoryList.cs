/*
 * Maps an app section's type to the category entries shown for it, each pairing a target content
 * type with a translated subtitle. Get creates a fresh BaseModel on each call to read translations
 * and returns a new list holding at most one entry.
 */
using System.Collections.Generic;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Velrivel.Models;

namespace Velrivel.Views
{
    public class CategoryList
    {

        /// <summary>
        /// Returns an empty list for any section type without a case, and for a List section whose
        /// specific value is neither of the two checked numbers.
        /// </summary>
        public static List<CategoryData> Get(AppSection section)
        {

            // The model is used only for its Translation lookup.
            var model = new BaseModel();
            var currentCategories = new List<CategoryData>();

            switch (section.SectionType)
            {
                case ContentType.List: {
                        // The value is cast to int before comparing, so only these two numbers add
                        // a product category.
                        if ((int)section.ContentSpecificValue == 90010 ||
                            (int)section.ContentSpecificValue == 90000)
                        {// Produkt
                            currentCategories.Add(new CategoryData(ContentType.ProductList, model.Translation["items_subtitle"]));
                        }
                    }
                    break;
                case ContentType.EventList:{
                        // Event sections are the only case that uses the events subtitle; every
                        // other case uses items_subtitle.
                        currentCategories.Add(new CategoryData(ContentType.EventItemList, model.Translation["events_subtitle"]));
                   }
                   break;
                case ContentType.ExhibitorList:{                    
                        // Exhibitor sections point to articles and article sections point to
                        // exhibitors; member and contact sections likewise point to each other.
                        currentCategories.Add(new CategoryData(ContentType.ArticleList,model.Translation["items_subtitle"]));
                    }
                    break;
                case ContentType.ArticleList:
                    {                        
                        currentCategories.Add(new CategoryData(ContentType.ExhibitorList, model.Translation["items_subtitle"]));
                    }
                    break;
                case ContentType.MemberList:
                    {
                        currentCategories.Add(new CategoryData(ContentType.ContactList, model.Translation["items_subtitle"]));
                    }
                    break;
                case ContentType.ContactList:
                    {
                        currentCategories.Add(new CategoryData(ContentType.MemberList, model.Translation["items_subtitle"]));
                    }
                    break;
                case ContentType.Menu:{
                        currentCategories.Add(new CategoryData(ContentType.ItemList, model.Translation["items_subtitle"]));
                    }
                    break;
                case ContentType.TableContent:{
                        // Table content maps to its own type.
                        currentCategories.Add(new CategoryData(ContentType.TableContent,model.Translation["items_subtitle"]));
                    }
                    break;
            }
            return currentCategories;
        }
    }


    public class CategoryData
    {
        /// <summary>
        /// Leaves CategoryId null.
        /// </summary>
        public CategoryData(ContentType t)
        {
            ContentType = t;
        }

        public CategoryData(ContentType t,string c) 
        {
            ContentType = t;
            CategoryId = c;
        }

        public ContentType ContentType { get; set; }

        /// <summary>
        /// Holds the translated subtitle text passed to the two-argument constructor.
        /// </summary>
        public string CategoryId { get; set; }
    }
}
