/*
 * Plain data holders: an account with name, image and link, plus a named group of accounts.
 */
using System;
using System.Collections.Generic;

namespace Velrivel.Forms
{
	public class UserAccount
	{

		public string FunctionName{get;set;}
		public string Name { get; set; }

		public string ProfileImage { get; set; }

		public Uri Url { get; set; }


	}

	public class GroupedList
	{
		public string FunctionName { get; set;    }

		/// <summary>
		/// Starts null; a caller must assign a list before adding accounts.
		/// </summary>
		public List<UserAccount> user{get;set;}

	}
}
