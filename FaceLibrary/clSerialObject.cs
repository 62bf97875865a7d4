/*
 * Converts objects to XML text and back with XmlSerializer. Only public read/write members, on
 * types with a parameterless constructor, survive the round trip.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CrossDatabase;
using System.Xml.Serialization;

// -----------------------------------------------------------------------------
// Description      : 将指定的对象转换为xml格式字符串，或是将xml字符串转化为指定类型的对象。
// ----------------------------------------------------------------------------- 
namespace FaceLibrary
{
    public static class clSerialObject
    {
        /// <summary>
        /// 将指定的对象转换为xml格式的字符串
        /// </summary>
        /// <param name="classObject">待序列化的对象</param>
        /// <returns>xml格式的字符串</returns>
        public static string ConvertObjectToXMLString(object classObject)
        {
            //使用XmlSerializer时需要将该函数参数传递进去，XmlSerializer序列化时将其当作根节点
            string xmlString = null;
            // The serializer is built for the runtime type, so a derived object passed as its base
            // is written with its derived members. A null argument throws here.
            XmlSerializer xmlSerializer = new XmlSerializer(classObject.GetType());
            using (MemoryStream memoryStream = new MemoryStream())
            {
                xmlSerializer.Serialize(memoryStream, classObject);//将对象序列化
                // Rewinds the stream so the reader starts at the beginning of what was just
                // written.
                memoryStream.Position = 0;
                xmlString = new StreamReader(memoryStream).ReadToEnd();
            }
            return xmlString;
        }

        /// <summary>  
        /// xmlstring To Object  
        /// </summary>  
        public static T ConvertXmlStringtoObject<T>(string xmlString)
        {
            T t;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                using (StringReader stringReader = new StringReader(xmlString))
                {
                    t = (T)serializer.Deserialize(stringReader);
                }
            }
            catch
            {
                // Any failure, including malformed XML or a null string, yields default(T), which
                // is null for classes. Callers cannot tell bad input from a stored null and must
                // check the result.
                t = default(T);
            }
            return t;
        }
    }
}
