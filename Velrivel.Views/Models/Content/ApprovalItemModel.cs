/*
 * Drives a review-and-approve screen for one content item. The screen is a carousel of views: a
 * loading placeholder comes first and is then replaced by an introduction, one PDF view per PDF
 * attachment, and a last view picked by the item's flags (a quiz, a completed notice or the
 * agreement step). AppearingAsync does the setup only once. For app-link items it first loads the
 * real item, then calls DesignApprovalContent, which builds the views and sends a read receipt.
 * The Back and Next commands move CarouselPosition through ContentViews. Passing the quiz appends
 * the agreement view. SendAgreementAsync uploads the signature bytes set by ShowSignature when a
 * signature is needed, then saves the approval and leaves the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Velrivel.Views.Models.Content
{
	/// <summary>
	/// Keeps the content item and section it was built with; both are replaced when the item is an
	/// app link that has to be loaded first.
	/// </summary>
	public class ApprovalItemModel : ContentItemsModel
	{
		/// <summary>
		/// Replaced by GetLinkItem with the loaded item, and set to null when that lookup returns
		/// nothing.
		/// </summary>
		private Velrivel.Views.Objects.ContentItem _content;

		private ContentViewItem _currentCarouselItem;

		private Microsoft.Maui.Controls.ContentView? _hybridWebViewContent;

		private System.Collections.ObjectModel.ObservableCollection<ContentViewItem>? _contentViews;

		/// <summary>
		/// Filled only on the quiz branch of DesignApprovalContent; MarkAnswerAsync and
		/// CheckQuestionnairyAsync assume it is set.
		/// </summary>
		private System.Collections.ObjectModel.ObservableCollection<Velrivel.Views.Objects.QuestionTopic>? _questionnairy;

		private string _title;

		private string _body;

		private string _agreementText;

		private string _agreementButtonText;

		private string _loadingViewsText;

		private string _completedText;

		private string _checkAnswersText;

		private string _signatureLabelText;

		private string _signatureButtonText;

		private bool _isNavigationControlVisible;

		private bool _isBackVisible;

		private bool _isNextVisible;

		private bool _isConsessionButtonActive;

		private bool _isSending;

		private bool _checkAnswersButtonVisible;

		private bool _signatureRequired;

		private bool _signedSignature;

		private bool _isRetreivingInformation;

		private Microsoft.Maui.Controls.HtmlWebViewSource? _webContent;

		private Microsoft.Maui.Controls.ImageSource? _signatureSource;

		/// <summary>
		/// Raw image bytes from ShowSignature; SendSignatureSecure uploads exactly these bytes.
		/// </summary>
		private byte[]? _signatureBytes;

		private Velrivel.AppLogic.Objects.Element? _signatureElement;

		/// <summary>
		/// Set by the constructor and, for app-link items, from the loaded item's SectionId.
		/// </summary>
		private MobileCMS_DTO.Objects.AppSection? _section { get; set; }

		public ContentViewItem CurrentCarouselItem
		{
			get
			{
				return _currentCarouselItem;
			}
			set
			{
				Set(ref _currentCarouselItem, value, "CurrentCarouselItem");
			}
		}

		public Microsoft.Maui.Controls.ContentView? HybridWebViewContent
		{
			get
			{
				return _hybridWebViewContent;
			}
			set
			{
				Set(ref _hybridWebViewContent, value, "HybridWebViewContent");
			}
		}

		public System.Collections.ObjectModel.ObservableCollection<ContentViewItem>? ContentViews
		{
			get
			{
				return _contentViews;
			}
			set
			{
				Set(ref _contentViews, value, "ContentViews");
			}
		}

		public System.Collections.ObjectModel.ObservableCollection<Velrivel.Views.Objects.QuestionTopic>? Questionnairy
		{
			get
			{
				return _questionnairy;
			}
			set
			{
				Set(ref _questionnairy, value, "Questionnairy");
			}
		}

		/// <summary>
		/// Each read of these command properties builds a new Command around an async delegate, so
		/// the binding does not wait for the work to finish.
		/// </summary>
		public Microsoft.Maui.Controls.Command AppearingCommand => new Microsoft.Maui.Controls.Command(async delegate()
		{
			await AppearingAsync();
		});

		public Microsoft.Maui.Controls.Command DisappearingCommand => new Microsoft.Maui.Controls.Command(async delegate()
		{
			await DisappearingAsync();
		});

		public Microsoft.Maui.Controls.Command BackCarouselCommand => new Microsoft.Maui.Controls.Command(async delegate()
		{
			await BackAsync();
		});

		public Microsoft.Maui.Controls.Command NextCarouselCommand => new Microsoft.Maui.Controls.Command(async delegate()
		{
			await NextAsync();
		});

		public Microsoft.Maui.Controls.Command AgreementCommand => new Microsoft.Maui.Controls.Command(async delegate()
		{
			await SendAgreementAsync();
		});

		public Microsoft.Maui.Controls.Command SignatureCommand => new Microsoft.Maui.Controls.Command(async delegate()
		{
			await SignatureAsync();
		});

		/// <summary>
		/// Typed as Command&lt;AnswerTopic?&gt; but exposed as Command; the command parameter is
		/// the answer that was tapped.
		/// </summary>
		public Microsoft.Maui.Controls.Command MarkAnswerCommand => new Microsoft.Maui.Controls.Command<Velrivel.Views.Objects.AnswerTopic?>(async delegate(Velrivel.Views.Objects.AnswerTopic obj)
		{
			await MarkAnswerAsync(obj);
		});

		public Microsoft.Maui.Controls.Command CheckQuestionnairyCommand => new Microsoft.Maui.Controls.Command(async delegate()
		{
			await CheckQuestionnairyAsync();
		});

		public string Title
		{
			get
			{
				return _title;
			}
			set
			{
				Set(ref _title, value, "Title");
			}
		}

		public string Body
		{
			get
			{
				return _body;
			}
			set
			{
				Set(ref _body, value, "Body");
			}
		}

		public string LoadingViewsText
		{
			get
			{
				return _loadingViewsText;
			}
			set
			{
				Set(ref _loadingViewsText, value, "LoadingViewsText");
			}
		}

		public string AgreementText
		{
			get
			{
				return _agreementText;
			}
			set
			{
				Set(ref _agreementText, value, "AgreementText");
			}
		}

		public string AgreementButtonText
		{
			get
			{
				return _agreementButtonText;
			}
			set
			{
				Set(ref _agreementButtonText, value, "AgreementButtonText");
			}
		}

		public string CompletedText
		{
			get
			{
				return _completedText;
			}
			set
			{
				Set(ref _completedText, value, "CompletedText");
			}
		}

		public string CheckAnswersText
		{
			get
			{
				return _checkAnswersText;
			}
			set
			{
				Set(ref _checkAnswersText, value, "CheckAnswersText");
			}
		}

		public string SignatureLabelText
		{
			get
			{
				return _signatureLabelText;
			}
			set
			{
				Set(ref _signatureLabelText, value, "SignatureLabelText");
			}
		}

		public string SignatureButtonText
		{
			get
			{
				return _signatureButtonText;
			}
			set
			{
				Set(ref _signatureButtonText, value, "SignatureButtonText");
			}
		}

		public bool IsNavigationControlVisible
		{
			get
			{
				return _isNavigationControlVisible;
			}
			set
			{
				Set(ref _isNavigationControlVisible, value, "IsNavigationControlVisible");
			}
		}

		public bool IsBackVisible
		{
			get
			{
				return _isBackVisible;
			}
			set
			{
				Set(ref _isBackVisible, value, "IsBackVisible");
			}
		}

		public bool IsNextVisible
		{
			get
			{
				return _isNextVisible;
			}
			set
			{
				Set(ref _isNextVisible, value, "IsNextVisible");
			}
		}

		public bool IsConsessionButtonActive
		{
			get
			{
				return _isConsessionButtonActive;
			}
			set
			{
				Set(ref _isConsessionButtonActive, value, "IsConsessionButtonActive");
			}
		}

		public bool IsSending
		{
			get
			{
				return _isSending;
			}
			set
			{
				Set(ref _isSending, value, "IsSending");
			}
		}

		public bool CheckAnswersButtonVisible
		{
			get
			{
				return _checkAnswersButtonVisible;
			}
			set
			{
				Set(ref _checkAnswersButtonVisible, value, "CheckAnswersButtonVisible");
			}
		}

		public bool SignatureRequired
		{
			get
			{
				return _signatureRequired;
			}
			set
			{
				Set(ref _signatureRequired, value, "SignatureRequired");
			}
		}

		public bool SignedSignature
		{
			get
			{
				return _signedSignature;
			}
			set
			{
				Set(ref _signedSignature, value, "SignedSignature");
			}
		}

		/// <summary>
		/// Index of the last carousel view, set to ContentViews.Count - 1; with an introduction,
		/// two PDFs and a completion view that is 3.
		/// </summary>
		public int MaxCarouselViews { get; set; }

		/// <summary>
		/// Has no change notification; the carousel follows CurrentCarouselItem, which is set every
		/// time this value moves.
		/// </summary>
		public int CarouselPosition { get; set; }

		/// <summary>
		/// Looked up in the translation table on every read.
		/// </summary>
		public string NextTitle => base.Translation["carousel_next"];

		public string BackTitle => base.Translation["carousel_back"];

		public bool IsRetreivingInformation
		{
			get
			{
				return _isRetreivingInformation;
			}
			set
			{
				Set(ref _isRetreivingInformation, value, "IsRetreivingInformation");
			}
		}

		public Microsoft.Maui.Controls.HtmlWebViewSource? WebContent
		{
			get
			{
				return _webContent;
			}
			set
			{
				Set(ref _webContent, value, "WebContent");
			}
		}

		public Microsoft.Maui.Controls.ImageSource? SignatureSource
		{
			get
			{
				return _signatureSource;
			}
			set
			{
				Set(ref _signatureSource, value, "SignatureSource");
			}
		}

		public byte[]? SignatureBytes
		{
			get
			{
				return _signatureBytes;
			}
			set
			{
				Set(ref _signatureBytes, value, "SignatureBytes");
			}
		}

		public Velrivel.AppLogic.Objects.Element? SignatureElement
		{
			get
			{
				return _signatureElement;
			}
			set
			{
				Set(ref _signatureElement, value, "SignatureElement");
			}
		}

		/// <summary>
		/// The section goes both to the base model and to the local _section.
		/// </summary>
		public ApprovalItemModel(Velrivel.Views.Objects.ContentItem content, MobileCMS_DTO.Objects.AppSection section)
			: base(section)
		{
			_content = content;
			_section = section;
		}

		/// <summary>
		/// Turns rotation back on after AppearingAsync turned it off.
		/// </summary>
		private async System.Threading.Tasks.Task DisappearingAsync()
		{
			Microsoft.Maui.Controls.DependencyService.Get<Velrivel.Views.Helper.Interfaces.IDeviceOrientationService>().EnableRotation();
		}

		/// <summary>
		/// Guarded by RunOnce, so returning to the page does not rebuild the carousel or send
		/// another read receipt.
		/// </summary>
		private async System.Threading.Tasks.Task AppearingAsync()
		{
			if (!base.RunOnce)
			{
				Microsoft.Maui.Controls.DependencyService.Get<Velrivel.Views.Helper.Interfaces.IDeviceOrientationService>().DisableRotation();
				LoadingViewsText = string.Format(base.Translation["approval_retreive_information"], _content.Title);
				SignatureButtonText = "";
				IsBackVisible = IsNavigationControlVisible;
				// Until DesignApprovalContent swaps the whole collection, the carousel holds only
				// this loading placeholder.
				ContentViews = new System.Collections.ObjectModel.ObservableCollection<ContentViewItem>();
				IsRetreivingInformation = true;
				ContentViews.Add(new ContentViewItem
				{
					ViewableContentItem = new Velrivel.Views.Pages.Conservative.LoadingView()
				});
				CheckAnswersText = base.Translation["approval_check_questionnairy_text"];
				// For app links, GetLinkItem returns as soon as the loader call does, and the
				// views are built later from the loader callback on the main thread.
				if (_content.IsAppLinkItem)
				{
					LoadingViewsText = string.Format(base.Translation["approval_retreive_information_short"]);
					await GetLinkItem();
				}
				else
				{
					await DesignApprovalContent();
				}
				base.RunOnce = true;
			}
		}

		/// <summary>
		/// Returns false at once, without calling the service, when the stored client id is 0.
		/// Otherwise it turns the event-based WCF call into a Task. The result is true only when
		/// the reply has neither an error nor a null result.
		/// </summary>
		public System.Threading.Tasks.Task<bool> MarkAsSeen()
		{
			int clientId = Velrivel.AppLogic.Base.App.LocalData.GetInt(Velrivel.AppLogic.Base.LocalData.SINGLELOGIN_CLIENTID);
			if (clientId == 0)
			{
				return Task.FromResult(false);
			}
			MobileCMSServiceReference.MobileCMSServiceClient wcf = Velrivel.AppLogic.WcfClient.Get();
			MobileCMSServiceReference.SaveContentReadReceiptRequest req = new MobileCMSServiceReference.SaveContentReadReceiptRequest
			{
				AppId = Velrivel.Core.PCL.DataHelper.GetAppConfig().AppId,
				ContentId = _content.DataId,
				DeviceId = Velrivel.Views.Interfaces.Interface.DeviceInfo.DeviceId,
				UserAccountId = clientId
			};
			TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
			Task.Run(delegate
			{
				// The handler is attached before the call starts, so a fast reply cannot fire
				// before anyone listens.
				wcf.SaveContentReadReceiptCompleted += delegate(object? s, MobileCMSServiceReference.SaveContentReadReceiptCompletedEventArgs e)
				{
					if (Velrivel.AppLogic.WcfClient.HasError(e.Error) || Velrivel.AppLogic.WcfClient.HasNullResult(e.Result))
					{
						tcs.SetResult(false);
					}
					else
					{
						tcs.SetResult(true);
					}
				};
				wcf.SaveContentReadReceiptAsync(req);
			});
			return tcs.Task;
		}

		/// <summary>
		/// Sets RunOnce first, so an Appearing event during the awaits below does not start a
		/// second build.
		/// </summary>
		private async System.Threading.Tasks.Task DesignApprovalContent()
		{
			base.RunOnce = true;
			// This happens when an app-link lookup returned no item; the loading view stays and
			// shows the error text.
			if (_content == null)
			{
				IsRetreivingInformation = false;
				LoadingViewsText = base.Translation["generic_wrong_try_again"];
			}
			else
			{
				Title = _content.Title;
				Microsoft.Maui.Controls.HtmlWebViewSource webSource = new Microsoft.Maui.Controls.HtmlWebViewSource();
				string fontface = GenericResources.GetBodyFont();
				string bodyHtml = _content.Body;
				string fontFaceDec = "";
				// Percentage for the web view's font size; a value of zero or below, such as a
				// missing setting, becomes 100.
				int proc = Velrivel.AppLogic.Base.App.Logic.GetIntValue("WebviewFontPercentage");
				if (proc <= 0)
				{
					proc = 100;
				}
				if (Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.Android)
				{
					webSource.BaseUrl = "file:///android_asset/";
					string[] splitFontFacePlatform = fontface.Split('#');
					if (splitFontFacePlatform.Length > 1)
					{
						fontface = splitFontFacePlatform[1];
					}
					fontFaceDec = "@font-face {font-family: " + fontface + ";src: url(\"file:///android_asset/" + splitFontFacePlatform[0] + "\")}";
				}
				// The font declaration is empty on other platforms, so only Android gets the
				// @font-face rule.
				WebContent = new Microsoft.Maui.Controls.HtmlWebViewSource
				{
					Html = BaseHtmlTemplate.GetBaseContentTemplate(CSS.Get(proc), bodyHtml, fontface, proc, fontFaceDec)
				};
				HybridWebViewContent = new Velrivel.Views.Pages.ContentViews.WebViewHandlerView(WebContent, true);
				System.Collections.ObjectModel.ObservableCollection<ContentViewItem> approvalViews = new System.Collections.ObjectModel.ObservableCollection<ContentViewItem>();
				Velrivel.Views.Pages.Conservative.IntroductionView introductionView = new Velrivel.Views.Pages.Conservative.IntroductionView();
				approvalViews.Add(new ContentViewItem
				{
					ViewableContentItem = introductionView
				});
				// A connection is treated as a PDF when it is a Document and its Description
				// contains ".pdf" in any letter case; the Description is also the source given to
				// PdfView.
				foreach (MobileCMS_DTO.ContribConnection item in _content.Object.ContribConnections)
				{
					if (item.ContentType == MobileCMS_DTO.ContentType.Document && item.Description.Contains(".pdf", System.StringComparison.CurrentCultureIgnoreCase))
					{
						approvalViews.Add(new ContentViewItem
						{
							ViewableContentItem = new Velrivel.Views.Pages.Conservative.PdfView(item.Description, new Velrivel.Views.Models.Content.WebView.WebViewBaseModel())
						});
					}
				}
				// Only one last view is picked. Bool5 set without Bool1 gives the quiz, Bool1
				// gives the completed notice, and anything else gives the agreement view. For
				// example, Bool5 and Bool1 both set give the completed notice.
				if (_content.Bool5 && !_content.Bool1)
				{
					approvalViews.Add(new ContentViewItem
					{
						ViewableContentItem = new Velrivel.Views.Pages.Conservative.QuestionairyView()
					});
					CheckAnswersButtonVisible = true;
					Questionnairy = new System.Collections.ObjectModel.ObservableCollection<Velrivel.Views.Objects.QuestionTopic>();
					MobileCMSServiceReference.Question[]? questions = await Velrivel.Views.Data.Loader.ContentItemLoader.GetQuestions(_content.Object.ContentId);
					// Questions are numbered from 1001 upward. Each answer stores its question's
					// number in LocalParentId, which MarkAnswerAsync uses to find the other
					// answers of the same question.
					int i = 1001;
					foreach (MobileCMSServiceReference.Question question in questions)
					{
						Velrivel.Views.Objects.QuestionTopic questionTopic = new Velrivel.Views.Objects.QuestionTopic
						{
							QuestionText = question.QuestionText,
							LocalId = i
						};
						System.Collections.ObjectModel.ObservableCollection<Velrivel.Views.Objects.AnswerTopic> answers = new System.Collections.ObjectModel.ObservableCollection<Velrivel.Views.Objects.AnswerTopic>();
						foreach (MobileCMSServiceReference.Answer answer in question.Answers)
						{
							Velrivel.Views.Objects.AnswerTopic answerTopic = new Velrivel.Views.Objects.AnswerTopic
							{
								AnswerText = answer.Text,
								IsCorrect = answer.IsCorrect,
								Checkmarked = false,
								LocalParentId = i
							};
							answers.Add(answerTopic);
						}
						questionTopic.Answers = answers;
						Questionnairy.Add(questionTopic);
						i++;
					}
				}
				else if (_content.Bool1)
				{
					CompletedText = base.Translation["approval_completed_signing"];
					approvalViews.Add(new ContentViewItem
					{
						ViewableContentItem = new Velrivel.Views.Pages.Conservative.CompletedView()
					});
				}
				else
				{
					await PrepareCompletionView();
					approvalViews.Add(new ContentViewItem
					{
						ViewableContentItem = new Velrivel.Views.Pages.Conservative.CompletionView()
					});
				}
				// The boolean result is ignored, but the receipt call is awaited before the views
				// change.
				await MarkAsSeen();
				await System.Threading.Tasks.Task.Delay(1000);
				IsNextVisible = true;
				// The collection is replaced as a whole only here, so the loading placeholder
				// stays through the question fetch, the receipt and the one-second pause.
				ContentViews = approvalViews;
				IsRetreivingInformation = false;
				MaxCarouselViews = ContentViews.Count - 1;
			}
		}

		/// <summary>
		/// Fills the agreement view. Val2 is used when not empty, otherwise a default text. Val1
		/// becomes the button text with no fallback. Bool6 decides whether a signature is needed.
		/// </summary>
		private async System.Threading.Tasks.Task PrepareCompletionView()
		{
			AgreementText = ((!string.IsNullOrEmpty(_content.Val2)) ? _content.Val2 : base.Translation["approval_almost_done"]);
			AgreementButtonText = _content.Val1;
			IsConsessionButtonActive = true;
			SignatureRequired = _content.Bool6;
			SignatureLabelText = ((!string.IsNullOrEmpty(_content.Val5)) ? _content.Val5 : base.Translation["approval_signature_required"]);
			// Resets the signed flag so that SendAgreementAsync asks for a new signature whenever
			// one is required.
			if (SignatureRequired)
			{
				SignedSignature = false;
			}
		}

		/// <summary>
		/// Keeps the element's bytes for upload and shows them as an image. The FromStream factory
		/// opens a new MemoryStream over the same array each time the image loads.
		/// </summary>
		public void ShowSignature(Velrivel.AppLogic.Objects.Element element)
		{
			SignatureSource = Microsoft.Maui.Controls.ImageSource.FromStream(() => new System.IO.MemoryStream(element.Data));
			SignatureBytes = element.Data;
			if (SignatureSource != null)
			{
				SignedSignature = true;
			}
		}

		/// <summary>
		/// Makes each question single-choice. It clears every answer of the tapped answer's
		/// question and then flips the tapped one. When the tapped answer is in that list it was
		/// just cleared, so the flip always leaves it checked.
		/// </summary>
		private async System.Threading.Tasks.Task MarkAnswerAsync(Velrivel.Views.Objects.AnswerTopic answer)
		{
			if (answer != null)
			{
				foreach (Velrivel.Views.Objects.AnswerTopic x in System.Linq.Enumerable.FirstOrDefault(Questionnairy, (Velrivel.Views.Objects.QuestionTopic x) => x.LocalId == answer.LocalParentId).Answers)
				{
					x.Checkmarked = false;
				}
				answer.Checkmarked = !answer.Checkmarked;
				// Raises a change for the whole collection so that bound lists redraw the new
				// checkmarks.
				OnPropertyChanged("Questionnairy");
			}
		}

		/// <summary>
		/// Counts the correct answers that are checked across all questions and passes only when
		/// that count equals the number of questions. For example, with three questions of one
		/// correct answer each and two answered correctly, the count is 2 against 3 and the failure
		/// alert is shown.
		/// </summary>
		private async System.Threading.Tasks.Task CheckQuestionnairyAsync()
		{
			int checkCount = Questionnairy.Count();
			int checkedCount = 0;
			foreach (Velrivel.Views.Objects.QuestionTopic question in Questionnairy)
			{
				foreach (Velrivel.Views.Objects.AnswerTopic answer in question.Answers)
				{
					if (answer.IsCorrect && answer.IsCorrect == answer.Checkmarked)
					{
						checkedCount++;
					}
				}
			}
			bool checkCountEqualsCheckedCount = false;
			if (checkedCount == checkCount)
			{
				checkCountEqualsCheckedCount = true;
			}
			if (!checkCountEqualsCheckedCount)
			{
				await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(base.Translation["approval_questionnairy_failed"], base.Translation["approval_questionnairy_failed_text"], base.Translation["generic_ok"]);
				return;
			}
			// On success it hides the check button, fills the agreement texts, adds the agreement
			// view at the end, updates the last index and moves the carousel one step forward.
			CheckAnswersButtonVisible = false;
			await PrepareCompletionView();
			ContentViews.Add(new ContentViewItem
			{
				ViewableContentItem = new Velrivel.Views.Pages.Conservative.CompletionView()
			});
			MaxCarouselViews = ContentViews.Count - 1;
			CarouselPosition++;
			CurrentCarouselItem = ContentViews[CarouselPosition];
			await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(base.Translation["approval_questionnairy_success"], base.Translation["approval_questionnairy_success_text"], base.Translation["generic_ok"]);
		}

		/// <summary>
		/// Asks the loader for this item's DataId. The callback takes the first item returned,
		/// replaces _content and _section, and builds the views on the main thread. An empty or
		/// mistyped list leaves _content null, so the error text is shown.
		/// </summary>
		private async System.Threading.Tasks.Task GetLinkItem()
		{
			int[] itemIds = null;
			if (_content != null && _content.IsAppLinkItem)
			{
				itemIds = new int[1] { _content.DataId };
			}
			await Velrivel.Views.Data.Loader.ContentItemLoader.GetContentItemsOfBranchAsync(null, Section, delegate(System.Collections.IList? list)
			{
				List<Velrivel.Views.Objects.ContentItem> contentItems = list as List<Velrivel.Views.Objects.ContentItem>;
				_content = contentItems?.FirstOrDefault();
				if (_content != null)
				{
					_section = Velrivel.AppLogic.Base.App.Logic.GetSection(_content.SectionId);
				}
				Microsoft.Maui.Controls.Device.BeginInvokeOnMainThread(async delegate
				{
					await DesignApprovalContent();
				});
			}, itemIds);
		}

		/// <summary>
		/// Steps run in order: internet check, signature check, disable the button and show
		/// sending, upload the signature if needed, then save the approval. Every failure path
		/// turns the button back on and clears IsSending so the user can try again.
		/// </summary>
		private async System.Threading.Tasks.Task SendAgreementAsync()
		{
			if (Microsoft.Maui.Networking.Connectivity.NetworkAccess != Microsoft.Maui.Networking.NetworkAccess.Internet)
			{
				await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert("", base.Translation["NoConnection_TryAgain"], base.Translation["generic_ok"]);
			}
			else
			{
				try
				{
					if (SignatureRequired && !SignedSignature)
					{
						await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(base.Translation["approval_error_attention"], base.Translation["approval_error_no_signature"], base.Translation["generic_ok"]);
						return;
					}
					IsConsessionButtonActive = false;
					IsSending = true;
					string signaturePath = string.Empty;
					if (SignatureRequired)
					{
						string? signaturePathResult = await SendSignatureSecure();
						signaturePath = signaturePathResult;
						// A null or empty file name from the upload counts as failure, and the
						// approval is not sent.
						if (string.IsNullOrEmpty(signaturePath))
						{
							IsConsessionButtonActive = true;
							IsSending = false;
							await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(base.Translation["approval_error_attention"], base.Translation["approval_error_send_signature"], base.Translation["generic_ok"]);
							return;
						}
					}
					if (!(await ProcessConcession(signaturePath)))
					{
						IsSending = false;
						IsConsessionButtonActive = true;
						await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(base.Translation["generic_error"], base.Translation["approval_error"], base.Translation["generic_ok"]);
					}
					else
					{
						// Looks for an approval list page on the stack and calls Reinstate(false)
						// on its model before this page is removed.
						Microsoft.Maui.Controls.Page? approvalListPage = Navigation.NavigationStack.FirstOrDefault((Microsoft.Maui.Controls.Page p) => p is Velrivel.Views.Pages.List.ApprovalListPage);
						if (approvalListPage != null)
						{
							await (approvalListPage.BindingContext as ApprovalListItemsModel).Reinstate(false);
						}
						// Removes the topmost page in the navigation stack.
						Microsoft.Maui.Controls.Page currentPage = Navigation.NavigationStack.LastOrDefault();
						if (Navigation.NavigationStack.Contains(currentPage))
						{
							Navigation.RemovePage(currentPage);
						}
					}
				}
				catch (System.Exception)
				{
					IsConsessionButtonActive = true;
					IsSending = false;
					await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(base.Translation["generic_error"], base.Translation["approval_error"], base.Translation["generic_ok"]);
				}
			}
		}

		/// <summary>
		/// Uploads SignatureBytes as a PNG under a new GUID name. The task gives the stored
		/// FileName, or null when the reply has an error or a null result.
		/// </summary>
		private System.Threading.Tasks.Task<string?> SendSignatureSecure()
		{
			MobileCMSServiceReference.MobileCMSServiceClient wcf = Velrivel.AppLogic.WcfClient.Get();
			MobileCMSServiceReference.UploadBlobRequest request = new MobileCMSServiceReference.UploadBlobRequest
			{
				AppId = Velrivel.AppLogic.Base.App.I.Config.AppId,
				BranchId = Velrivel.AppLogic.Base.App.BranchData.GetSelectedBranchIdInt(),
				MimeType = "image/png",
				Name = Guid.NewGuid().ToString(),
				Blob = SignatureBytes,
				ContentType = 35
			};
			TaskCompletionSource<string?> tcs = new TaskCompletionSource<string?>();
			Task.Run(delegate
			{
				wcf.UploadBlobSecureCompleted += delegate(object? s, MobileCMSServiceReference.UploadBlobSecureCompletedEventArgs e)
				{
					if (Velrivel.AppLogic.WcfClient.HasError(e.Error) || Velrivel.AppLogic.WcfClient.HasNullResult(e.Result))
					{
						tcs.SetResult(null);
					}
					else
					{
						tcs.SetResult(e.Result.FileName);
					}
				};
				wcf.UploadBlobSecureAsync(request);
			});
			return tcs.Task;
		}

		/// <summary>
		/// Saves the approval for the content. BranchId falls back to the default int when no
		/// branch is selected, and SignaturePath is sent only when a signature is required. The
		/// task gives true only for a reply with no error and a non-null result.
		/// </summary>
		private System.Threading.Tasks.Task<bool> ProcessConcession(string? signaturePath = null)
		{
			MobileCMSServiceReference.MobileCMSServiceClient wcf = Velrivel.AppLogic.WcfClient.Get();
			MobileCMSServiceReference.SaveContentApprovalRequest request = new MobileCMSServiceReference.SaveContentApprovalRequest
			{
				AppId = Velrivel.AppLogic.Base.App.I.Config.AppId,
				BranchId = Velrivel.AppLogic.Base.App.BranchData.GetSelectedBranchIdInt().GetValueOrDefault(),
				DeviceId = Velrivel.AppLogic.Base.App.LocalData.GetStringWithoutPrefix(Velrivel.AppLogic.Base.LocalData.DEVICEID),
				UserAccountId = Velrivel.Core.PCL.UserData.GetInt("singlelogin_clientid", 0),
				ContentId = _content.Object.ContentId
			};
			if (SignatureRequired)
			{
				request.SignaturePath = signaturePath;
			}
			TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
			Task.Run(delegate
			{
				wcf.SaveContentApprovalCompleted += delegate(object? s, MobileCMSServiceReference.SaveContentApprovalCompletedEventArgs e)
				{
					if (Velrivel.AppLogic.WcfClient.HasError(e.Error) || Velrivel.AppLogic.WcfClient.HasNullResult(e.Result))
					{
						tcs.SetResult(false);
					}
					else
					{
						tcs.SetResult(true);
					}
				};
				wcf.SaveContentApprovalAsync(request);
			});
			return tcs.Task;
		}

		/// <summary>
		/// Moves one view back and always shows Next again; Back is hidden once the first view,
		/// index 0, is reached.
		/// </summary>
		private async System.Threading.Tasks.Task BackAsync()
		{
			CarouselPosition--;
			CurrentCarouselItem = ContentViews[CarouselPosition];
			IsNextVisible = true;
			if (CarouselPosition == 0)
			{
				IsBackVisible = false;
			}
		}

		/// <summary>
		/// Moves one view forward and shows Back. Next is hidden on reaching MaxCarouselViews; with
		/// four views, going from 2 to 3 hides it.
		/// </summary>
		private async System.Threading.Tasks.Task NextAsync()
		{
			CarouselPosition++;
			CurrentCarouselItem = ContentViews[CarouselPosition];
			IsBackVisible = true;
			IsNextVisible = true;
			if (CarouselPosition == MaxCarouselViews || CarouselPosition == 0)
			{
				IsNextVisible = false;
			}
		}

		/// <summary>
		/// Opens AutographPage as a modal page with a new AutographModel for the base Section.
		/// </summary>
		private async System.Threading.Tasks.Task SignatureAsync()
		{
			await Navigation.PushModalAsync(new Velrivel.Views.Pages.Generic.AutographPage(Section, new AutographModel(Section)));
		}
	}
	/// <summary>
	/// Wraps one ContentView so the carousel can bind to a list of items and CurrentCarouselItem
	/// can pick one of them.
	/// </summary>
	public class ContentViewItem
	{
		public Microsoft.Maui.Controls.ContentView ViewableContentItem { get; set; }

		public ContentViewItem()
		{
		}
	}
}
