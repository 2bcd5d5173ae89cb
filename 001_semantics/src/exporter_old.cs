/*
 * Converts a JSON file of timed observations and activities into an RDF/XML ontology file saved
 * beside it under the same base name. The JSON is read as a dynamic object, and each item in its
 * model.observations and model.activities arrays becomes the same group of triples in one shared
 * graph: an entity typed by its content, linked by leo:atTime to a time:TemporalEntity whose
 * beginning and end are time:Instant nodes carrying xsd:dateTime values. Namespace prefixes must
 * be registered before any prefixed node is created, and the whole graph is written once at the
 * end.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using VDS.RDF;
using VDS.RDF.Writing;


namespace semantics
{
    public class Exporter_old
    {
        public void export(string jsonFile)
        {
            // The instance namespace ends with the input file's base name, so "run1.json" gives
            // ".../instances/run1/", and it keeps every generated node apart from those of other
            // input files.
            string baseNamespaceUri = "http://www.eventstudy.example/ontologies/iknow/domaineventmodel/instances/" + Path.GetFileNameWithoutExtension(jsonFile) + "/";
            string baseOntologyUri = "http://www.eventstudy.example/ontologies/iknow/domaineventmodel/";
            string eventOntologyUri = "http://www.eventstudy.example/ontologies/iknow/eventmodel/";

            // The check comes before any reading, so a missing file fails with this message rather
            // than a stream error.
            if (!File.Exists(jsonFile) ) { throw new Exception("File " + jsonFile + " does not exist."); }
            // For a bare file name this is empty, and Path.Combine then writes the output relative
            // to the current working directory.
            string outputPath = Path.GetDirectoryName( jsonFile );
            string outputFileName = Path.GetFileNameWithoutExtension(jsonFile);


            string json = string.Empty;
            using (var stream = new StreamReader(jsonFile))
            {
                json = stream.ReadToEnd();
            }

            // The result is dynamic, so the JSON must hold a "model" object with "observations"
            // and "activities" arrays; a missing key surfaces only at run time inside the loops.
            dynamic model = JsonConvert.DeserializeObject(json);

            IGraph g = new Graph();
            g.BaseUri = new Uri(baseNamespaceUri);

            g.NamespaceMap.AddNamespace("leo", new Uri("http://linkedevents.org/ontology/"));
            g.NamespaceMap.AddNamespace("time", new Uri("http://www.w3.org/2006/time#"));
            g.NamespaceMap.AddNamespace("dem", new Uri(baseOntologyUri));
            g.NamespaceMap.AddNamespace("em", new Uri(eventOntologyUri));
            g.NamespaceMap.AddNamespace("owl", new Uri("http://www.w3.org/2002/07/owl#"));

            // The ontology node shares the graph's base URI, so the owl:imports triples hang off
            // the instance namespace.
            VDS.RDF.Ontology.Ontology ont = new VDS.RDF.Ontology.Ontology(g.CreateUriNode(new Uri(baseNamespaceUri)), g);
            ont.AddImports(new Uri("http://linkedevents.org/ontology/"));
            ont.AddImports(new Uri("http://www.w3.org/2006/time"));
            ont.AddImports(new Uri("http://www.eventstudy.example/ontologies/iknow/eventmodel/"));
            ont.AddImports(new Uri("http://www.eventstudy.example/ontologies/iknow/domaineventmodel/"));

            // Prefixed names resolve against the NamespaceMap, which is why every AddNamespace
            // call above must come first; "rdf:" relies on the prefix the graph registers by
            // default.
            var atTimeProperty = g.CreateUriNode("leo:atTime");

            // Common time stuff
            var hasBeginningProp = g.CreateUriNode("time:hasBeginning");
            var hasEndProp = g.CreateUriNode("time:hasEnd");
            var inXSDDateTimeProp = g.CreateUriNode("time:inXSDDateTime");
            var temporalEntityClass = g.CreateUriNode("time:TemporalEntity");
            var rdfTypeProp = g.CreateUriNode("rdf:type");
            var timeInstantClass = g.CreateUriNode("time:Instant");

            foreach(var observation in model.model.observations)
            {
                var content = observation.content;
                // Each start and end value is converted from JSON at run time, so a value that
                // can't become a DateTime throws here.
                DateTime obsStart = observation.start;
                DateTime obsEnd = observation.end;

                // The content string is spliced into the name: content "Walking" yields type
                // dem:Walking and an entity like dem:_<guid>Walking, so repeated runs give
                // different entity URIs.
                var eventType = g.CreateUriNode("dem:" + content);
                var entityUri = g.CreateUriNode("dem:_" + Guid.NewGuid().ToString() + content);

                g.Assert(new Triple(entityUri, rdfTypeProp, eventType));

                // Define an event
                var eventUri = g.CreateUriNode("dem:_" + Guid.NewGuid().ToString());
                // A new GUID per event keeps two items with equal content and times as separate
                // nodes.
                g.Assert(new Triple(eventUri, rdfTypeProp, temporalEntityClass));

                // atTime
                g.Assert(new Triple( entityUri, atTimeProperty, eventUri));

                // hasBeginning
                var beginInstant = g.CreateUriNode("dem:_" + Guid.NewGuid().ToString());
                g.Assert(new Triple(beginInstant, rdfTypeProp, timeInstantClass ));
                // The DateTime becomes a typed literal, so the beginning instant carries a
                // machine-readable timestamp.
                g.Assert(new Triple(beginInstant, inXSDDateTimeProp, obsStart.ToLiteral(g) ));
                g.Assert(new Triple(eventUri, hasBeginningProp, beginInstant));

                // hasEnd
                var endInstant = g.CreateUriNode("dem:_" + Guid.NewGuid().ToString());
                g.Assert(new Triple(endInstant, rdfTypeProp, timeInstantClass ));
                g.Assert(new Triple(endInstant, inXSDDateTimeProp, obsEnd.ToLiteral(g) ));
                g.Assert(new Triple(eventUri, hasEndProp, endInstant));
            }

            // Activities get exactly the triple shape that observations get, in the same graph, so
            // the output file does not tell the two groups apart.
            foreach(var activity in model.model.activities)
            {
                var content = activity.content;
                DateTime actStart = activity.start;
                DateTime actEnd = activity.end;

                var eventType = g.CreateUriNode("dem:" + content);
                var entityUri = g.CreateUriNode("dem:_" + Guid.NewGuid().ToString() + content);

                g.Assert(new Triple(entityUri, rdfTypeProp, eventType));

                // Define an event
                var eventUri = g.CreateUriNode("dem:_" + Guid.NewGuid().ToString());
                g.Assert(new Triple(eventUri, rdfTypeProp, temporalEntityClass));

                // atTime
                g.Assert(new Triple(entityUri, atTimeProperty, eventUri));

                // hasBeginning
                var beginInstant = g.CreateUriNode("dem:_" + Guid.NewGuid().ToString());
                g.Assert(new Triple(beginInstant, rdfTypeProp, timeInstantClass));
                g.Assert(new Triple(beginInstant, inXSDDateTimeProp, actStart.ToLiteral(g)));
                g.Assert(new Triple(eventUri, hasBeginningProp, beginInstant));

                // hasEnd
                var endInstant = g.CreateUriNode("dem:_" + Guid.NewGuid().ToString());
                g.Assert(new Triple(endInstant, rdfTypeProp, timeInstantClass));
                g.Assert(new Triple(endInstant, inXSDDateTimeProp, actEnd.ToLiteral(g)));
                g.Assert(new Triple(eventUri, hasEndProp, endInstant));
            }


            // Output to a file
            var writer = new PrettyRdfXmlWriter();
            // The output path is printed before saving, so it appears even when the save then
            // fails.
            Console.WriteLine( System.IO.Path.Combine(outputPath, outputFileName + ".rdf") );
            writer.Save(g, System.IO.Path.Combine(outputPath, outputFileName + ".rdf"));

        }
    }
}
