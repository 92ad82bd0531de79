/*
 * Builds, once per type, a table from each property that carries a TransNodeAttribute (Send and
 * Recv subclasses included) to that attribute, and keeps these tables in one static dictionary
 * shared by all callers.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DalmeLia.XmlUtils
{
    /// <summary>
    /// 缓存从类型到它的一个属性和TransNodeAttribute到的映射
    /// </summary>
    internal class ObjectInfoCache
    {
        private ObjectInfoCache() { }
        static volatile object syncObj = new object();
        static Dictionary<Type, Dictionary<PropertyInfo, TransNodeAttribute>> mapping
            = new Dictionary<Type, Dictionary<PropertyInfo, TransNodeAttribute>>();

        /// <summary>
        /// 得到objectType类型的属性和TransNodeAttribute的映射
        /// </summary>
        public static Dictionary<PropertyInfo, TransNodeAttribute> GetObjectInfo(Type objectType)
        {
            // One lock covers both the check and the add, so two threads asking for a new type
            // cannot both add it and make Add throw.
            lock (syncObj)
            {
                if (!mapping.ContainsKey(objectType))
                {
                    Dictionary<PropertyInfo, TransNodeAttribute> info = GetPropertyAttrMapping(objectType);
                    mapping.Add(objectType, info);
                }
                // Every caller gets the same cached dictionary, so a change made to it shows in
                // later calls.
                return mapping[objectType];
            }
        }

        private static Dictionary<PropertyInfo, TransNodeAttribute> GetPropertyAttrMapping(Type type)
        {
            Dictionary<PropertyInfo, TransNodeAttribute> result = new Dictionary<PropertyInfo, TransNodeAttribute>();
            PropertyInfo[] properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (PropertyInfo pi in properties)
            {
                // If a property has several matching attributes, only the first one returned is
                // kept.
                object[] attrs = pi.GetCustomAttributes(typeof(TransNodeAttribute), true);
                if (attrs != null && attrs.Length > 0)
                {
                    result.Add(pi, attrs[0] as TransNodeAttribute);
                }
            }
            return result;
        }
    }
}
