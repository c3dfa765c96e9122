/*
 * Picks a data loader by section type and uses it to load data before a page is shown. Only the
 * two personal inbox types get a loader. Every other type gets none, so NeedsData returns false
 * for those sections.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Logic.Data;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Logic.Data
{

    public class DataLogic
        {
            IDataLogic _dataLogic;
            
            /// <summary>
            /// Start data logic afhankelijk van ContentType
            /// </summary>
            public DataLogic(AppSection section)
            {
                _dataLogic = GetDataLogic(section);
            }
            
            public bool NeedsData(AppSection section)
            {
                if (_dataLogic == null )
                    return false;

                // The section passed here goes to the loader and can differ from the section used
                // to choose it.
                return _dataLogic.NeedsData(section);
            }


            public async Task<Page> LoadData(Page pageToShow)
            {
                // This assumes a loader exists, which a true result from NeedsData guarantees.
                await _dataLogic.LoadDataAsync();
                
                // The page passed in is returned unchanged once loading finishes.
                return pageToShow;
            }

        private IDataLogic GetDataLogic(AppSection section)
        {
            switch (section.SectionType)
            {
                case MobileCMS_DTO.ContentType.PersonalInbox:
                    return new PersonalInboxDataLogic();
                case MobileCMS_DTO.ContentType.FixedPersonalInbox:
                    return new PersonalInboxDataLogic();
            }

            return null;
        }
    }
}
