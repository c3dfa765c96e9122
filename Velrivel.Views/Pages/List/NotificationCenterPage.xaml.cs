/*
 * Builds a notification list page around the given model, turning off the model's maximum navbar
 * sizing and handing it this page's navigation before binding the page to it.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.List;

public partial class NotificationCenterPage {
    private NotificationCenterListItemsModel _notificationModel;
    
    public NotificationCenterPage(AppSection section, NotificationCenterListItemsModel model) : base(section) {
        InitializeComponent();
        this._notificationModel = model;
        this._notificationModel.NavbarInitMaxSize = false;
        this._notificationModel.Navigation = this.Navigation;
        this.Model = this._notificationModel;
        // Set last, so bindings first read the model after it is configured.
        this.BindingContext = this._notificationModel;
    }
}
