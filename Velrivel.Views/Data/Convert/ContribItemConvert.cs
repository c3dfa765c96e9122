/*
 * Deserializes each content-service entry's payload into a typed object with ObjectSerializer,
 * then copies the entry's Id onto that object's ContribId property by reflection. SerializeObjects
 * picks the target type from the first entry's Type and passes the whole list to ConvertList.
 * ConvertToContentItems then maps Category results to list entries. GetBaseType and GetProperty
 * are the reflection helpers ConvertList relies on.
 */
using Velrivel.Core.PCL.Serializer;
using MobileCMS_DTO;
using MobileCMS_DTO.GenericObjects;
using MobileCMS_DTO.GymObjects;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Velrivel.Views.Data.Convert
{
    public class ContribItemConvert
    {
        /// <summary>
        /// A null list returns null. An empty list, or a first Type that matches no case, returns
        /// an empty Category list.
        /// </summary>
        public static IList SerializeObjects(List<MobileCMSServiceReference.ContribContent> items)
        {
            if (items == null)
                return null;

            if (items.Count > 0)
            {
                // Only the first entry's Type is read, so every entry is converted as that one
                // type.
                MobileCMSServiceReference.ContribContent c = items.First();

                GenericObjectTypes type = (GenericObjectTypes)c.Type;
                switch (type)
                {
                    case GenericObjectTypes.AddressLocalityCity:
                        return ConvertList<MobileCMS_DTO.GenericObjects.Category>(items);
                    case GenericObjectTypes.AddressStreetStreet:
                        return ConvertList<MobileCMS_DTO.GenericObjects.Category>(items);
                    case GenericObjectTypes.AddressLocalityMunicipality:
                        return ConvertList<MobileCMS_DTO.GenericObjects.Category>(items);
                    case GenericObjectTypes.GymTraining:
                        return ConvertList<MobileCMS_DTO.GymObjects.GymTraining>(items);
                    case GenericObjectTypes.Location:
                        return ConvertList<Branch>(items);
                    case GenericObjectTypes.GymTrainingType:
                        return ConvertList<MobileCMS_DTO.GenericObjects.Category>(items);
                    case GenericObjectTypes.DirectoryGroup:
                        return ConvertList<MobileCMS_DTO.GenericObjects.Category>(items);
                    case GenericObjectTypes.MessageGroups:
                        return ConvertList<MobileCMS_DTO.GenericObjects.Category>(items);
                }
            }

            return new List<MobileCMS_DTO.GenericObjects.Category>();
        }

        public static List<T> ConvertList<T>(List<MobileCMSServiceReference.ContribContent> items)
        {
            // One serializer built for T serves every entry in the list.
            ObjectSerializer objectSerializer = new ObjectSerializer(new Type[] { typeof(T) });

            List<T> result = new List<T>();
            foreach (var item in items)
            {
                T newItem = objectSerializer.DeserializeObject<T>(item.Object);

                // The search for ContribId starts at Category's direct base class (level 1), not
                // at T. If that class does not declare it, GetProperty keeps walking up the chain.
                Type type = GetBaseType(typeof(MobileCMS_DTO.GenericObjects.Category), 1);
                PropertyInfo propertyInfo = GetProperty(type.GetTypeInfo(), "ContribId");
                // This stores the service Id on the object, and ConvertToContentItems later uses
                // it as DataId.
                propertyInfo.SetValue(newItem, item.Id);

                result.Add(newItem);
            }
            
            return result;
        }

        public static List<Objects.ContentItem> ConvertToContentItems(List<MobileCMS_DTO.GenericObjects.Category> items)
        {
            var result = new List<Objects.ContentItem>();
            foreach (var item in items)
            {
                var contentItem = new Objects.ContentItem(item.ContribId)
                {
                    DataId = item.ContribId,
                    Title = item.Name,
                    Body = item.Description,
                    Bool1 = item.Bool1,
                };
                result.Add(contentItem);
            }
            return result;
        }


        /// <summary>
        /// Climbs level steps up the inheritance chain; level 0 returns t itself. If a type without
        /// a base class is reached before the count runs out, it throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static Type GetBaseType(Type t, int level)
        {
            Type result;
            for (int i = 0; i < level; i++)
            {
                result = t.GetTypeInfo().BaseType;
                if (result == null)
                    throw new ArgumentOutOfRangeException("To low level basetype");
                t = result;
            }
            return t;
        }

        /// <summary>
        /// GetDeclaredProperty sees only this class's own members, so the method recurses through
        /// base classes and returns null once the chain ends without a match.
        /// </summary>
        private static PropertyInfo GetProperty(TypeInfo typeInfo, string propertyName)
        {
            PropertyInfo propertyInfo = typeInfo.GetDeclaredProperty(propertyName);
            if (propertyInfo == null && typeInfo.BaseType != null)
            {
                propertyInfo = GetProperty(typeInfo.BaseType.GetTypeInfo(), propertyName);
            }
            return propertyInfo;
        }
    }
}
