/*
 * Serializes an object to an XML string with XmlSerializer. The two public methods differ only in
 * the writer they use, and the writer decides which encoding the XML declaration names.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace DaldeZo.Library.File
{
    public class XmlSerializerHelper
    {
        public class Utf8StringWriter : StringWriter
        {
            // Needed to declare UTF-8 instead of UTF-16 when serializing to string
            public override Encoding Encoding => Encoding.UTF8;
        }

        public string SerializeToString<T>(T objectToSerialize)
        {
            // A plain StringWriter reports UTF-16, so the declaration says utf-16.
            using (var stringWriter = new StringWriter())
            {
                return SerializeObjectToStringFromWriter(objectToSerialize, stringWriter);
            }
        }

        public string SerializeToUTF8String<T>(T objectToSerialize)
        {
            using (var stringWriter = new Utf8StringWriter())
            {
                return SerializeObjectToStringFromWriter(objectToSerialize, stringWriter);
            }
        }

        private string SerializeObjectToStringFromWriter<T>(T objectToSerialize, StringWriter stringWriter)
        {
            // Built from the type argument T, not from the object's runtime type.
            var xmlSerializer = new XmlSerializer(typeof(T));

            xmlSerializer.Serialize(stringWriter, objectToSerialize);

            return stringWriter.ToString();
        }
    }
}
