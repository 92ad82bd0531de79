/*
 * Copies values between TransactionInfo objects and an OperXml message using reflection.
 * ObjectInfoCache supplies each type's properties with their TransNodeAttribute, and the mapping
 * methods filter them by TransNodeType. On the send side, getters are read and each value is
 * written with updateXmlNode. On the receive side, getXmlNodeText is read per XPath and the text
 * is pushed through setters. The public overloads differ only in which type's mapping they use:
 * the runtime type, a generic T, or the base TransactionInfo.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DalmeLia.XmlUtils
{
    public class OperationXmlUtils
    {
        // 错误返回值的值
        public const string ErrorText = "<error>";
        /// <summary>
        /// 执行对象到报文的转换操作
        /// </summary>
        /// <param name="opXml"></param>
        /// <param name="transInfo"></param>
        public static void ObjectToXml(OperClass.OperXml opXml, TransactionInfo transInfo)
        {
            // A null object writes nothing and leaves the message unchanged.
            if (transInfo != null)
                ObjectToXml(opXml, transInfo, transInfo.GetType());
        }

        /// <summary>
        /// 执行对象到报文的转换操作
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="opXml"></param>
        /// <param name="transInfo"></param>
        public static void ObjectToXml<T>(OperClass.OperXml opXml, TransactionInfo transInfo) where T : TransactionInfo
        {
            // The mapping comes from typeof(T), not the runtime type, so only properties that
            // ObjectInfoCache reports for T are written.
            if (transInfo != null)
                ObjectToXml(opXml, transInfo, typeof(T));
        }

        /// <summary>
        /// 执行报文到对象的反射构建操作
        /// </summary>
        /// <param name="opXml"></param>
        /// <returns></returns>
        public static TransactionInfo MapXmlToTransactionObject(OperClass.OperXml opXml)
        {
            // Builds a plain TransactionInfo and fills only the receive properties that
            // ObjectInfoCache reports for that base type.
            return MapXmlToTransactionObject(opXml, typeof(TransactionInfo));
        }

        /// <summary>
        /// 执行报文到对象的反射构建操作
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="opXml"></param>
        /// <returns></returns>
        public static T MapXmlToTransactionObject<T>(OperClass.OperXml opXml) where T : TransactionInfo
        {
            // The instance is created as typeof(T), so this cast does not produce null.
            return MapXmlToTransactionObject(opXml, typeof(T)) as T;
        }

        /// <summary>
        /// 执行报文到对象的反射填充操作
        /// </summary>
        /// <param name="opXml"></param>
        /// <param name="instance"></param>
        public static void MapXmlToTransactionObject(OperClass.OperXml opXml, TransactionInfo instance)
        {
            // A null instance is ignored silently.
            if (instance == null) return;
            MapXmlToTransactionObject(opXml, instance, instance.GetType());
        }

        /// <summary>
        /// 执行报文到对象的反射填充操作
        /// </summary>
        /// <param name="opXml"></param>
        /// <param name="instance"></param>
        /// <param name="transInfoType"></param>
        public static void MapXmlToTransactionObject(OperClass.OperXml opXml, TransactionInfo instance, Type transInfoType)
        {
            // A type derived from the instance's runtime type is rejected, since the instance
            // could not hold the extra properties that type maps.
            if(transInfoType != instance.GetType() && transInfoType.IsSubclassOf(instance.GetType()))
            {
                throw new ArgumentException("transInfoType must be typeof or subtypeof TransactionInfo");
            }
            // 获取所有需要接收的属性
            var attrMapping = GetRecvPropertyAttrMapping(transInfoType);
            TransNodeAttribute attribute;
            string text;
            MethodInfo setter;
            foreach (var prop in attrMapping.Keys)
            {
                attribute = attrMapping[prop];
                text = opXml.getXmlNodeText(attribute.Xpath);                
                // A node whose text equals ErrorText leaves the property at its current value
                // rather than overwriting it.
                if (text == ErrorText)
                {
                    continue;
                }
                // Turning null into an empty string means this loop never assigns null to a
                // property.
                if (text == null)
                {
                    // 空值会表现为String.Empty，而非null
                    text = string.Empty;
                }
                // Passing true also returns non-public setters, which the internal properties in
                // TransactionInfo need. The value is always a string, so a receive property of
                // another type makes Invoke throw.
                setter = prop.GetSetMethod(true);
                setter.Invoke(instance, new object[] { text });
            }
        }

        /// <summary>
        /// 转对象到报文
        /// </summary>
        /// <param name="opXml"></param>
        /// <param name="transInfo"></param>
        /// <param name="transactionType"></param>
        private static void ObjectToXml(OperClass.OperXml opXml, TransactionInfo transInfo, Type transactionType)
        {
            // ObjectInfoCache为每个TransactionInfo缓存一份属性数据
            // 额外属性保存在TransNodeAttribute中
            var attrMapping = GetSendPropertyAttrMapping(transactionType);
            // 获取getter方法
            MethodInfo getter;
            // 获取getter方法的值
            object value;
            foreach (var prop in attrMapping.Keys)
            {
                // Non-public getters are included too, so internal send properties are written as
                // well.
                getter = prop.GetGetMethod(true);
                value = getter.Invoke(transInfo, null);
                UpdateXmlValue(opXml, value, attrMapping[prop]);
            }
        }

        private static void UpdateXmlValue(OperClass.OperXml opXml, object value, TransNodeAttribute attribute)
        {
            // Convert.ToString maps null to an empty string, so an unset property clears the node
            // text; a non-string value such as the integer 5 is written as "5".
            string sValue = Convert.ToString(value);
            opXml.updateXmlNode(attribute.Xpath, sValue);
        }

        /// <summary>
        /// 反射构建对象
        /// </summary>
        /// <param name="opXml">报文OperXml实例</param>
        /// <param name="transInfoType"></param>
        /// <returns></returns>
        private static TransactionInfo MapXmlToTransactionObject(OperClass.OperXml opXml, Type transInfoType)
        {
            // This check runs before Activator.CreateInstance, so unrelated types fail with
            // ArgumentException; creation itself also requires a public parameterless constructor.
            if ((transInfoType != typeof(TransactionInfo)) && !transInfoType.IsSubclassOf(typeof(TransactionInfo)))
            {
                throw new ArgumentException("transInfoType must be typeof or subtypeof TransactionInfo");
            }
            object result = Activator.CreateInstance(transInfoType);
            MapXmlToTransactionObject(opXml, result as TransactionInfo, transInfoType);
            return result as TransactionInfo;
        }

        /// <summary>
        /// 获取一个to xml的映射字典
        /// key属性，value标签Xpath
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private static Dictionary<PropertyInfo, TransNodeAttribute> GetSendPropertyAttrMapping(Type type)
        {
            // 获取该类的属性
            var transObjInfo = ObjectInfoCache.GetObjectInfo(type);
            // 将属性及节点保存在新的Dictionary
            Dictionary<PropertyInfo, TransNodeAttribute> sendMapping = new Dictionary<PropertyInfo, TransNodeAttribute>();
            TransNodeAttribute attribute;
            foreach (var prop in transObjInfo.Keys)
            {
                attribute = transObjInfo[prop];
                // SendAndRecvDataNode properties qualify here and in the receive mapping, so they
                // take part in both directions.
                if (attribute.TransNodeType == TransNodeType.SendDataNode
                    || attribute.TransNodeType == TransNodeType.SendAndRecvDataNode)
                    sendMapping.Add(prop, attribute);
            }
            return sendMapping;
        }

        /// <summary>
        /// 获取一个某上需要接收返回的属性的属性
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private static Dictionary<PropertyInfo, TransNodeAttribute> GetRecvPropertyAttrMapping(Type type)
        {
            // 获取该类的属性
            var transObjInfo = ObjectInfoCache.GetObjectInfo(type);
            // 将属性及节点保存在新的Dictionary
            Dictionary<PropertyInfo, TransNodeAttribute> recvMapping = new Dictionary<PropertyInfo, TransNodeAttribute>();
            TransNodeAttribute attribute;
            foreach (var prop in transObjInfo.Keys)
            {
                attribute = transObjInfo[prop];
                // Properties with no TransNodeAttribute are absent from the cache result and never
                // appear here.
                if (attribute.TransNodeType == TransNodeType.RecvDataNode
                    || attribute.TransNodeType == TransNodeType.SendAndRecvDataNode)
                    recvMapping.Add(prop, attribute);
            }
            return recvMapping;
        }
    }
}
