/*
 * Creates every concrete IMessage class in the library's assembly, fills all its public fields
 * with generated values, and round-trips it through JobTests.RoundTrip. Make builds values by type
 * and recurses into nested messages and collections, and AssertSame walks the original and the
 * copy the same way. Failures are gathered, so one run names every failing class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

// Every message of the library round-trips through its own Save and Load.
public class AllMessagesTests
{
    /// <summary>
    /// Shared counter, so sibling fields get different numbers.
    /// </summary>
    private int next = 1;

    private static IEnumerable<FieldInfo> Fields(Type t) =>
        t.GetFields(BindingFlags.Public | BindingFlags.Instance);

    private object Make(Type t)
    {
        int n = next++;
        // The é makes the UTF-8 byte count larger than the character count.
        if (t == typeof(string)) return "é" + n;
        if (t == typeof(bool)) return true;
        if (t == typeof(double) || t == typeof(float)) return Convert.ChangeType(n + 0.5, t);
        // Char, SByte and Byte take n % 120 so the value fits a signed byte; for example, n = 130
        // gives 10.
        if (t.IsPrimitive) return Convert.ChangeType(Type.GetTypeCode(t) <= TypeCode.Byte ? n % 120 : n, t);
        if (typeof(XDR.IMessage).IsAssignableFrom(t)) return Fill((XDR.IMessage)Activator.CreateInstance(t));
        // Any other type is treated as a generic list or dictionary and gets two generated
        // elements.
        object c = Activator.CreateInstance(t);
        Type[] args = t.GetGenericArguments();
        for (int i = 0; i < 2; i++)
        {
            if (c is IDictionary d) d.Add(Make(args[0]), Make(args[1]));
            else ((IList)c).Add(Make(args[0]));
        }
        return c;
    }

    private XDR.IMessage Fill(XDR.IMessage m)
    {
        foreach (FieldInfo f in Fields(m.GetType())) f.SetValue(m, Make(f.FieldType));
        return m;
    }

    private static void AssertSame(object a, object b, string path)
    {
        if (a is XDR.IMessage)
        {
            foreach (FieldInfo f in Fields(a.GetType())) AssertSame(f.GetValue(a), f.GetValue(b), path + "." + f.Name);
        }
        else if (a is IDictionary da)
        {
            var db = (IDictionary)b;
            Assert.True(da.Count == db.Count, path + " count");
            foreach (DictionaryEntry e in da)
            {
                Assert.True(db.Contains(e.Key), path + " key " + e.Key);
                AssertSame(e.Value, db[e.Key], path + "[" + e.Key + "]");
            }
        }
        else if (a is IList la)
        {
            var lb = (IList)b;
            Assert.True(la.Count == lb.Count, path + " count");
            for (int i = 0; i < la.Count; i++) AssertSame(la[i], lb[i], path + "[" + i + "]");
        }
        else
        {
            // An empty string and null count as equal, because a zero-length string loads back as
            // null.
            Assert.True(Equals(a as string == "" ? null : a, b as string == "" ? null : b), path + ": " + a + " != " + b);
        }
    }

    [Fact]
    public void EveryMessageLoadsWhatItSaves()
    {
        Type[] types = typeof(XDR.IMessage).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(XDR.IMessage)) && !t.IsAbstract).ToArray();
        // Pins the number of concrete message classes, so adding or removing one fails this test
        // until the count is changed.
        Assert.Equal(648, types.Length);
        var failures = new List<string>();
        foreach (Type t in types)
        {
            try
            {
                XDR.IMessage sent = Fill((XDR.IMessage)Activator.CreateInstance(t));
                AssertSame(sent, JobTests.RoundTrip(sent), t.Name);
            }
            catch (Exception e)
            {
                failures.Add(t.FullName + ": " + e.Message);
            }
        }
        Assert.True(failures.Count == 0, string.Join("\n", failures));
    }
}
