/*
 * Reads a ResultSet from the XML file named by the first argument, prints its query and whether
 * that query holds Chinese, then writes the same object as JSON to standard output.
 */
namespace Lingo.Example
{
    using System;
    using System.IO;
    using System.Runtime.Serialization.Json;
    using System.Xml.Serialization;
    using Lingo.Service.Response;
    using Lingo.Utility;

    public static class Program
    {
        public static void Main(string[] args)
        {
            ResultSet answer;
            // With no argument given, args[0] throws IndexOutOfRangeException before any file is
            // opened.
            using (var reader = File.OpenRead(args[0]))
            {
                answer = (ResultSet)new XmlSerializer(typeof(ResultSet)).Deserialize(reader);
            }

            Console.WriteLine("Query: {0} (holds Chinese: {1})", answer.Query, answer.Query.ContainsChinese());

            using (var output = Console.OpenStandardOutput())
            {
                new DataContractJsonSerializer(typeof(ResultSet)).WriteObject(output, answer);
            }

            // Ends the line, since the JSON written straight to the output stream has no newline
            // of its own.
            Console.WriteLine();
        }
    }
}
