/*
 * Holds a form definition: an ordered list of elements plus naming, email routing and option
 * flags, on top of ContribContentObject.
 */
using MobileCMS_DTO.Objects;
using System.Collections.Generic;

namespace Velrivel.AppLogic.Objects
{
	public class CustomForm: ContribContentObject
	{
		public List<Element> Elements { get; set; }

		public string FormName { get; set; }
		public string FormTitle { get; set; }
		public string EmailFrom { get; set; }
		public string EmailTo { get; set; }
		public string EmailToSecond { get; set; }
		public string Data1 { get; set; }
		public string Data2 { get; set; }
		public string Data3 { get; set; }
		public bool SendConfirmation { get; set; }
		public bool NeedsSignature { get; set; }
		public bool SignupNewsletter { get; set; }

		/// <summary>
		/// Starts with an empty element list so elements can be added at once; all strings stay
		/// null and flags false.
		/// </summary>
		public CustomForm()
		{
			Elements = new List<Element>();
		}
		/// <summary>
		/// Sets only these four values; EmailToSecond and Data1 to Data3 remain null.
		/// </summary>
		public CustomForm(string formname, string formtitle, string emailfrom, string emailto)
		{
			Elements = new List<Element>();
			FormName = formname;
			FormTitle = formtitle;
			EmailFrom = emailfrom;
			EmailTo = emailto;
		}

	}
}
