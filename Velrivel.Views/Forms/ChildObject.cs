/*
 * Plain holder pairing a child's name with a birth date.
 */
using System;

namespace Velrivel.Forms
{
	public class ChildObject
	{
		public string childName;
		public DateTime birthDay;

		public ChildObject()
		{
		}

	}
}
