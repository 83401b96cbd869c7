/*
 * Saves and restores an object of a derived type as XML text. By default the text is kept in part
 * custom data under the key from CustomDataName, with a second copy in app custom data;
 * LoadFromFile and SaveToFile use a file on disk instead. Load reads part data first and falls
 * back to app data only when that does not produce an object. Every loader starts from a
 * default-constructed T and returns it unchanged when nothing can be read. The key and the
 * serializer both come from that fresh T.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace JalnoVia.API.Data
{
    // This class is a serializable data structure that can be used to store part data
    // that will remain constant throughout a whole program or programs.
    public class CLastUsedDefaultedCustomPartData
    {
        /// <summary>
        /// Key used for both the part and the app custom data. The base returns an empty string,
        /// and the static loaders read the key from a newly constructed T, so the key is whatever a
        /// default T returns.
        /// </summary>
        public virtual string CustomDataName
    {
        get { return string.Empty; }
    }

        public CLastUsedDefaultedCustomPartData()
        {
            // Built for the runtime type rather than this base class, so a derived object
            // serializes with its own class name as the root element. Load searches for that name
            // when trimming.
            XML = new XmlSerializer(this.GetType());
        }

        /// <summary>
        /// Private, so XmlSerializer, which writes only public fields and properties, leaves it out
        /// of the saved XML.
        /// </summary>
        private System.Xml.Serialization.XmlSerializer XML;

        /// <summary>
        /// Static method to check whether custom data of this type is stored in the part
        /// </summary>
        public static bool Exists<T>() where T:CLastUsedDefaultedCustomPartData, new()
        {
            // Stays 0 if the size query does not write it, so a failed query cannot count as
            // stored data.
            int size = 0;
            T retVal = new T();
            // True only when the query reports success (0) and a positive size. Stored but empty
            // data counts as absent.
            if ((GCAPI.gc_GetPartCustomDataSize(retVal.CustomDataName, out size) == 0) &&
                (size > 0))
            {
                return true;
            }
            return false;
        }

        public static T Load<T>() where T : CLastUsedDefaultedCustomPartData, new()
        {
            // Gates the app-data fallback. It is set only when a deserialized T was actually
            // produced.
            bool deserializationSucceded = false;
            int size = 0;
            T retVal = new T();
            if ((GCAPI.gc_GetPartCustomDataSize(retVal.CustomDataName, out size) == 0) && (size > 0))
            {
                try
                {
                    // One extra character of capacity is reserved beyond the reported size.
                    StringBuilder data = new StringBuilder(size + 1);
                    GCAPI.gc_GetPartCustomData(retVal.CustomDataName, data);
                    string dataStr = data.ToString();

                    // Don't try to deserialize trailing null terminating characters!
                    string data_close_str = "</" + typeof(T).Name + ">";
                    // Example: for a type named Foo, the text "<Foo>…</Foo>" followed by stray NUL
                    // characters is cut just after "</Foo>". If the tag is missing (-1) or sits at
                    // index 0, the text is passed on unchanged.
                    int end_index = dataStr.LastIndexOf(data_close_str);
                    if (end_index > 0)
                    {
                        dataStr = dataStr.Substring(0, end_index + data_close_str.Length);
                    }

                    MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(dataStr));
                    // The "as" cast yields null if the XML holds a different type. In that case
                    // retVal keeps its defaults and the fallback still runs.
                    T deserialized = retVal.XML.Deserialize(stream) as T;
                    if (deserialized != null)
                    {
                        retVal = deserialized;
                    }
                    stream.Close();
                    deserializationSucceded = (deserialized != null);
                }
                catch (Exception e)
                {
                    // After the message the flag is still false, so the app-data copy is tried
                    // next.
                    MessageBox.Show("Custom data deserialization failed, " + e.ToString());
                }
            }

            // Load from old registry key fallback
            if (!deserializationSucceded &&
                (InternalAPI.gci_GetAppCustomDataSize(retVal.CustomDataName, out size) == 0) &&
                (size > 0))
            {
                // App-data path: there is no trailing-tag trimming, and any exception is
                // swallowed, leaving the default T.
                try
                {
                    StringBuilder data = new StringBuilder(size + 1);
                    InternalAPI.gci_GetAppCustomData(retVal.CustomDataName, data);
                    MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(data.ToString()));
                    T deserialized = retVal.XML.Deserialize(stream) as T;
                    if (deserialized != null)
                    {
                        retVal = deserialized;
                    }
                    stream.Close();
                    deserializationSucceded = (deserialized != null);
                }
                catch (Exception)
                {
                }
            }

            // Either a deserialized object or the default-constructed T, never null.
            return retVal;
        }

        /// <summary>
        /// A missing file, unreadable text or failed deserialization all yield a
        /// default-constructed T without any message.
        /// </summary>
        public static T LoadFromFile<T>(string fileName) where T : CLastUsedDefaultedCustomPartData, new()
        {
            T retVal = new T();
            if (!File.Exists(fileName))
            {
                return retVal;
            }

            try
            {
                // The text is decoded from the file, then re-encoded as UTF-8 bytes for the
                // serializer.
                string data = File.ReadAllText(fileName);
                MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(data));
                T deserialized = retVal.XML.Deserialize(stream) as T;
                if (deserialized != null)
                {
                    retVal = deserialized;
                }
                stream.Close();
            }
            catch (Exception)
            {
            }

            return retVal;
        }

        /// <summary>
        /// Serializes to UTF-8 text and writes it to fileName, creating the parent directory first
        /// when it is absent. Any exception is reported in a message box instead of being thrown.
        /// </summary>
        public void SaveToFile(string fileName)
        {
            try
            {
                MemoryStream stream = new MemoryStream();
                XML.Serialize(stream, this);
                StringBuilder bytes = new StringBuilder(Encoding.UTF8.GetString(stream.ToArray()));
                stream.Close();
                string path = System.IO.Path.GetDirectoryName(fileName);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                using (StreamWriter outfile = new StreamWriter(fileName))
                {
                    // WriteLine adds a line break after the XML text.
                    outfile.WriteLine(bytes.ToString());
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Custom data serialization failed, " + e.ToString());
            }
        }


        /// <summary>
        /// The same serialized text goes to both part custom data and app custom data under
        /// CustomDataName. Exceptions are reported in a message box rather than thrown.
        /// </summary>
        public void Save()
        {
            try
            {
                MemoryStream stream = new MemoryStream();
                XML.Serialize(stream, this);
                StringBuilder bytes = new StringBuilder(Encoding.UTF8.GetString(stream.ToArray()));
                stream.Close();
                // The length passed is the character count of the text, not a byte count.
                GCAPI.gc_SetPartCustomData(CustomDataName, bytes.Length, bytes);

                // Temporarily write to registry as well as part data
                //   so that legacy data isn't lost if the user switches to a version
                //   that doesn't support part custom data.  We may delete this code
                //   at a later time.

                InternalAPI.gci_SetAppCustomData(CustomDataName, bytes.Length, bytes);

                // An empty result has already been written to both stores by this point; the
                // message only reports it.
                if (bytes.Length == 0)
                {
                    MessageBox.Show("Custom data serialization failed, data was zero");
                }

                int size = 0;
                if (bytes.Length > 0)
                {
                    InternalAPI.gci_GetAppCustomDataSize(CustomDataName, out size);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Custom data serialization failed, " + e.ToString());
            }
        }
   
    }
}
