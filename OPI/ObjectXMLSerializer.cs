using System.IO;
using System.Xml.Serialization;

namespace OPI
{
    /// <summary>
    /// Saves and loads an object as an XML file.
    /// </summary>
    public static class ObjectXMLSerializer<T> where T : class
    {
        public static void Save(T obj, string path)
        {
            using (StreamWriter writer = new StreamWriter(path))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, obj);
            }
        }

        public static T Load(string path)
        {
            using (StreamReader reader = new StreamReader(path))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
