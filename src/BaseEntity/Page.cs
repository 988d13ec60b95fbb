using System.Collections.Generic;

namespace ELDATRA.DC.INV.CL.Common.BaseEntity.BEAN
{
    /// <summary>
    /// One page of a paged lookup: the records of the page and the server's total count.
    /// </summary>
    public class Page<T>
    {
        public List<T> Data { get; set; }

        public long TotalCount { get; set; }
    }
}
