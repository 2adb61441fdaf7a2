namespace eRacunComm
{
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Serialize and deserialize objects
    /// </summary>
    public class eRacunSerializer
    {
        /// <summary>
        /// Deserialize xml to object
        /// </summary>
        /// <param name="Xml">XML content</param>
        /// <param name="typ">result object type</param>
        /// <returns>Deserialized object</returns>
        public static object FromXml(string Xml, System.Type typ)
        {
            // Stays null only if the serializer returns null; any XML error surfaces as an
            // exception from Deserialize.
            object obj = null;

            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(Xml)))
            {
                using (XmlTextReader xr = new XmlTextReader(ms))
                {
                    // With no resolver, external entities and DTD references in the input are not
                    // fetched.
                    xr.XmlResolver = null;
                    XmlSerializer serializer = new XmlSerializer(typ);
                    // The empty string is the encoding style argument, so plain literal XML is
                    // expected.
                    obj = serializer.Deserialize(xr, "");
                    xr.Close();
                }
                ms.Close();
            }

            return obj;
        }

        /// <summary>
        /// Serialize object to XML
        /// </summary>
        /// <param name="response">object</param>
        /// <returns>XML format of object</returns>
        public static string toXml(object response)
        {
            // Null input yields an empty string rather than null.
            string xml = "";

            if (response != null)
            {
                using (MemoryStream msResponse = new MemoryStream())
                {
                    using (XmlTextWriter xmlTextWriter = new XmlTextWriter(msResponse, Encoding.UTF8))
                    {
                        XmlSerializer xmlSerializer = new XmlSerializer(response.GetType());

                        // Start with XML PI, start doc.
                        xmlTextWriter.WriteStartDocument();

                        // Serialize to MS (UTF-8).
                        xmlSerializer.Serialize(xmlTextWriter, response);
                        xmlTextWriter.Close();
                    }

                    // The bytes are read only after the writer is closed, so buffered output is
                    // flushed; UTF8 here emits a BOM, which may lead the returned string.
                    xml = Encoding.UTF8.GetString(msResponse.ToArray());
                    msResponse.Close();
                }
            }

            return xml;
        }
    }
}
