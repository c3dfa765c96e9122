/*
 * Content page that passes its section and a new PersonalInboxPersonalInformationModel built from
 * that section to the base page, then loads its XAML.
 */
using Velrivel.Views.Models.Content;
using Velrivel.Views.Base;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.PersonalInbox
{
    public partial class PersonalInboxPersonalInformation : BaseContentPage
    {
        public PersonalInboxPersonalInformation(AppSection section) : base(section, new PersonalInboxPersonalInformationModel(section))
        {
            InitializeComponent();
        }
    }
}
