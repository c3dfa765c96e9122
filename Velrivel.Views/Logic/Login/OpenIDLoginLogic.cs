/*
 * Login strategy based on OpenID: it supplies the login page and its model and decides whether a
 * section must be gated. A user counts as logged in only when a single-login client id is stored
 * locally and LoginLoader confirms the login.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Models.Login;
using Velrivel.Views.Pages.Generic;
using MobileCMS_DTO.Objects;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Logic.Login
{
    public class OpenIDLoginLogic : ILoginLogic
    {
        private readonly AppSection section;
        private readonly bool forceLogin;

        public OpenIDLoginLogic(AppSection section, bool forceLogin = false)
        {
            this.section = section;
            this.forceLogin = forceLogin;
        }


        public Page GetLoginPage(AppSection section, LoginModel model)
        {
            return new OpenIdLoginPage(model);
        }

        public LoginModel GetModel(AppSection section, Page page)
        {
            return new OpenIDLoginModel(section, page);
        }

        /// <summary>
        /// A stored client id of 0 means not logged in, returned without contacting LoginLoader;
        /// otherwise validation runs on the thread pool and the caller waits for its result.
        /// </summary>
        public bool IsLoggedIn(AppSection section)
        {
            if (App.LocalData.GetInt(LocalData.SINGLELOGIN_CLIENTID) == 0)
            {
                return false;
            }

            return Task.Run(() => LoginLoader.ValidateLoginAsync()).Result;
        }

        public bool NeedsLogin(AppSection section, bool isFirstPage)
        {
            // Agenda, speakers, stands and exhibitors sections always need login, and other
            // sections only when LoginRequired is set; IsLoggedIn is evaluated only for these,
            // because && short-circuits.
            return (section.SectionType == MobileCMS_DTO.Enums.eAppSection.AGENDA || section.SectionType == MobileCMS_DTO.Enums.eAppSection.SPEAKERS 
                                    || section.SectionType == MobileCMS_DTO.Enums.eAppSection.STANDS || section.SectionType == MobileCMS_DTO.Enums.eAppSection.EXHIBITORS
                                    || section.LoginRequired ) && !IsLoggedIn(section);
        }
    }
}
