/*
 * Writes an IDictionary as XML by copying it into a list of Key/Value Entry objects, because
 * XmlSerializer cannot serialize dictionaries directly. Reading clears the target and reinserts
 * each entry. Keys and values are typed Object, so only runtime types that XmlSerializer already
 * knows, such as primitives, serialize without an exception.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

namespace FreeMultiPosteTV.Utils
{
    public class Serialization
    {
        public class Entry
        {
            public Object Key;
            public Object Value;

            public Entry() {}
            public Entry(Object key, Object value)
            {
                Key = key; Value = value;
            }
        }

        public static void Serialize(TextWriter writer, System.Collections.IDictionary dictionary)
        {
            // Sizing the list to dictionary.Count avoids regrowth while copying.
            List<Entry> entries = new List<Entry>(dictionary.Count);
            foreach (Object key in dictionary.Keys)
            {
                entries.Add(new Entry(key, dictionary[key]));
            }
            XmlSerializer ser = new XmlSerializer(typeof(List<Entry>));
            ser.Serialize(writer, entries);
        }

        public static void Deserialize(TextReader reader, System.Collections.IDictionary dictionary)
        {
            // The dictionary is cleared before reading, so a failed deserialization leaves it
            // empty rather than unchanged.
            dictionary.Clear();
            XmlSerializer ser = new XmlSerializer(typeof(List<Entry>));
            List<Entry> entries = (List<Entry>)ser.Deserialize(reader);
            foreach (Entry entry in entries)
            {
                // Uses indexer assignment, so a duplicate key in the XML overwrites the earlier
                // entry instead of throwing.
                dictionary[entry.Key] = entry.Value;
            }
        }
    }
}
