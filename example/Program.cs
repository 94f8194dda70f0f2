/*
 * Turns each command-line argument into a numbered Article, binary-serializes the array to memory,
 * reads it back and prints each copy's fields, with "unknown" where Hits has no value.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Model;

class Program
{
    static void Main(string[] args)
    {
        var articles = new Article[args.Length];
        for (int i = 0; i < args.Length; i++)
            articles[i] = new Article { Id = i + 1, Title = args[i], Time = DateTime.Now };
        var formatter = new BinaryFormatter();
        var stream = new MemoryStream();
        formatter.Serialize(stream, articles);
        // Rewinds to the start so Deserialize reads what Serialize just wrote.
        stream.Position = 0;
        foreach (Article a in (Article[])formatter.Deserialize(stream))
            Console.WriteLine("{0} {1} {2} {3}", a.Id, a.Title, a.Time, a.Hits.HasValue ? a.Hits.ToString() : "unknown");
    }
}
