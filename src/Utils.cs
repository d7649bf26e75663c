/*
 * Holds stateless helpers: a screen width in density-independent units, a word wrapper for long
 * text, and generic XML save and load of objects to a file. The XML methods swallow every
 * exception, so callers see failure only as no file written or a default value returned.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using Android.Util;

namespace syritia
{
    public static class Utils
    {
        /// <summary>
        /// Divides physical pixels by density; for example 1080 pixels at density 2.625 gives 411.
        /// </summary>
        public static int GetDisplayWidth()
        {
            DisplayMetrics metrics = Android.Content.Res.Resources.System.DisplayMetrics;
            return (int)(metrics.WidthPixels / metrics.Density);
        }

        /// <summary>
        /// Counts each word plus one space against lineLength and breaks before a word that would
        /// overflow. With lineLength 10, "alpha beta gamma" gives "alpha \r\nbeta \r\ngamma ". A
        /// first word longer than the limit starts the result with a line break, and every word
        /// keeps a trailing space.
        /// </summary>
        public static string BreakIntoLines(string strToBreak, int lineLength)
        {
            int currentLength = 0;
            string result = string.Empty;
            string[] words = Regex.Split(strToBreak, "\\s+");
            foreach (string word in words)
            {
                currentLength += word.Length + 1;
                if (currentLength > lineLength)
                {
                    // ** start a new line with the current word
                    result += "\r\n";
                    currentLength = word.Length + 1;
                }
                result = result + word + " ";
            }
            return result;
        }

        public static bool IsPortrait()
        {
            return false;
        }

        public static void SerializeObject<T>(T serializableObject, string fileName)
        {
            if (serializableObject == null)
                return;

            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                // Uses the object's runtime type, so a derived instance serialises with its own
                // members.
                XmlSerializer serializer = new XmlSerializer(serializableObject.GetType());
                using (MemoryStream stream = new MemoryStream())
                {
                    // Serialising to memory first means a serializer error is thrown before the
                    // file is touched.
                    serializer.Serialize(stream, serializableObject);
                    stream.Position = 0;
                    xmlDocument.Load(stream);
                    xmlDocument.Save(fileName);
                    stream.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        public static T DeSerializeObject<T>(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return default(T);

            T objectOut = default(T);

            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                // Resolvers are cleared on both the document and the reader, so external DTDs and
                // entities are not fetched.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(fileName);
                using (StringReader read = new StringReader(xmlDocument.OuterXml))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(T));
                    using (XmlTextReader reader = new XmlTextReader(read))
                    {
                        reader.XmlResolver = null;
                        objectOut = (T)serializer.Deserialize(reader);
                        reader.Close();
                    }
                    read.Close();
                }
            }
            catch (Exception)
            {
            }

            return objectOut;
        }
    }
}
