/*
 * Gives paged Fdi030z records a named class of its own, adding no members.
 */
using ELDATRA.DC.INV.CL.Common.BaseEntity.BEAN;
using com.dc.countryIn.auth.entity;

namespace ELDATRA.DC.INV.CL.Common.AuthoringSel.BEAN
{
    class Fdi030zPage : Page<Fdi030z>
    {
    }
}
