/*
 * Converts a JSON file that lists activities, each with nested observations, into an RDF graph and
 * saves it as RDF/XML beside the input. The JSON is read dynamically, so `model.activities`, each
 * item's `content`, `start`, `end` and `observations` are only looked up at run time. Every
 * activity and observation becomes an instance of a `dem:` class named by its content. It is
 * linked through `leo:atTime` to a temporal entity whose beginning and end are instants carrying
 * the date values. The graph also declares itself an ontology importing the vocabularies it uses.
 */
using System;
using System.IO;
using VDS.RDF;
using VDS.RDF.Ontology;
using VDS.RDF.Writing;
using VDS.RDF.Query;
using Newtonsoft.Json;

namespace semantics
{
	public class Exporter
	{
		public void export(string jsonFile)
		{
			// The instance namespace takes the input's file name without extension, so
			// `data/run1.json` gives `.../instances/run1/`; this becomes the graph base and the
			// ontology's own URI.
			string baseUri = "http://ontologies.example/ontologies/iknow/domaineventmodel/instances/" + Path.GetFileNameWithoutExtension(jsonFile) + "/";
			string demUri = "http://ontologies.example/ontologies/iknow/domaineventmodel/";
			string emUri = "http://ontologies.example/ontologies/iknow/eventmodel/";

			if (!File.Exists (jsonFile)) {
				throw new Exception ("File " + jsonFile + " does not exist.");
			}

			// file name and an extension invariant directory
			string parentDir = Path.GetDirectoryName (jsonFile);
			string base_name = Path.GetFileNameWithoutExtension (jsonFile);

			// read json file
			String json = string.Empty;
			using (StreamReader streamReader = new StreamReader(jsonFile)) {
				json = streamReader.ReadToEnd();
			}

			// deserialize JSON
			dynamic eventStreamModel = JsonConvert.DeserializeObject (json);

			// construct RDF graph
			IGraph g = new Graph ();
			g.BaseUri = new Uri (baseUri);
			// Prefixes must be registered before the QName lookups below such as `leo:atTime`,
			// which resolve through this map.
			g.NamespaceMap.AddNamespace ("leo", new Uri ("http://linkedevents.org/ontology/"));	
			g.NamespaceMap.AddNamespace ("time", new Uri ("http://www.w3.org/2006/time#"));
			g.NamespaceMap.AddNamespace ("dem", new Uri (demUri));
			g.NamespaceMap.AddNamespace ("em", new Uri(emUri));
			g.NamespaceMap.AddNamespace ("owl", new Uri ("http://www.w3.org/2002/07/owl#"));

			// import ontology
			Ontology ont = new Ontology (g.CreateUriNode (new Uri (baseUri)), g);
			// The time vocabulary is imported without the `#` its namespace prefix uses.
			ont.AddImports (new Uri ("http://linkedevents.org/ontology/"));
			ont.AddImports (new Uri ("http://www.w3.org/2006/time"));
			ont.AddImports (new Uri (emUri));
			ont.AddImports (new Uri (demUri));

			// Predicate and class nodes are created once and reused for every triple.
			IUriNode leo_atTime = g.CreateUriNode ("leo:atTime");
			IUriNode time_hasBeginning = g.CreateUriNode ("time:hasBeginning");
			IUriNode time_hasEnd = g.CreateUriNode ("time:hasEnd");
			IUriNode time_inXSDDateTime = g.CreateUriNode ("time:inXSDDateTime");

			IUriNode time_TemporalEntity = g.CreateUriNode ("time:TemporalEntity");

			IUriNode rdf_type = g.CreateUriNode ("rdf:type");
			IUriNode time_Instant = g.CreateUriNode ("time:Instant");

			// activity: need to find code, start, end, and append reference to each measurement in group
			foreach (dynamic activity in eventStreamModel.model.activities) {
				dynamic code = activity.content;
				// The dynamic values are converted to `DateTime` at run time; a missing or
				// unconvertible value throws and stops the export before anything is written.
				DateTime start = activity.start;
				DateTime end = activity.end;

				// Content `Walking` gives class `dem:Walking` and instance `dem:_<guid>Walking`,
				// so repeated codes still get distinct instances and URIs differ on each run.
				dynamic activityType = g.CreateUriNode ("dem:" + code);
				dynamic activityNode = g.CreateUriNode ("dem:_" + Guid.NewGuid().ToString() + code);
				g.Assert (new Triple (activityNode, rdf_type, activityType));

				// Each time node is a fresh GUID URI, so no two activities share a temporal entity
				// or instant.
				IUriNode activityTime = g.CreateUriNode ("dem:_" + Guid.NewGuid().ToString());
				g.Assert (new Triple (activityTime, rdf_type, time_TemporalEntity));
				g.Assert (new Triple (activityNode, leo_atTime, activityTime));

				IUriNode timeNodeStart = g.CreateUriNode ("dem:_" + Guid.NewGuid().ToString());
				g.Assert (new Triple (timeNodeStart, rdf_type, time_Instant));
				g.Assert (new Triple (timeNodeStart, time_inXSDDateTime, start.ToLiteral (g)));
				g.Assert (new Triple (activityTime, time_hasBeginning, timeNodeStart));

				IUriNode timeNodeEnd = g.CreateUriNode ("dem:_" + Guid.NewGuid().ToString());
				g.Assert (new Triple (timeNodeEnd, rdf_type, time_Instant));
				g.Assert (new Triple (timeNodeEnd, time_inXSDDateTime, end.ToLiteral (g)));
				g.Assert (new Triple (activityTime, time_hasEnd, timeNodeEnd));

				// Observations repeat the activity's pattern of type, temporal entity and start
				// and end instants.
				foreach (dynamic measurement in activity.observations) {
					dynamic content = measurement.content;
					DateTime mStart = measurement.start;
					DateTime mEnd = measurement.end;

					dynamic measurementType = g.CreateUriNode ("dem:" + content);
					dynamic measurementNode = g.CreateUriNode ("dem:_" + Guid.NewGuid().ToString() + content);
					g.Assert (new Triple (measurementNode, rdf_type, measurementType));

					IUriNode measurementTime = g.CreateUriNode ("dem:_" + Guid.NewGuid().ToString());
					g.Assert (new Triple (measurementTime, rdf_type, time_TemporalEntity));
					g.Assert (new Triple (measurementNode, leo_atTime, measurementTime));

					// properties of the measurement
					IUriNode mStartNode = g.CreateUriNode ("dem:_" + Guid.NewGuid().ToString());
					g.Assert (new Triple (mStartNode, rdf_type, time_Instant));
					g.Assert (new Triple (mStartNode, time_inXSDDateTime, mStart.ToLiteral (g)));
					g.Assert (new Triple (measurementTime, time_hasBeginning, mStartNode));

					IUriNode mEndNode = g.CreateUriNode ("dem:_" + Guid.NewGuid().ToString());
					g.Assert (new Triple (mEndNode, rdf_type, time_Instant));
					g.Assert (new Triple (mEndNode, time_inXSDDateTime, mEnd.ToLiteral (g)));
					g.Assert (new Triple (measurementTime, time_hasEnd, mEndNode));
				}
			}

			// serialize RDF
			PrettyRdfXmlWriter writer = new PrettyRdfXmlWriter ();
			// Output path is the input's directory plus base name with `.rdf`, e.g.
			// `data/run1.rdf`.
			Console.WriteLine (Path.Combine (parentDir, base_name + ".rdf"));
			writer.Save (g, Path.Combine (parentDir, base_name + ".rdf"));
		}
	}
}
