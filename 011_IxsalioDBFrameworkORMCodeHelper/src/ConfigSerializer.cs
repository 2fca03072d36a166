using System;
using System.IO;
using System.Xml.Serialization;

namespace Ixsalio.DBFramework.ORMCodeHelper
{
    /// <summary>
    /// Saves an object to an XML file and reads it back.
    /// </summary>
    public static class ConfigSerializer
    {
        /// <summary>
        /// Writes the object to the file as XML, replacing any earlier content.
        /// </summary>
        public static void Serialize(string filePath, object obj)
        {
            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            using (FileStream stream = new FileStream(filePath, FileMode.Create))
            {
                serializer.Serialize(stream, obj);
            }
        }

        /// <summary>
        /// Reads an object of the given type from the file; null when the file is missing or empty.
        /// </summary>
        public static object Deserialize(string filePath, Type type)
        {
            if (!File.Exists(filePath) || new FileInfo(filePath).Length == 0)
            {
                return null;
            }
            XmlSerializer serializer = new XmlSerializer(type);
            using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                return serializer.Deserialize(stream);
            }
        }
    }
}
