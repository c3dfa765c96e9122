/*
 * Holds the app section and resource dictionary passed to its constructor for the webshop cart; it
 * adds no behavior beyond what BaseModel provides.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Models;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Custom.PrisatorWebshop
{
    public class CartModel : BaseModel
    {
        public AppSection _section;

        public ResourceDictionary Resources { get; set; }

        public CartModel(AppSection section, ResourceDictionary resources)
        {
            _section = section;
            Resources = resources;
        }
    }
}
