/*
 * Shapes wiki search results as a total Count plus a Results list, where each result gives a page
 * Path and the Hits found in it.
 */
using System.Collections.Generic;

namespace Hrm.Shared.App.Models
{
    public record WikiSearchResponse
    {
        public int Count { get; set; }
        public List<Result> Results { get; set; }

        public record Result
        {
            public string Path { get; set; }
            public List<Hit> Hits { get; set; }
        }

        public record Hit
        {
            public string FieldReferenceName { get; set; }
            public List<string> Highlights { get; set; }
        }
    }
}
