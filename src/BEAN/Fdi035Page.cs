/*
 * Gives paged Fdi035 records a named class of its own, adding no members.
 */
using ELDATRA.DC.INV.CL.Common.BaseEntity.BEAN;
using com.dc.countryIn.auth.entity;

namespace ELDATRA.DC.INV.CL.Common.AuthoringSel.BEAN
{
    class Fdi035Page : Page<Fdi035>
    {
    }
}
