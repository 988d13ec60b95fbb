/*
 * Defines paged lookups of records keyed by a vpfno string, with one method per entity type. Every
 * method takes the same three arguments: the vpfno key, a page number and a page size. Each
 * returns that entity's own page class, so an implementation must fill the typed wrapper rather
 * than a plain list.
 */
using ELDATRA.DC.INV.CL.Common.AuthoringSel.BEAN;

namespace ELDATRA.DC.INV.CL.Common.AuthoringSel.HSN
{
    /// <summary>
    /// Has default internal access, so only types in the same assembly can implement or call these
    /// lookups.
    /// </summary>
    interface IHSNAuthoring
    {
        //委托授权信息
        Fdi030Page getFdi030List(string vpfno, int pageNo, int pageSize);

        //委托授权证明书
        Fdi030zPage getFdi030zList(string vpfno, int pageNo, int pageSize);

        //报关单发票信息
        Fdi031Page getFdi031List(string vpfno, int pageNo, int pageSize);
        /// <summary>
        /// Shares the invoice heading above with getFdi031List and takes the same arguments, but
        /// returns the z-suffixed page type.
        /// </summary>
        Fdi031zPage getFdi031zList(string vpfno, int pageNo, int pageSize);

        //报关单合同信息
        Fdi033Page getFdi033List(string vpfno, int pageNo, int pageSize);

        //报关单批文信息
        Fdi034Page getFdi034List(string vpfno, int pageNo, int pageSize);

        //报关单装箱单信息
        Fdi035Page getFdi035List(string vpfno, int pageNo, int pageSize);

        //报关单提单信息
        Fdi036Page getFdi036List(string vpfno, int pageNo, int pageSize);

        //报关单随附单证信息
        Fdi037Page getFdi037List(string vpfno, int pageNo, int pageSize);

        //报关单委托书信息
        Fdi038Page getFdi038List(string vpfno, int pageNo, int pageSize);

        //委托申报法检证明材料
        Fdi039Page getFdi039List(string vpfno, int pageNo, int pageSize);

        //委托申报企业证明材料
        Fdi040Page getFdi040List(string vpfno, int pageNo, int pageSize);

        //委托申报报检单
        Fdi041Page getFdi041List(string vpfno, int pageNo, int pageSize);

        //委托申报法检证明材料
        Fdi043Page getFdi043List(string vpfno, int pageNo, int pageSize);

        //委托申报出入境货物放行通知单
        Fdi045Page getFdi045List(string vpfno, int pageNo, int pageSize);

        //委托申报出入境货物放行单
        Fdi046Page getFdi046List(string vpfno, int pageNo, int pageSize);

        //委托申报报检随附单证
        Fdi047Page getFdi047List(string vpfno, int pageNo, int pageSize);

        //委托申报出入境货物放行单随附单证
        Fdi049Page getFdi049List(string vpfno, int pageNo, int pageSize);

        //委托申报地方查验结果
        Fdi050Page getFdi050List(string vpfno, int pageNo, int pageSize);

    }
}
