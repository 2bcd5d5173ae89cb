/*
 * Tests the RDF exporters and the console program. Each test writes JSON into its own temporary
 * folder, runs an export and loads, with dotNetRDF, the RDF/XML file written beside the input.
 * Interval and Instant walk the graph from a typed node through its atTime interval to the
 * beginning and end literals, asserting at every step that exactly one triple matches. The last
 * test checks that a missing input throws and writes nothing.
 */
using System;
using System.IO;
using System.Linq;
using semantics;
using VDS.RDF;
using VDS.RDF.Parsing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class SemanticsTests : IDisposable
    {
        private const string Dem = "http://ontologies.example/ontologies/iknow/domaineventmodel/";
        private const string Time = "http://www.w3.org/2006/time#";
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets a fresh folder, which
        /// Dispose deletes after restoring the current folder.
        /// </summary>
        private readonly string _folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        private readonly string _previousDirectory = Environment.CurrentDirectory;

        public void Dispose()
        {
            Environment.CurrentDirectory = _previousDirectory;
            Directory.Delete(_folder, true);
        }

        private string Write(string name, string json)
        {
            string path = Path.Combine(_folder, name);
            // Single quotes in the JSON text become double quotes, so content containing an
            // apostrophe cannot be written this way.
            File.WriteAllText(path, json.Replace('\'', '"'));
            return path;
        }

        private static string Event(string content, int from, int to, string observations = null)
        {
            // Minutes are zero-padded within hour 18, so Event("cup", 1, 2) gives a start of
            // T18:01:00 and an end of T18:02:00, and minutes must stay between 0 and 59. The
            // observations array is added only when observations text is given.
            return "{'content': '" + content + "', 'start': '2014-05-05T18:" + from.ToString("00") + ":00', 'end': '2014-05-05T18:" + to.ToString("00") + ":00'"
                + (observations == null ? "" : ", 'observations': [" + observations + "]") + "}";
        }

        /// <summary>The one node typed dem:content, and the beginning and end of its leo:atTime interval.</summary>
        private static Tuple<DateTime, DateTime> Interval(IGraph graph, string content, string dem = Dem)
        {
            INode type = graph.CreateUriNode(new Uri(dem + content));
            // Assert.Single fails unless exactly one node has the type, so each content name may
            // occur only once in a test file.
            INode node = Assert.Single(graph.GetTriplesWithPredicateObject(graph.CreateUriNode(new Uri(RdfSpecsHelper.RdfType)), type)).Subject;
            INode interval = Assert.Single(graph.GetTriplesWithSubjectPredicate(node, graph.CreateUriNode(new Uri("http://linkedevents.org/ontology/atTime")))).Object;
            // Among the interval's rdf:type triples, exactly one must name time:TemporalEntity;
            // other types are allowed.
            Assert.Single(graph.GetTriplesWithSubjectPredicate(interval, graph.CreateUriNode(new Uri(RdfSpecsHelper.RdfType))), t => t.Object.Equals(graph.CreateUriNode(new Uri(Time + "TemporalEntity"))));
            return Tuple.Create(Instant(graph, interval, "hasBeginning"), Instant(graph, interval, "hasEnd"));
        }

        private static DateTime Instant(IGraph graph, INode interval, string property)
        {
            // Goes from the interval to its instant, then to the instant's inXSDDateTime literal;
            // each hop must match exactly one triple.
            INode instant = Assert.Single(graph.GetTriplesWithSubjectPredicate(interval, graph.CreateUriNode(new Uri(Time + property)))).Object;
            ILiteralNode literal = (ILiteralNode)Assert.Single(graph.GetTriplesWithSubjectPredicate(instant, graph.CreateUriNode(new Uri(Time + "inXSDDateTime")))).Object;
            return DateTime.Parse(literal.Value);
        }

        private static IGraph Load(string path)
        {
            Graph graph = new Graph();
            // Parses the file as RDF/XML, so output in another syntax fails here.
            new RdfXmlParser().Load(graph, path);
            return graph;
        }

        [Fact]
        public void ExporterWritesEachActivityAndObservationWithItsInterval()
        {
            // Two activities, each with two nested observations; the exporter names its output
            // after the input, so day1.json gives day1.rdf.
            string json = Write("day1.json", "{'model': {'activities': ["
                + Event("Cooking", 0, 20, Event("cup", 1, 2) + "," + Event("kitchen", 0, 19)) + ","
                + Event("Eating", 21, 40, Event("plate", 22, 30) + "," + Event("sitting", 21, 39)) + "]}}");

            new Exporter().export(json);

            IGraph graph = Load(Path.Combine(_folder, "day1.rdf"));
            Assert.Equal(Tuple.Create(new DateTime(2014, 5, 5, 18, 0, 0), new DateTime(2014, 5, 5, 18, 20, 0)), Interval(graph, "Cooking"));
            Assert.Equal(Tuple.Create(new DateTime(2014, 5, 5, 18, 1, 0), new DateTime(2014, 5, 5, 18, 2, 0)), Interval(graph, "cup"));
            Assert.Equal(Tuple.Create(new DateTime(2014, 5, 5, 18, 0, 0), new DateTime(2014, 5, 5, 18, 19, 0)), Interval(graph, "kitchen"));
            Assert.Equal(Tuple.Create(new DateTime(2014, 5, 5, 18, 21, 0), new DateTime(2014, 5, 5, 18, 40, 0)), Interval(graph, "Eating"));
            Assert.Equal(Tuple.Create(new DateTime(2014, 5, 5, 18, 22, 0), new DateTime(2014, 5, 5, 18, 30, 0)), Interval(graph, "plate"));
            Assert.Equal(Tuple.Create(new DateTime(2014, 5, 5, 18, 21, 0), new DateTime(2014, 5, 5, 18, 39, 0)), Interval(graph, "sitting"));
            INode ontology = graph.CreateUriNode(new Uri(Dem + "instances/day1/"));
            // The instance ontology, named after the input file, must carry exactly four
            // owl:imports triples.
            Assert.Equal(4, graph.GetTriplesWithSubjectPredicate(ontology, graph.CreateUriNode(new Uri("http://www.w3.org/2002/07/owl#imports"))).Count());
        }

        [Fact]
        public void ExporterOldWritesTheFlatForm()
        {
            // The older exporter takes observations beside the activities at model level rather
            // than nested, and types its nodes in a different namespace, checked below.
            string json = Write("flat.json", "{'model': {'observations': [" + Event("cup", 1, 2) + "], 'activities': [" + Event("Cooking", 0, 20) + "]}}");

            new Exporter_old().export(json);

            IGraph graph = Load(Path.Combine(_folder, "flat.rdf"));
            const string dem = "http://www.eventstudy.example/ontologies/iknow/domaineventmodel/";
            Assert.Equal(Tuple.Create(new DateTime(2014, 5, 5, 18, 1, 0), new DateTime(2014, 5, 5, 18, 2, 0)), Interval(graph, "cup", dem));
            Assert.Equal(Tuple.Create(new DateTime(2014, 5, 5, 18, 0, 0), new DateTime(2014, 5, 5, 18, 20, 0)), Interval(graph, "Cooking", dem));
        }

        [Fact]
        public void ConsoleWritesTheRdfBesideAFileGivenByBareName()
        {
            Write("day2.json", "{'model': {'activities': [" + Event("Cooking", 0, 20, Event("cup", 1, 2)) + "]}}");
            // The console is given a bare file name, which resolves against the current folder.
            Environment.CurrentDirectory = _folder;
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            // Console.Out is captured to read what the program prints, and it is restored in
            // finally even if the program throws.
            Console.SetOut(output);
            try
            {
                System.Reflection.Assembly.Load("semanticsConsole").EntryPoint.Invoke(null, new object[] { new[] { "day2.json" } });
            }
            finally
            {
                Console.SetOut(console);
            }

            // The program prints the bare output name, and the RDF file lands beside the input.
            Assert.Equal("day2.rdf", output.ToString().Trim());
            Assert.Equal(Tuple.Create(new DateTime(2014, 5, 5, 18, 1, 0), new DateTime(2014, 5, 5, 18, 2, 0)), Interval(Load(Path.Combine(_folder, "day2.rdf")), "cup"));
        }

        [Fact]
        public void AMissingInputIsReportedAndWritesNothing()
        {
            string missing = Path.Combine(_folder, "missing.json");

            // Assert.Throws requires exactly Exception, not a subclass.
            Exception error = Assert.Throws<Exception>(() => new Exporter().export(missing));

            Assert.Equal("File " + missing + " does not exist.", error.Message);
            // Nothing is written, not even an empty RDF file.
            Assert.Empty(Directory.GetFiles(_folder));
        }
    }
}
