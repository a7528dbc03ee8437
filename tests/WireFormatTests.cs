/*
 * Checks the serializer's building blocks against exact byte images: numbers high byte first,
 * strings as a four-byte byte count followed by UTF-8, nested messages written without an ID, and
 * Load rejecting another message's bytes. Bytes and Reader are helpers, and JobTests reuses Bytes.
 */
using System;
using System.IO;
using norveto;
using XDR;
using XDR.Translator;
using Xunit;

// The wire-format rules that every message rests on.
public class WireFormatTests
{
    internal static byte[] Bytes(Action<BinaryWriter> save)
    {
        var ms = new MemoryStream();
        save(new BinaryWriter(ms));
        return ms.ToArray();
    }

    internal static BinaryReader Reader(byte[] bytes) => new BinaryReader(new MemoryStream(bytes));

    [Fact]
    public void NumbersAreBigEndian()
    {
        // This is big-endian, the reverse of BinaryWriter's own little-endian order; in two's
        // complement, -2 as a short is FF FE.
        Assert.Equal(new byte[] { 0x01, 0x02, 0x03, 0x04 }, Bytes(w => Serializer.SaveInt(w, 0x01020304)));
        Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, Bytes(w => Serializer.SaveLong(w, 0x0102030405060708)));
        Assert.Equal(new byte[] { 0xFF, 0xFE }, Bytes(w => Serializer.SaveShort(w, -2)));
        // In IEEE 754, 1.5 is 3FC00000 as a float and 3FF8000000000000 as a double.
        Assert.Equal(new byte[] { 0x3F, 0xC0, 0, 0 }, Bytes(w => Serializer.SaveFloat(w, 1.5f)));
        Assert.Equal(new byte[] { 0x3F, 0xF8, 0, 0, 0, 0, 0, 0 }, Bytes(w => Serializer.SaveDouble(w, 1.5)));

        // One buffer is read in sequence, 4+8+2+4+8 = 26 bytes, so each load must consume exactly
        // its own width.
        var r = Reader(new byte[] { 1, 2, 3, 4, 1, 2, 3, 4, 5, 6, 7, 8, 0xFF, 0xFE, 0x3F, 0xC0, 0, 0, 0x3F, 0xF8, 0, 0, 0, 0, 0, 0 });
        Assert.Equal(0x01020304, Serializer.LoadInt(r));
        Assert.Equal(0x0102030405060708, Serializer.LoadLong(r));
        Assert.Equal(-2, Serializer.LoadShort(r));
        Assert.Equal(1.5f, Serializer.LoadFloat(r));
        Assert.Equal(1.5, Serializer.LoadDouble(r));
    }

    [Fact]
    public void StringsAreAByteCountAndUtf8()
    {
        byte[] bytes = Bytes(w => Serializer.SaveString(w, "né", "utf-8"));
        // The prefix 3 counts bytes, not the two characters, because é takes two UTF-8 bytes;
        // GetStringLength gives 4 + 3 = 7.
        Assert.Equal(new byte[] { 0, 0, 0, 3, (byte)'n', 0xC3, 0xA9 }, bytes);
        Assert.Equal(7, Serializer.GetStringLength("né", "utf-8"));
        Assert.Equal("né", Serializer.LoadString(Reader(bytes), "utf-8"));

        foreach (string empty in new[] { null, "" })
        {
            // Null and empty both write a zero count, and a zero count loads back as null.
            Assert.Equal(new byte[4], Bytes(w => Serializer.SaveString(w, empty)));
            Assert.Equal(4, Serializer.GetStringLength(empty));
        }
        Assert.Null(Serializer.LoadString(Reader(new byte[4])));
    }

    [Fact]
    public void NestedMessageHasNoIdAndKeepsItsFlag()
    {
        var header = new AnsHeader { transactionId = 7, status = 2 };
        // 16 = an 8-byte transactionId + a 4-byte status + 4 more bytes, with no ID in front.
        Assert.Equal(16, Serializer.GetMessageLength(header));
        byte[] nested = Bytes(w => Serializer.SaveMessage(w, header));
        Assert.Equal(new byte[] { 0, 0, 0, 0, 0, 0, 0, 7, 0, 0, 0, 2, 0, 0, 0, 0 }, nested);
        Assert.False(header.GetSubMessageFlag());

        var loaded = new AnsHeader();
        Serializer.LoadMessage(Reader(nested), loaded);
        Assert.Equal(7, loaded.transactionId);
        Assert.False(loaded.GetSubMessageFlag());

        var outer = new AnsSetOnline { header = header, firstLogin = true };
        byte[] bytes = Bytes(outer.Save);
        Assert.Equal(new byte[] { 0x00, 0xAE, 0xBD, 0x5A }, bytes[..4]);
        // After the outer message's first four bytes, the header appears byte for byte as it did
        // when saved alone.
        Assert.Equal(nested, bytes[4..20]);
        Assert.Equal(outer.GetLength(), bytes.Length);
    }

    [Fact]
    public void LoadOfAnotherMessageThrows()
    {
        byte[] bytes = Bytes(new AnsSetOffline().Save);
        // Load checks the leading ID and throws, with the expected class name in the message.
        var e = Assert.Throws<XDRException>(() => new AnsSetOnline().Load(Reader(bytes)));
        Assert.Contains("AnsSetOnline", e.Message);
    }
}
