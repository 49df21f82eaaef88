// Stand-in for the maker's framework: Ice.Utility.Serializer, the binary format of a row on a stream.
using System.IO;
using System.Text;

namespace Ice.Utility
{
    /// <summary>
    /// Writes and reads row values on a stream. Strings and byte arrays carry their length first;
    /// a length of -1 stands for null.
    /// </summary>
    public static class Serializer
    {
        public static void Serialize(byte[] value, Stream stream)
        {
            using (BinaryWriter writer = Writer(stream))
            {
                writer.Write(value == null ? -1 : value.Length);
                if (value != null)
                {
                    writer.Write(value);
                }
            }
        }

        public static void Serialize(string value, Stream stream)
        {
            Serialize(value == null ? null : Encoding.UTF8.GetBytes(value), stream);
        }

        public static void Serialize(int value, Stream stream)
        {
            using (BinaryWriter writer = Writer(stream))
            {
                writer.Write(value);
            }
        }

        public static void Serialize(bool value, Stream stream)
        {
            using (BinaryWriter writer = Writer(stream))
            {
                writer.Write(value);
            }
        }

        public static void Serialize(decimal value, Stream stream)
        {
            using (BinaryWriter writer = Writer(stream))
            {
                writer.Write(value);
            }
        }

        public static void Serialize(System.Guid value, Stream stream)
        {
            using (BinaryWriter writer = Writer(stream))
            {
                writer.Write(value.ToByteArray());
            }
        }

        public static byte[] DeserializeBytes(Stream stream)
        {
            using (BinaryReader reader = Reader(stream))
            {
                int length = reader.ReadInt32();
                return length < 0 ? null : ReadExactly(reader, length);
            }
        }

        public static string DeserializeString(Stream stream)
        {
            byte[] bytes = DeserializeBytes(stream);
            return bytes == null ? null : Encoding.UTF8.GetString(bytes);
        }

        public static int DeserializeInt32(Stream stream)
        {
            using (BinaryReader reader = Reader(stream))
            {
                return reader.ReadInt32();
            }
        }

        public static bool DeserializeBoolean(Stream stream)
        {
            using (BinaryReader reader = Reader(stream))
            {
                return reader.ReadBoolean();
            }
        }

        public static decimal DeserializeDecimal(Stream stream)
        {
            using (BinaryReader reader = Reader(stream))
            {
                return reader.ReadDecimal();
            }
        }

        public static System.Guid DeserializeGuid(Stream stream)
        {
            using (BinaryReader reader = Reader(stream))
            {
                return new System.Guid(ReadExactly(reader, 16));
            }
        }

        private static BinaryWriter Writer(Stream stream)
        {
            return new BinaryWriter(stream, Encoding.UTF8, true);
        }

        private static BinaryReader Reader(Stream stream)
        {
            return new BinaryReader(stream, Encoding.UTF8, true);
        }

        private static byte[] ReadExactly(BinaryReader reader, int count)
        {
            byte[] bytes = reader.ReadBytes(count);
            if (bytes.Length != count)
            {
                throw new EndOfStreamException();
            }
            return bytes;
        }
    }
}
