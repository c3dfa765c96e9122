/*
 * Two menu view models that differ only in which item template they load. Each passes resources,
 * and optionally a section, to MenuModel and then calls Init, which asks TemplateFactory for the
 * List or AnimList menu template.
 */
using MobileCMS_DTO.Objects;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Velrivel.Models;
using Velrivel.Views.Logic;

namespace Velrivel.Views
{
    public class ListMenuModel : Velrivel.Models.MenuModel
    {
        public DataTemplate ItemTemplate { get; set; }
        public ListMenuModel(ResourceDictionary resources, INavigation navigation) : base(resources)
        {
            Init();
        }

        public ListMenuModel(ResourceDictionary resources, INavigation navigation, AppSection section) : base(resources, section)
        {
            Init();

        }

        public void Init()
        {
            // Reads the Resources property, which is only used after the base constructor has run.
            // Calling Init again just fetches and replaces ItemTemplate.
            ItemTemplate = TemplateFactory.GetMenuTemplate(Resources, MenuType.List);
        }

        
    }

    public class AnimListMenuModel : Velrivel.Models.MenuModel
    {
        public DataTemplate ItemTemplate { get; set; }
        public AnimListMenuModel(ResourceDictionary resources, INavigation navigation) : base(resources)
        {
            Init();
        }

        public AnimListMenuModel(ResourceDictionary resources, INavigation navigation, AppSection section) : base(resources, section)
        {
            Init();

        }

        public void Init()
        {
            // Same as ListMenuModel.Init, but with the AnimList menu type.
            ItemTemplate = TemplateFactory.GetMenuTemplate(Resources, MenuType.AnimList);
        }


    }
}
