/*
 * Encodes remote calls and decodes their replies in Hessian 1.0 binary form. HessianWriter turns a
 * method name and its null, string or int arguments into a call. HessianReader walks a reply with
 * one cursor, pos, building the declared return type as it goes: maps become typed objects or
 * dictionaries, and lists become typed lists whose element type comes from the generic argument.
 * So a declared Page<Fdi030> fills its Data list with Fdi030 records. A fault reply becomes an
 * exception carrying the server's message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace ELDATRA.DC.INV.CL.Common
{
    /// <summary>
    /// Writes a Hessian 1.0 call: 'c' 1 0, 'm' and the method name, the arguments, 'z'.
    /// </summary>
    internal static class HessianWriter
    {
        /// <summary>
        /// Builds the whole call in memory. Version bytes 1 and 0 follow 'c', and 'm' opens the
        /// method name. Example: Call("find", {15}) gives 'c' 1 0 'm' 00 04 "find" 'I' 00 00 00 0F
        /// 'z'.
        /// </summary>
        public static byte[] Call(string method, object[] args)
        {
            MemoryStream stream = new MemoryStream();
            stream.Write(new byte[] { (byte)'c', 1, 0, (byte)'m' }, 0, 4);
            WriteText(stream, method);
            foreach (object arg in args)
            {
                if (arg == null)
                {
                    stream.WriteByte((byte)'N');
                }
                else if (arg is string)
                {
                    stream.WriteByte((byte)'S');
                    WriteText(stream, (string)arg);
                }
                else if (arg is int)
                {
                    stream.WriteByte((byte)'I');
                    WriteBigEndian(stream, (int)arg, 4);
                }
                else
                {
                    // Any other argument type stops the call before anything is sent; HSNProxy
                    // hands the exception back to the caller.
                    throw new NotSupportedException("Hessian argument of type " + arg.GetType());
                }
            }
            stream.WriteByte((byte)'z');
            return stream.ToArray();
        }

        /// <summary>
        /// A 16-bit length in characters, then the text in UTF-8.
        /// </summary>
        private static void WriteText(Stream stream, string text)
        {
            // The length counts UTF-16 characters, not bytes, which is what ReadChars expects on
            // the reading side.
            WriteBigEndian(stream, text.Length, 2);
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        private static void WriteBigEndian(Stream stream, long value, int size)
        {
            // Highest byte first: 300 with size 2 writes 0x01, then 0x2C.
            for (int shift = (size - 1) * 8; shift >= 0; shift -= 8)
            {
                stream.WriteByte((byte)(value >> shift));
            }
        }
    }

    /// <summary>
    /// Reads a Hessian 1.0 reply ('r' 1 0 value 'z', or a fault) into the declared type: a map
    /// fills the members of the same name (case ignored), a list fills a List&lt;T&gt; with T.
    /// </summary>
    internal class HessianReader
    {
        /// <summary>
        /// 'd' values are milliseconds since the Unix epoch, in UTC.
        /// </summary>
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private readonly byte[] data;
        /// <summary>
        /// Every map and list, in the order each opens, so an 'R' tag can point back to one by
        /// index.
        /// </summary>
        private readonly List<object> refs = new List<object>();
        private int pos;

        public HessianReader(byte[] data)
        {
            this.data = data;
        }

        public object ReadReply(Type type)
        {
            if (data.Length < 3 || data[0] != 'r')
            {
                throw new FormatException("Not a Hessian reply");
            }
            pos = 3;
            // A fault is a map of key and value pairs. Only its "message" entry is kept, and it
            // becomes the text of the thrown Exception.
            if (data[pos] == 'f')
            {
                pos++;
                Dictionary<object, object> fault = new Dictionary<object, object>();
                ReadEntries(fault, null);
                object message;
                fault.TryGetValue("message", out message);
                throw new Exception(message as string);
            }
            object value = Read(type);
            Expect('z');
            return value;
        }

        private object Read(Type type)
        {
            // Each value starts with a one-byte tag. An 'N' returns null without conversion,
            // whatever the declared type.
            char tag = (char)data[pos++];
            switch (tag)
            {
                case 'N':
                    return null;
                case 'T':
                    return Convert(true, type);
                case 'F':
                    return Convert(false, type);
                case 'I':
                    return Convert((int)ReadBigEndian(4), type);
                case 'L':
                    return Convert(ReadBigEndian(8), type);
                case 'D':
                    return Convert(BitConverter.Int64BitsToDouble(ReadBigEndian(8)), type);
                case 'd':
                    return Convert(Epoch.AddMilliseconds(ReadBigEndian(8)), type);
                case 'S':
                case 's':
                    return Convert(ReadString(tag), type);
                case 'R':
                    // Returns the same object as the earlier map or list, without converting it to
                    // the declared type.
                    return refs[(int)ReadBigEndian(4)];
                case 'M':
                    return ReadMap(type);
                case 'V':
                    return ReadList(type);
                default:
                    throw new FormatException("Unexpected Hessian tag '" + tag + "' at " + (pos - 1));
            }
        }

        private object ReadMap(Type type)
        {
            SkipType();
            object map = IsUntyped(type) ? new Dictionary<object, object>() : Activator.CreateInstance(type);
            // Recorded before its entries are read, so a nested 'R' pointing to this map already
            // finds it.
            refs.Add(map);
            ReadEntries(map, type);
            return map;
        }

        /// <summary>
        /// Reads key and value pairs up to 'z' into a dictionary, or into the type's members.
        /// </summary>
        private void ReadEntries(object target, Type type)
        {
            while (data[pos] != 'z')
            {
                object key = Read(null);
                IDictionary dictionary = target as IDictionary;
                if (dictionary != null)
                {
                    dictionary[key] = Read(null);
                    continue;
                }
                // Member names match ignoring case, so a key "vpfno" fills VPFNO.
                PropertyInfo property = type.GetProperty(key as string,
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                // A key with no matching public property still has its value read, untyped, so
                // that pos moves past it; the value is then dropped.
                object value = Read(property == null ? null : property.PropertyType);
                if (property != null)
                {
                    property.SetValue(target, value, null);
                }
            }
            pos++;
        }

        private object ReadList(Type type)
        {
            SkipType();
            // An optional 'l' and its 4-byte length are skipped together; the list is read up to
            // 'z' rather than by that count.
            if (data[pos] == 'l')
            {
                pos += 5;
            }
            Type elementType = null;
            IList list;
            if (IsUntyped(type))
            {
                list = new List<object>();
            }
            else
            {
                list = (IList)Activator.CreateInstance(type);
                // A List<Fdi030> reads its elements as Fdi030; a non-generic list reads them
                // untyped.
                elementType = type.IsGenericType ? type.GetGenericArguments()[0] : null;
            }
            refs.Add(list);
            while (data[pos] != 'z')
            {
                list.Add(Read(elementType));
            }
            pos++;
            return list;
        }

        private void SkipType()
        {
            if (data[pos] == 't')
            {
                pos++;
                ReadChars();
            }
        }

        /// <summary>
        /// 's' chunks, then the final 'S' chunk.
        /// </summary>
        private string ReadString(char tag)
        {
            StringBuilder text = new StringBuilder(ReadChars());
            // Non-final chunks are tagged 's', and reading continues until a chunk tagged 'S'.
            // Example: 's' "ab" followed by 'S' "c" gives "abc".
            while (tag == 's')
            {
                tag = (char)data[pos++];
                text.Append(ReadChars());
            }
            return text.ToString();
        }

        /// <summary>
        /// A 16-bit length in characters, then that many characters in UTF-8.
        /// </summary>
        private string ReadChars()
        {
            // The length is in characters, so the byte span has to be found by walking the UTF-8
            // lead bytes.
            int length = (int)ReadBigEndian(2);
            int start = pos;
            for (int chars = 0; chars < length; chars++)
            {
                byte lead = data[pos];
                // A lead byte below 0x80 starts a one-byte sequence, below 0xE0 two bytes, below
                // 0xF0 three, otherwise four. A two-character text made of three-byte characters
                // therefore spans six bytes.
                int size = lead < 0x80 ? 1 : lead < 0xE0 ? 2 : lead < 0xF0 ? 3 : 4;
                pos += size;
                if (size == 4)
                {
                    // A four-byte sequence is a surrogate pair, which counts as two characters of
                    // the length.
                    chars++;
                }
            }
            return Encoding.UTF8.GetString(data, start, pos - start);
        }

        private long ReadBigEndian(int size)
        {
            long value = 0;
            for (int i = 0; i < size; i++)
            {
                value = (value << 8) | data[pos++];
            }
            // 4-byte values are signed (FF FF FF FF gives -1), 2-byte lengths are unsigned up to
            // 65535, and 8-byte values keep all 64 bits.
            return size == 4 ? (int)value : size == 2 ? (ushort)value : value;
        }

        private void Expect(char tag)
        {
            if (data[pos++] != tag)
            {
                throw new FormatException("Expected Hessian tag '" + tag + "' at " + (pos - 1));
            }
        }

        private static bool IsUntyped(Type type)
        {
            return type == null || type == typeof(object);
        }

        private static object Convert(object value, Type type)
        {
            // Values already of the declared type, or read untyped, pass through unchanged. Others
            // go through ChangeType with the invariant culture, using the underlying type of a
            // nullable. For example, a long TotalCount accepts an 'I' value.
            if (IsUntyped(type) || type.IsInstanceOfType(value))
            {
                return value;
            }
            return System.Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
        }
    }
}
