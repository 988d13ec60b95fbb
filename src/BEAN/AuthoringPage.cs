/*
 * Declares non-generic page classes, each closing Page<T> over one entity type with an empty
 * constructor and no members of its own. Code can then name a concrete page type, such as the
 * return types of the query interface, instead of writing the generic form each time.
 */
using com.dc.countryIn.auth.entity;
using ELDATRA.DC.INV.CL.Common.BaseEntity.BEAN;

namespace ELDATRA.DC.INV.CL.Common.AuthoringSel.BEAN
{
    /// <summary>
    /// All paging state and behavior come from the Page&lt;Fdi049&gt; base.
    /// </summary>
    class Fdi049Page : Page<Fdi049>
    {
        public Fdi049Page()
        { }
    }
    class Fdi030Page : Page<Fdi030>
    {
        public Fdi030Page()
        { }
    }
    class Fdi033Page : Page<Fdi033>
    {
        public Fdi033Page()
        { }
    }
    class Fdi034Page : Page<Fdi034>
    {
        public Fdi034Page()
        { }
    }
    class Fdi037Page : Page<Fdi037>
    {
        public Fdi037Page()
        { }
    }
    class Fdi041Page : Page<Fdi041>
    {
        public Fdi041Page()
        { }
    }
    class Fdi036Page : Page<Fdi036>
    {
        public Fdi036Page()
        { }
    }
    /// <summary>
    /// The z-suffixed entity gets its own page type next to Fdi031Page.
    /// </summary>
    class Fdi031zPage : Page<Fdi031z>
    {
        public Fdi031zPage()
        { }
    }
    class Fdi039Page : Page<Fdi039>
    {
        public Fdi039Page()
        { }
    }
    class Fdi050Page : Page<Fdi050>
    {
        public Fdi050Page()
        { }
    }
    class Fdi047Page : Page<Fdi047>
    {
        public Fdi047Page()
        { }
    }
    class Fdi031Page : Page<Fdi031>
    {
        public Fdi031Page()
        { }
    }
    /// <summary>
    /// Same pattern as the others: add a class like this for each entity that needs a named page
    /// type.
    /// </summary>
    class Fdi045Page : Page<Fdi045>
    {
        public Fdi045Page()
        { }
    }
}
