// Stand-in for the maker's AbCommons library (can't be had): its stream-based serialization helper, here on
// the XmlSerializer of .NET.
using System;
using System.IO;
using System.Xml.Serialization;

namespace AbCommons.Serialization
{
    public static class StreamBasedSerializationHelper
    {
        public static object Deserialize(Type type, Stream stream)
        {
            return new XmlSerializer(type).Deserialize(stream);
        }
    }
}
