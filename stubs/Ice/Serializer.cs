// Stand-in for the ERP framework (not the original): the binary field serializer behind a row's Serialize and Deserialize.
using System;
using System.IO;
using System.Text;

namespace Ice.Utility
{
    public static class Serializer
    {
        public static void Serialize(byte[] value, Stream stream)
        {
            using (var writer = Writer(stream))
            {
                writer.Write(value == null ? -1 : value.Length);
                if (value != null) writer.Write(value);
            }
        }

        public static void Serialize(string value, Stream stream)
        {
            using (var writer = Writer(stream))
            {
                writer.Write(value != null);
                if (value != null) writer.Write(value);
            }
        }

        public static void Serialize(bool value, Stream stream)
        {
            using (var writer = Writer(stream)) writer.Write(value);
        }

        public static void Serialize(int value, Stream stream)
        {
            using (var writer = Writer(stream)) writer.Write(value);
        }

        public static void Serialize(Guid value, Stream stream)
        {
            using (var writer = Writer(stream)) writer.Write(value.ToByteArray());
        }

        public static byte[] DeserializeBytes(Stream stream)
        {
            using (var reader = Reader(stream))
            {
                int length = reader.ReadInt32();
                return length < 0 ? null : reader.ReadBytes(length);
            }
        }

        public static string DeserializeString(Stream stream)
        {
            using (var reader = Reader(stream)) return reader.ReadBoolean() ? reader.ReadString() : null;
        }

        public static bool DeserializeBoolean(Stream stream)
        {
            using (var reader = Reader(stream)) return reader.ReadBoolean();
        }

        public static int DeserializeInt32(Stream stream)
        {
            using (var reader = Reader(stream)) return reader.ReadInt32();
        }

        public static Guid DeserializeGuid(Stream stream)
        {
            using (var reader = Reader(stream)) return new Guid(reader.ReadBytes(16));
        }

        private static BinaryWriter Writer(Stream stream)
        {
            return new BinaryWriter(stream, Encoding.UTF8, true);
        }

        private static BinaryReader Reader(Stream stream)
        {
            return new BinaryReader(stream, Encoding.UTF8, true);
        }
    }
}
