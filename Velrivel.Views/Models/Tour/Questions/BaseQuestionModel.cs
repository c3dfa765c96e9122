/*
 * Abstract view model for one tour step, kept as a dictionary entry keyed by the step's Identifier
 * in the tour's saved answers. The static factory picks a concrete subclass from the step type.
 * The constructor stores the step and tour id and then loads any saved answer through the
 * subclass's LoadInputValue. Saving writes InputValue back into the same dictionary.
 * UnlockQuestion returns to the overview page so its QR scanner can reveal a hidden step.
 */
using System;
using System.Collections.Generic;
using MobileCMS_DTO.Objects;
using System.Linq;
using Velrivel.AppLogic.Base;
using Velrivel.Forms.Interfaces;
using Velrivel.Views.Pages.Tour;
using MobileCMSServiceReference;
using Velrivel.Views.Data.Loader;
using Microsoft.Maui.Controls;
using Velrivel.Views.Helper;

namespace Velrivel.Views.Models.Tour.Questions
{
    public abstract class BaseQuestionModel : ContentItemsModel
    {
        public string Title { get { return Step.Title; } }
        public string Description { get { return Step.Description; } }
        public string Location { get { return Step.QRCodeHintText; } }
        /// <summary>
        /// The URL is built from the blob base URL, the app id folder, "Tour/" and the step's Image
        /// file name.
        /// </summary>
        public ImageSource Image { get { return ImageSource.FromUri(new Uri($"{ContainerFileHelper.BlobBaseUrl}app_{App.I.Config.AppId}/Tour/{Step.Image}")); } }
        public ImageSource ScanImage { get { return Velrivel.Views.Data.Loader.ImageLoader.GetSvgImage("tour", "QRscan-circle", Color1); } }
        /// <summary>
        /// Answers show when the step is not hidden by QR, or when its Identifier is already in
        /// this tour's discovered list. That list is reloaded on every read.
        /// </summary>
        public bool ShowAnswers { get { return !Step.HiddenByQR || TourDataLoader.LoadDiscoveredQuestions(TourId).Contains(Step.Identifier); } }
        public virtual string SaveButtonText { get { return Translation["generic_save"]; } }

        public TourStep Step { get; }
        /// <summary>
        /// Each read inflates a fresh view from the subclass template, so repeated bindings get
        /// separate instances.
        /// </summary>
        public View QuestionView { get { return GetQuestionTemplate().CreateContent() as View; } }
        public string TourId { get; }

        public Command SaveCommand
        {
            get
            {
                // The alert is raised before the answer is stored, and the page is popped last.
                return new Command(() =>
                {
                    DependencyService.Get<IMessage>().Alert(Translation["answer_saved"]);
                    Save();
                    Navigation.PopAsync();
                });
            }
        }

        public Command UnlockQuestion
        {
            get
            {
                return new Command(async () =>
                {
                    // The first OverviewPage in the stack is used. If there is none, the command
                    // does nothing.
                    var overview = Navigation.NavigationStack.FirstOrDefault(x => x is OverviewPage) as OverviewPage;
                    if(overview != null)
                    {
                        // Pages are popped one at a time without animation until the overview is
                        // on top, and only then is the scanner started.
                        while(Navigation.NavigationStack.Last() != overview)
                            await Navigation.PopAsync(false);

                        if (overview.overviewModel != null)
                            overview.overviewModel.QRScannerCommand.Execute(null);
                    }
                });
            }
        }

        public BaseQuestionModel(AppSection section, TourStep step, string tourId) : base(section)
        {
            this.Step = step;
            this.TourId = tourId;
            // Load runs inside the base constructor, so a subclass's LoadInputValue executes
            // before that subclass's own constructor body.
            Load();
        }

        public static BaseQuestionModel ModelForQuestion(AppSection section, TourStep step, string tourId)
        {
            BaseQuestionModel model;
            switch (step.StepType)
            {
                case TourStepType.Open:
                    model = new Open(section, step, tourId);
                    break;
                case TourStepType.Radio:
                    model = new Radio(section, step, tourId);
                    break;
                case TourStepType.Info:
                    model = new Info(section, step, tourId);
                    break;
                // Step types other than Open, Radio and Info yield null, and callers must handle
                // that.
                default:
                    model = null;
                    break;
            }
            if (model != null)
                model.Resources = App.I.Resources;
            return model;
        }
        public abstract string InputValue { get; }
        public abstract Microsoft.Maui.Controls.DataTemplate GetQuestionTemplate();
        protected void Save()
        {
            Dictionary<string, string> answers = TourDataLoader.LoadAnswers(TourId);
            // The indexer adds a new entry or overwrites an earlier answer for this step. The
            // other steps' answers are kept.
            answers[Step.Identifier] = InputValue;
            TourDataLoader.SaveAnswers(TourId, answers);
        }

        protected void Load()
        {
            Dictionary<string, string> currentAnswers = TourDataLoader.LoadAnswers(TourId);
            // Without a saved entry, LoadInputValue is not called and the subclass keeps its
            // defaults.
            if (currentAnswers.ContainsKey(Step.Identifier))
            {
                LoadInputValue(currentAnswers[Step.Identifier]);
            }
        }

        protected abstract void LoadInputValue(string inputValue);
    }
}
