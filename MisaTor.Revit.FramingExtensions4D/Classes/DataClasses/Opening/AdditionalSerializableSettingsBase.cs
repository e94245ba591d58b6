using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using MisaTor.ElementExtentions.StorageClasses;

namespace MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// Extra settings kept as XML text under their keys, so that any serializable value can be
    /// stored with the configuration.
    /// </summary>
    public class AdditionalSerializableSettingsBase
    {
        public List<KeyValue> SerializedSettings { get; set; } = new List<KeyValue>();

        /// <summary>
        /// Stores the value XML-serialized under its key, replacing an older value.
        /// </summary>
        public void SetSerializedSetting<T>(string key, T value)
        {
            SerializedSettings.RemoveAll(setting => setting.Key == key);
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
                SerializedSettings.Add(new KeyValue { Key = key, Value = writer.ToString() });
            }
        }
    }
}
