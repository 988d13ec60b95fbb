/*
 * Passes paged record queries for a vpfno on to a remote authoring interface. The constructor
 * hands AuthoringConst.WEB_SERVICE to the HSNProxy base, then asks the base to build an
 * IHSNAuthoring proxy and keeps it in a field. Each Select method passes its three arguments
 * unchanged to the matching get...List call and returns that Page as it is. No validation, paging
 * arithmetic or caching happens here.
 */
using ELDATRA.DC.INV.CL.Common.BaseEntity.BEAN;
using com.dc.countryIn.auth.entity;

namespace ELDATRA.DC.INV.CL.Common.AuthoringSel.HSN
{
    class HSNAuthoringProxy : HSNProxy
    {
        /// <summary>
        /// Set once in the constructor and shared by every Select method. It stays null if the
        /// created object is not an IHSNAuthoring.
        /// </summary>
        private IHSNAuthoring ihsnAuthoring = null;

        /// <summary>
        /// The base constructor runs first with the web service setting, so the base is ready
        /// before CreateProxy is called in the body.
        /// </summary>
        public HSNAuthoringProxy()
            : base(AuthoringConst.WEB_SERVICE)
        {
            // The as cast gives null instead of throwing on a type mismatch, so a later Select
            // call would then fail with a NullReferenceException.
            this.ihsnAuthoring = base.CreateProxy(typeof(IHSNAuthoring)) as IHSNAuthoring;
        }

        /// <summary>
        /// The arguments are sent as they are. For example, pageNo 2 and pageSize 20 go out as 2
        /// and 20, and the code behind getFdi030List decides whether pages count from 0 or 1.
        /// </summary>
        public Page<Fdi030> SelectFdi030(string vpfno, int pageNo, int pageSize)
        {
            return ihsnAuthoring.getFdi030List(vpfno, pageNo, pageSize);
        }

        /// <summary>
        /// The z variant takes the same arguments but calls its own getter and returns
        /// Page&lt;Fdi030z&gt; rather than Page&lt;Fdi030&gt;.
        /// </summary>
        public Page<Fdi030z> SelectFdi030z(string vpfno, int pageNo, int pageSize)
        {
            return ihsnAuthoring.getFdi030zList(vpfno, pageNo, pageSize);
        }

        public Page<Fdi031> SelectFdi031(string vpfno, int pageNo, int pageSize)
        {
            return ihsnAuthoring.getFdi031List(vpfno, pageNo, pageSize);
        }

        public Page<Fdi031z> SelectFdi031z(string vpfno, int pageNo, int pageSize)
        {
            return ihsnAuthoring.getFdi031zList(vpfno, pageNo, pageSize);
        }

        public Page<Fdi033> SelectFdi033(string vpfno, int pageNo, int pageSize)
        {
            return ihsnAuthoring.getFdi033List(vpfno, pageNo, pageSize);
        }

        public Page<Fdi034> SelectFdi034(string vpfno, int pageNo, int pageSize)
        {
            return ihsnAuthoring.getFdi034List(vpfno, pageNo, pageSize);
        }

        public Page<Fdi035> SelectFdi035(string vpfno, int pageNo, int pageSize)
        {
            return ihsnAuthoring.getFdi035List(vpfno, pageNo, pageSize);
        }

        public Page<Fdi036> SelectFdi036(string vpfno, int pageNo, int pageSize)
        {
            return ihsnAuthoring.getFdi036List(vpfno, pageNo, pageSize);
        }

        public Page<Fdi037> SelectFdi037(string vpfno, int pageNo, int pageSize)
        {
            return ihsnAuthoring.getFdi037List(vpfno, pageNo, pageSize);
        }

        public Page<Fdi038> SelectFdi038(string vpfno, int pageNo, int pageSize)
        {
            return ihsnAuthoring.getFdi038List(vpfno, pageNo, pageSize);
        }
        public Page<Fdi039> SelectFdi039(string vpfno, int pageNo, int pageSize)
        {
            return ihsnAuthoring.getFdi039List(vpfno, pageNo, pageSize);
        }
        public Page<Fdi040> SelectFdi040(string vpfno, int pageNo, int pageSize)
        {
            return ihsnAuthoring.getFdi040List(vpfno, pageNo, pageSize);
        }
        public Page<Fdi041> SelectFdi041(string vpfno, int pageNo, int pageSize)
        {
            return ihsnAuthoring.getFdi041List(vpfno, pageNo, pageSize);
        }

        public Page<Fdi043> SelectFdi043(string vpfno, int pageNo, int pageSize)
        {
            return ihsnAuthoring.getFdi043List(vpfno, pageNo, pageSize);
        }
        public Page<Fdi045> SelectFdi045(string vpfno, int pageNo, int pageSize)
        {
            return ihsnAuthoring.getFdi045List(vpfno, pageNo, pageSize);
        }
        public Page<Fdi046> SelectFdi046(string vpfno, int pageNo, int pageSize)
        {
            return ihsnAuthoring.getFdi046List(vpfno, pageNo, pageSize);
        }
        public Page<Fdi047> SelectFdi047(string vpfno, int pageNo, int pageSize)
        {
            return ihsnAuthoring.getFdi047List(vpfno, pageNo, pageSize);
        }
        public Page<Fdi049> SelectFdi049(string vpfno, int pageNo, int pageSize)
        {
            return ihsnAuthoring.getFdi049List(vpfno, pageNo, pageSize);
        }
        /// <summary>
        /// As in every Select method here, nothing catches exceptions, so a failing remote call
        /// reaches the caller directly.
        /// </summary>
        public Page<Fdi050> SelectFdi050(string vpfno, int pageNo, int pageSize)
        {
            return ihsnAuthoring.getFdi050List(vpfno, pageNo, pageSize);
        }
    }
}
