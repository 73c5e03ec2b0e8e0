using System.Collections.Generic;

namespace PeldaRix.Common
{
    /// <summary>
    /// One section of the home pane: a title and a body, both small pieces of HTML.
    /// </summary>
    public class HtmlContentSection
    {
        public string Title { get; set; }

        public string Content { get; set; }
    }

    public class HtmlContentSectionCollection : List<HtmlContentSection>
    {
    }
}
