/*
 * Models a wiki page tree in which each page nests child pages of the same record type in
 * SubPages.
 */
using System.Collections.Generic;

namespace Hrm.Shared.App.Models
{
    public record WikiPage
    {
        public string Path { get; set; }
        public string GitItemPath { get; set; }
        public bool? IsParentPage { get; set; }
        public List<WikiPage> SubPages { get; set; }
        public string Content { get; set; }
    }
}
