/*
 * Equality comparers for Distinct and similar set operations. Students count as equal by ID and
 * categories by ContribId, and each hashes the same key, so equal items share a hash.
 */
using System;
using System.Collections.Generic;
using MobileCMS_DTO;
using Velrivel.Views.Models.Content;

namespace Velrivel.Core.PCL
{
	class StudentComparer : IEqualityComparer<UsersGroupsModel.StudentObject>
	{
		public bool Equals(UsersGroupsModel.StudentObject x, UsersGroupsModel.StudentObject y)
		{
			// Both arguments must be non-null.
			return x.ID.Equals(y.ID);
		}

		public int GetHashCode(UsersGroupsModel.StudentObject obj)
		{
			return obj.ID.GetHashCode();
		}
	}

	class GroupComparer : IEqualityComparer<MobileCMS_DTO.GenericObjects.Category>
	{
		public bool Equals(MobileCMS_DTO.GenericObjects.Category x, MobileCMS_DTO.GenericObjects.Category y)
		{
			return x.ContribId.Equals(y.ContribId);
		}

		public int GetHashCode(MobileCMS_DTO.GenericObjects.Category obj)
		{
			return obj.ContribId.GetHashCode();
		}
	}
}
