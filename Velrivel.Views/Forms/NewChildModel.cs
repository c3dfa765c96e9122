using System;
using System.ComponentModel;
using MobileCMSServiceReference;

namespace Velrivel.Forms
{
	/// <summary>
	/// Holds the child being entered before login; the page stores it under "Student".
	/// </summary>
	public class NewChildModel : MainDataModel, INotifyPropertyChanged
	{
		Student _student = new Student();

		public NewChildModel()
		{
		}

		public Student Student
		{
			get { return _student; }
			set { _student = value; NotifyPropertyChanged("Student"); }
		}

		public event PropertyChangedEventHandler PropertyChanged;

		void NotifyPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
