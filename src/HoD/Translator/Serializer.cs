/*
 * Provides static helpers that report the size of, write, and read each kind of value the message
 * classes serialize: booleans, characters, integers from 8 to 64 bits, floats, doubles,
 * length-prefixed strings and nested messages, each singly or as arrays. Multibyte integers and
 * characters go out in big-endian network order, floats and doubles with their BitConverter bytes
 * reversed, and strings as a 4-byte big-endian byte count followed by the encoded bytes. Each
 * Get*Length overload returns exactly the bytes the matching Save* writes, which the messages'
 * GetLength methods rely on, and each Load* reads the layout its Save* produced. Arrays are
 * written with no element count, so a reader must supply an array of the right size.
 */
using System;
using System.IO;
using System.Net;

namespace XDR
{
    namespace Translator
    {
        /// <summary>
        /// Has only static members; all state lives in the streams and messages passed in.
        /// </summary>
        public sealed class Serializer
        {
            /// <summary>
            /// One byte per value, matching BinaryWriter.Write(bool).
            /// </summary>
            public static int GetBooleanLength(bool b)
            {
                return 1;
            }

            public static int GetBooleanLength(Boolean[] b)
            {
                return b.Length;
            }

            /// <summary>
            /// BinaryWriter writes 1 for true and 0 for false.
            /// </summary>
            public static void SaveBoolean(BinaryWriter stream, bool b)
            {
                stream.Write(b);
            }

            public static void SaveBoolean(BinaryWriter stream, Boolean[] b)
            {
                for (int i = 0; i < b.Length; ++i)
                {
                    SaveBoolean(stream, b[i]);
                }
            }

            /// <summary>
            /// Any nonzero byte reads as true; throws EndOfStreamException when no byte is left.
            /// </summary>
            public static bool LoadBoolean(BinaryReader stream)
            {
                return stream.ReadBoolean();
            }

            /// <summary>
            /// Fills the caller's array in place; its length, not the stream, decides how many
            /// values are read, since array saves carry no count.
            /// </summary>
            public static void LoadBoolean(BinaryReader stream, bool[] b)
            {
                for (int i = 0; i < b.Length; ++i)
                {
                    b[i] = LoadBoolean(stream);
                }
            }

            /// <summary>
            /// Two bytes: the UTF-16 code unit, not an encoded character.
            /// </summary>
            public static int GetCharLength(char c)
            {
                return 2;
            }

            public static int GetCharLength(char[] c)
            {
                return 2 * c.Length;
            }

            public static void SaveChar(BinaryWriter stream, char c)
            {
                stream.Write(IPAddress.HostToNetworkOrder((Int16)c));
            }

            public static void SaveChar(BinaryWriter stream, char[] c)
            {
                for (int i = 0; i < c.Length; ++i)
                {
                    SaveChar(stream, c[i]);
                }
            }

            public static Char LoadChar(BinaryReader stream)
            {
                return (char)IPAddress.NetworkToHostOrder(stream.ReadInt16());
            }

            public static void LoadChar(BinaryReader stream, char[] c)
            {
                for (int i = 0; i < c.Length; ++i)
                {
                    c[i] = LoadChar(stream);
                }
            }

            public static int GetByteLength(byte b)
            {
                return 1;
            }

            public static int GetByteLength(byte[] b)
            {
                return b.Length;
            }

            /// <summary>
            /// Single bytes need no byte-order handling.
            /// </summary>
            public static void SaveByte(BinaryWriter stream, byte b)
            {
                stream.Write(b);
            }

            /// <summary>
            /// Writes the elements one by one with no length prefix; an empty array writes nothing.
            /// </summary>
            public static void SaveByte(BinaryWriter stream, byte[] b)
            {
                for (int i = 0; i < b.Length; ++i)
                {
                    SaveByte(stream, b[i]);
                }
            }

            /// <summary>
            /// ReadByte throws EndOfStreamException when the stream is exhausted rather than
            /// returning a sentinel.
            /// </summary>
            public static Byte LoadByte(BinaryReader stream)
            {
                return stream.ReadByte();
            }

            public static void LoadByte(BinaryReader stream, byte[] b)
            {
                for (int i = 0; i < b.Length; ++i)
                {
                    b[i] = LoadByte(stream);
                }
            }

            public static int GetSByteLength(sbyte b)
            {
                return 1;
            }

            public static int GetSByteLength(sbyte[] b)
            {
                return b.Length;
            }

            /// <summary>
            /// Signed bytes are written as their raw byte, so -1 is stored as FF.
            /// </summary>
            public static void SaveSByte(BinaryWriter stream, sbyte b)
            {
                stream.Write(b);
            }

            public static void SaveSByte(BinaryWriter stream, sbyte[] b)
            {
                for (int i = 0; i < b.Length; ++i)
                {
                    SaveSByte(stream, b[i]);
                }
            }

            public static sbyte LoadSByte(BinaryReader stream)
            {
                return stream.ReadSByte();
            }

            public static void LoadSByte(BinaryReader stream, sbyte[] b)
            {
                for (int i = 0; i < b.Length; ++i)
                {
                    b[i] = LoadSByte(stream);
                }
            }

            public static int GetUShortLength(ushort s)
            {
                return 2;
            }

            public static int GetUShortLength(ushort[] s)
            {
                return 2 * s.Length;
            }

            /// <summary>
            /// Reinterprets the ushort as Int16 to use the signed byte-swap overload; 0xFFFF
            /// becomes -1 and is written as FF FF, and LoadUShort turns it back into 0xFFFF.
            /// </summary>
            public static void SaveUShort(BinaryWriter stream, ushort s)
            {
                stream.Write(IPAddress.HostToNetworkOrder((Int16)s));
            }

            public static void SaveUShort(BinaryWriter stream, ushort[] s)
            {
                for (int i = 0; i < s.Length; ++i)
                {
                    SaveUShort(stream, s[i]);
                }
            }

            /// <summary>
            /// The cast back to ushort restores values above 32767 that travelled as negative
            /// shorts.
            /// </summary>
            public static UInt16 LoadUShort(BinaryReader stream)
            {
                return (ushort)IPAddress.NetworkToHostOrder(stream.ReadInt16());
            }

            public static void LoadUShort(BinaryReader stream, ushort[] s)
            {
                for (int i = 0; i < s.Length; ++i)
                {
                    s[i] = LoadUShort(stream);
                }
            }

            public static int GetShortLength(Int16 s)
            {
                return 2;
            }

            public static int GetShortLength(Int16[] s)
            {
                return 2 * s.Length;
            }

            /// <summary>
            /// Two bytes, most significant first: 0x0102 is written as 01 02.
            /// </summary>
            public static void SaveShort(BinaryWriter stream, Int16 s)
            {
                stream.Write(IPAddress.HostToNetworkOrder((Int16)s));
            }

            public static void SaveShort(BinaryWriter stream, Int16[] s)
            {
                for (int i = 0; i < s.Length; ++i)
                {
                    SaveShort(stream, s[i]);
                }
            }

            public static Int16 LoadShort(BinaryReader stream)
            {
                return IPAddress.NetworkToHostOrder(stream.ReadInt16());
            }

            public static void LoadShort(BinaryReader stream, Int16[] s)
            {
                for (int i = 0; i < s.Length; ++i)
                {
                    s[i] = LoadShort(stream);
                }
            }

            public static int GetUIntLength(uint n)
            {
                return 4;
            }

            public static int GetUIntLength(uint[] n)
            {
                return 4 * n.Length;
            }

            /// <summary>
            /// Same bit-reinterpreting step as SaveUShort, on 32 bits: 0xFFFFFFFF travels as Int32
            /// -1, that is FF FF FF FF.
            /// </summary>
            public static void SaveUInt(BinaryWriter stream, uint n)
            {
                stream.Write(IPAddress.HostToNetworkOrder((Int32)n));
            }

            public static void SaveUInt(BinaryWriter stream, uint[] n)
            {
                for (int i = 0; i < n.Length; ++i)
                {
                    SaveUInt(stream, n[i]);
                }
            }

            /// <summary>
            /// Casting the swapped Int32 back to uint recovers the full unsigned range.
            /// </summary>
            public static UInt32 LoadUInt(BinaryReader stream)
            {
                return (uint)IPAddress.NetworkToHostOrder(stream.ReadInt32());
            }

            public static void LoadUInt(BinaryReader stream, uint[] n)
            {
                for (int i = 0; i < n.Length; ++i)
                {
                    n[i] = LoadUInt(stream);
                }
            }

            /// <summary>
            /// The message classes use this for their identifiers as well as int fields; the
            /// argument is ignored because an int here always takes 4 bytes.
            /// </summary>
            public static int GetIntLength(int n)
            {
                return 4;
            }

            public static int GetIntLength(int[] n)
            {
                return 4 * n.Length;
            }

            /// <summary>
            /// Big-endian: 1 is written as 00 00 00 01.
            /// </summary>
            public static void SaveInt(BinaryWriter stream, Int32 n)
            {
                stream.Write(IPAddress.HostToNetworkOrder(n));
            }

            public static void SaveInt(BinaryWriter stream, Int32[] n)
            {
                for (int i = 0; i < n.Length; ++i)
                {
                    SaveInt(stream, n[i]);
                }
            }

            /// <summary>
            /// Throws EndOfStreamException if fewer than four bytes remain.
            /// </summary>
            public static Int32 LoadInt(BinaryReader stream)
            {
                return IPAddress.NetworkToHostOrder(stream.ReadInt32());
            }

            public static void LoadInt(BinaryReader stream, Int32[] n)
            {
                for (int i = 0; i < n.Length; ++i)
                {
                    n[i] = LoadInt(stream);
                }
            }

            public static int GetULongLength(ulong l)
            {
                return 8;
            }

            public static int GetULongLength(ulong[] l)
            {
                return 8 * l.Length;
            }

            /// <summary>
            /// Reinterpreted as Int64 for the swap; values above long.MaxValue travel as negative
            /// longs and LoadULong casts them back.
            /// </summary>
            public static void SaveULong(BinaryWriter stream, ulong l)
            {
                stream.Write(IPAddress.HostToNetworkOrder((Int64)l));
            }

            public static void SaveULong(BinaryWriter stream, ulong[] l)
            {
                for (int i = 0; i < l.Length; ++i)
                {
                    SaveULong(stream, l[i]);
                }
            }

            public static UInt64 LoadULong(BinaryReader stream)
            {
                return (ulong)IPAddress.NetworkToHostOrder(stream.ReadInt64());
            }

            public static void LoadULong(BinaryReader stream, ulong[] l)
            {
                for (int i = 0; i < l.Length; ++i)
                {
                    l[i] = LoadULong(stream);
                }
            }

            public static int GetLongLength(Int64 l)
            {
                return 8;
            }

            public static int GetLongLength(Int64[] l)
            {
                return 8 * l.Length;
            }

            /// <summary>
            /// Used for the messages' transactionId fields; the 8 bytes go out most significant
            /// first.
            /// </summary>
            public static void SaveLong(BinaryWriter stream, Int64 l)
            {
                stream.Write(IPAddress.HostToNetworkOrder(l));
            }

            public static void SaveLong(BinaryWriter stream, Int64[] l)
            {
                for (int i = 0; i < l.Length; ++i)
                {
                    SaveLong(stream, l[i]);
                }
            }

            public static Int64 LoadLong(BinaryReader stream)
            {
                return IPAddress.NetworkToHostOrder(stream.ReadInt64());
            }

            /// <summary>
            /// Reads l.Length values, so the stream must hold at least that many 8-byte values.
            /// </summary>
            public static void LoadLong(BinaryReader stream, Int64[] l)
            {
                for (int i = 0; i < l.Length; ++i)
                {
                    l[i] = LoadLong(stream);
                }
            }

            /// <summary>
            /// Four bytes regardless of value, the single-precision size SaveFloat writes.
            /// </summary>
            public static int GetFloatLength(float f)
            {
                return 4;
            }

            public static int GetFloatLength(float[] f)
            {
                return 4 * f.Length;
            }

            /// <summary>
            /// BitConverter yields the float's bytes in host order and they are written reversed;
            /// LoadFloat reverses them again, and on a little-endian host the result is the same
            /// most-significant-first order the integer helpers use.
            /// </summary>
            public static void SaveFloat(BinaryWriter stream, float f)
            {
                byte[] buffer = BitConverter.GetBytes(f);
                Array.Reverse(buffer);
                stream.Write(buffer);
            }

            public static void SaveFloat(BinaryWriter stream, float[] f)
            {
                for (int i = 0; i < f.Length; ++i)
                {
                    SaveFloat(stream, f[i]);
                }
            }

            /// <summary>
            /// At end of stream ReadBytes returns fewer than 4 bytes, and BitConverter.ToSingle
            /// then throws ArgumentException instead of an end-of-stream error.
            /// </summary>
            public static Single LoadFloat(BinaryReader stream)
            {
                byte[] buffer = stream.ReadBytes(4);
                Array.Reverse(buffer);
                return BitConverter.ToSingle(buffer, 0);
            }

            public static void LoadFloat(BinaryReader stream, float[] f)
            {
                for (int i = 0; i < f.Length; ++i)
                {
                    f[i] = LoadFloat(stream);
                }
            }

            /// <summary>
            /// Eight bytes, the double-precision size SaveDouble writes.
            /// </summary>
            public static int GetDoubleLength(double d)
            {
                return 8;
            }

            public static int GetDoubleLength(double[] d)
            {
                return 8 * d.Length;
            }

            /// <summary>
            /// Same reversal as SaveFloat, over the 8 bytes of the double.
            /// </summary>
            public static void SaveDouble(BinaryWriter stream, double d)
            {
                byte[] buffer = BitConverter.GetBytes(d);
                Array.Reverse(buffer);
                stream.Write(buffer);
            }

            public static void SaveDouble(BinaryWriter stream, double[] d)
            {
                for (int i = 0; i < d.Length; ++i)
                {
                    SaveDouble(stream, d[i]);
                }
            }

            /// <summary>
            /// Reads the 8 bytes SaveDouble wrote and undoes the reversal before converting.
            /// </summary>
            public static Double LoadDouble(BinaryReader stream)
            {
                byte[] buffer = stream.ReadBytes(8);
                Array.Reverse(buffer);
                return BitConverter.ToDouble(buffer, 0);
            }

            public static void LoadDouble(BinaryReader stream, double[] d)
            {
                for (int i = 0; i < d.Length; ++i)
                {
                    d[i] = LoadDouble(stream);
                }
            }

            /// <summary>
            /// An empty encoding name selects Encoding.Default in the overloads below, whose code
            /// page depends on the runtime and system, so both ends must agree on it.
            /// </summary>
            public static int GetStringLength(string strValue)
            {
                return GetStringLength(strValue, string.Empty);
            }

            /// <summary>
            /// Counts the 4-byte prefix plus the encoded byte count, which can exceed the character
            /// count: "é" in UTF-8 gives 4 + 2 = 6, while null and "" both give 4.
            /// </summary>
            public static int GetStringLength(string strValue, string encodingType)
            {
                if (null == strValue || strValue.Length == 0)
                {
                    return 4;
                }

                if (encodingType.Length == 0)
                {
                    return 4 + System.Text.Encoding.Default.GetBytes(strValue).Length;
                }

                // GetEncoding throws ArgumentException for an unknown encoding name.
                return 4 + System.Text.Encoding.GetEncoding(encodingType).GetBytes(strValue).Length;
            }

            public static int GetStringLength(string[] strValue)
            {
                return GetStringLength(strValue, string.Empty);
            }

            /// <summary>
            /// Sums the per-element sizes with no extra count for the array itself, matching the
            /// array SaveString; a null element still costs its 4-byte prefix.
            /// </summary>
            public static int GetStringLength(string[] strValue, string encodingType)
            {
                int length = 0;

                for (int i = 0; i < strValue.Length; i++)
                {
                    int length4byte = 4;

                    if (null == strValue[i] || strValue.Length == 0)
                    {
                        length += length4byte;
                        continue;
                    }

                    if (encodingType.Length == 0)
                    {
                        length += (System.Text.Encoding.Default.GetBytes(strValue[i]).Length + length4byte);
                        continue;
                    }

                    length += (System.Text.Encoding.GetEncoding(encodingType).GetBytes(strValue[i]).Length + length4byte);
                }

                return length;
            }

            /// <summary>
            /// Writes with Encoding.Default; the message classes pass "utf-8" explicitly instead.
            /// </summary>
            public static void SaveString(BinaryWriter stream, string strValue)
            {
                SaveString(stream, strValue, string.Empty);
            }

            /// <summary>
            /// Null and empty both write a zero count and no bytes; zero reads the same in either
            /// byte order, so no swap is needed.
            /// </summary>
            public static void SaveString(BinaryWriter stream, string strValue, string encodingType)
            {
                if (null == strValue || strValue.Length == 0)
                {
                    stream.Write(0);
                    return;
                }

                if (encodingType.Length == 0)
                {
                    // Count first, bytes second; LoadString reads them in that order.
                    stream.Write(System.Net.IPAddress.HostToNetworkOrder(System.Text.Encoding.Default.GetBytes(strValue).Length));
                    stream.Write(System.Text.Encoding.Default.GetBytes(strValue));
                    return;
                }

                stream.Write(System.Net.IPAddress.HostToNetworkOrder(System.Text.Encoding.GetEncoding(encodingType).GetBytes(strValue).Length));
                stream.Write(System.Text.Encoding.GetEncoding(encodingType).GetBytes(strValue));
            }

            public static void SaveString(BinaryWriter stream, string[] strValue)
            {
                SaveString(stream, strValue, string.Empty);
            }

            /// <summary>
            /// Each element gets its own count and bytes in sequence; the array length itself is
            /// not written.
            /// </summary>
            public static void SaveString(BinaryWriter stream, string[] strValue, string encodingType)
            {
                for (int i = 0; i < strValue.Length; i++)
                {
                    if (null == strValue[i] || strValue.Length == 0)
                    {
                        stream.Write(0);
                        continue;
                    }

                    if (encodingType.Length == 0)
                    {
                        stream.Write(System.Net.IPAddress.HostToNetworkOrder(System.Text.Encoding.Default.GetBytes(strValue[i]).Length));
                        stream.Write(System.Text.Encoding.Default.GetBytes(strValue[i]));
                        continue;
                    }

                    stream.Write(System.Net.IPAddress.HostToNetworkOrder(System.Text.Encoding.GetEncoding(encodingType).GetBytes(strValue[i]).Length));
                    stream.Write(System.Text.Encoding.GetEncoding(encodingType).GetBytes(strValue[i]));
                }
            }

            /// <summary>
            /// Decodes with Encoding.Default, so the writer must also have used the default
            /// encoding.
            /// </summary>
            public static string LoadString(BinaryReader stream)
            {
                return LoadString(stream, string.Empty);
            }

            /// <summary>
            /// Reads a big-endian count and then that many bytes; a zero or negative count returns
            /// null, so an empty string saved by SaveString comes back as null.
            /// </summary>
            public static string LoadString(BinaryReader stream, string encodingType)
            {
                // NetworkToHostOrder undoes the swap SaveString applied to the count.
                int strLength = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

                if (strLength > 0)
                {
                    byte[] strByte = stream.ReadBytes(strLength);

                    if (encodingType.Length == 0)
                    {
                        return System.Text.Encoding.Default.GetString(strByte);
                    }

                    return System.Text.Encoding.GetEncoding(encodingType).GetString(strByte);
                }

                return null;
            }

            public static void LoadString(BinaryReader stream, string[] strValue)
            {
                LoadString(stream, strValue, string.Empty);
            }

            /// <summary>
            /// Fills the caller's array, reading one counted string per slot; slots with a zero or
            /// negative count are set to null.
            /// </summary>
            public static void LoadString(BinaryReader stream, string[] strValue, string encodingType)
            {
                for (int i = 0; i < strValue.Length; i++)
                {
                    int strLength = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

                    if (strLength > 0)
                    {
                        byte[] strByte = stream.ReadBytes(strLength);

                        if (encodingType.Length == 0)
                        {
                            strValue[i] = System.Text.Encoding.Default.GetString(strByte);
                        }
                        else
                        {
                            strValue[i] = System.Text.Encoding.GetEncoding(encodingType).GetString(strByte);
                        }

                        continue;
                    }

                    strValue[i] = null;
                }
            }

            /// <summary>
            /// Measures a nested message without its identifier: the flag is forced on for
            /// GetLength and then put back, so for an AnsHeader with a null reserved this gives 16
            /// rather than 20.
            /// </summary>
            public static int GetMessageLength(IMessage Message)
            {
                bool bSubMessageFlagBaekup = Message.GetSubMessageFlag();
                Message.SetSubMessageFlag(true);

                int ret = Message.GetLength();

                Message.SetSubMessageFlag(bSubMessageFlagBaekup);
                return ret;
            }

            /// <summary>
            /// Adds the nested size of each element; no array count is included.
            /// </summary>
            public static int GetMessageLength(IMessage[] Message)
            {
                int ret = 0;

                for (int i = 0; i < Message.Length; i++)
                {
                    ret += GetMessageLength(Message[i]);
                }

                return ret;
            }

            /// <summary>
            /// Writes the message as a nested part with its identifier omitted; the finally
            /// restores the caller's flag even if Save throws, so a top-level message keeps writing
            /// its identifier afterwards.
            /// </summary>
            public static void SaveMessage(BinaryWriter stream, IMessage Message)
            {
                bool bSubMessageFlagBaekup = Message.GetSubMessageFlag();
                Message.SetSubMessageFlag(true);

                try
                {
                    Message.Save(stream);
                }
                finally
                {
                    Message.SetSubMessageFlag(bSubMessageFlagBaekup);
                }
            }

            /// <summary>
            /// Saves each element as a nested message, back to back, with no count or identifiers
            /// in between.
            /// </summary>
            public static void SaveMessage(BinaryWriter stream, IMessage[] Message)
            {
                for (int i = 0; i < Message.Length; i++)
                {
                    SaveMessage(stream, Message[i]);
                }
            }

            /// <summary>
            /// Reads a nested message into the existing instance without expecting an identifier;
            /// the instance must already exist, and its flag is restored even if reading fails.
            /// </summary>
            public static void LoadMessage(BinaryReader stream, IMessage Message)
            {
                bool bSubMessageFlagBaekup = Message.GetSubMessageFlag();
                Message.SetSubMessageFlag(true);

                try
                {
                    Message.Load(stream);
                }
                finally
                {
                    Message.SetSubMessageFlag(bSubMessageFlagBaekup);
                }
            }

            /// <summary>
            /// Loads into each existing element in order, so the array must already hold one
            /// instance per nested message.
            /// </summary>
            public static void LoadMessage(BinaryReader stream, IMessage[] Message)
            {
                for (int i = 0; i < Message.Length; i++)
                {
                    LoadMessage(stream, Message[i]);
                }
            }
        }
    }
}
