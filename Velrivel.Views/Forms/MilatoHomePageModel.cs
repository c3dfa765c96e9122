/*
 * Binding model holding the section and an upper-cased button caption; the optional action runs
 * synchronously at the end of the constructor, after Section and ButtonText are set.
 */
using System;
using System.ComponentModel;
using MobileCMS_DTO.Objects;

namespace Velrivel.Forms
{
    public class MilatoHomePageModel : MainDataModel, INotifyPropertyChanged
    {
        Action _action;

        public event PropertyChangedEventHandler PropertyChanged;

        public AppSection Section { get; set; }

        public string ButtonText { get; set; }

        public MilatoHomePageModel(AppSection section, Action action)
        {
            Section = section;
            _action = action;
            ButtonText = "Bekijk mijn MilaTo profiel".ToUpper();

            if (_action != null)
                _action();
        }
    }
}
