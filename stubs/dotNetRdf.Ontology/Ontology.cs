// Stand-in for VDS.RDF.Ontology.Ontology from the dotNetRdf.Ontology package, which no registry
// here serves. It holds only the members that the semantics exporters call, and writes the same
// triples into the graph: the resource typed owl:Ontology, and one owl:imports per import.
using System;
using VDS.RDF.Parsing;

namespace VDS.RDF.Ontology
{
    public class Ontology
    {
        private const string OwlNamespace = "http://www.w3.org/2002/07/owl#";

        private readonly INode _resource;
        private readonly IGraph _graph;

        public Ontology(INode resource, IGraph graph)
        {
            _resource = resource;
            _graph = graph;
            _graph.Assert(new Triple(_resource, _graph.CreateUriNode(new Uri(RdfSpecsHelper.RdfType)), _graph.CreateUriNode(new Uri(OwlNamespace + "Ontology"))));
        }

        public bool AddImports(Uri ontology)
        {
            return _graph.Assert(new Triple(_resource, _graph.CreateUriNode(new Uri(OwlNamespace + "imports")), _graph.CreateUriNode(ontology)));
        }
    }
}
