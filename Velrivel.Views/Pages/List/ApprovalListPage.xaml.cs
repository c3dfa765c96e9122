/*
 * Page code-behind that loads its XAML, then gives the passed ContentItemsModel this page's
 * navigation and resources and makes it the page's Model and binding context.
 */
using Velrivel.Views.Base;
using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;
using System.Collections.Generic;
using Velrivel.Views.Models.Generic;

namespace Velrivel.Views.Pages.List
{
	public partial class ApprovalListPage : BaseContentPage
	{
        ContentItemsModel _approvalModel;
        public ApprovalListPage(AppSection section, ContentItemsModel model) : base(section, model)
        {
            // Runs first so Resources holds the XAML-declared resources before they are handed to
            // the model.
            InitializeComponent();
            _approvalModel = model;
            _approvalModel.NavbarInitMaxSize = false;
            _approvalModel.Navigation = Navigation;
            _approvalModel.Resources = Resources;
            Model = _approvalModel;
            BindingContext = _approvalModel;
        }

    }
}
