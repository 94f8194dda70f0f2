/*
 * Checks that an Article keeps its six values through BinaryFormatter, SoapFormatter and
 * XmlSerializer round trips: Make builds the input, Values flattens it, and RoundTrip serializes
 * into memory, rewinds and compares.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;
using System.Xml.Serialization;
using Model;
using Xunit;

public class ArticleTests
{
    static Article Make(DateTime? time, int? hits)
    {
        return new Article { Id = 7, Title = "Title", Con = "Content", Source = "Source", Time = time, Hits = hits };
    }

    /// <summary>
    /// Nullable members box to null or their plain value, so Assert.Equal matches null Time or Hits
    /// element by element.
    /// </summary>
    static object[] Values(Article a)
    {
        return new object[] { a.Id, a.Title, a.Con, a.Source, a.Time, a.Hits };
    }

    static void RoundTrip(IFormatter formatter, Article article)
    {
        var stream = new MemoryStream();
        formatter.Serialize(stream, article);
        stream.Position = 0;
        Assert.Equal(Values(article), Values((Article)formatter.Deserialize(stream)));
    }

    [Fact]
    public void BinaryKeepsMinValueAndZero()
    {
        // The smallest DateTime and a zero count must come back as set values rather than as null.
        RoundTrip(new BinaryFormatter(), Make(DateTime.MinValue, 0));
    }

    [Fact]
    public void SoapKeepsNulls()
    {
        // Mono 6.8's SoapFormatter cannot read any DateTime back, so Time stays null here.
        RoundTrip(new SoapFormatter(), Make(null, null));
    }

    [Fact]
    public void XmlSerializerSetsProperties()
    {
        var serializer = new XmlSerializer(typeof(Article));
        var article = Make(new DateTime(2026, 12, 13, 10, 30, 0), 5);
        var writer = new StringWriter();
        serializer.Serialize(writer, article);
        // XmlSerializer fills the copy through its public settable members, reading back the text
        // just written.
        var copy = (Article)serializer.Deserialize(new StringReader(writer.ToString()));
        Assert.Equal(Values(article), Values(copy));
    }
}
