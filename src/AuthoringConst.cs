/*
 * Defines one string constant naming a web service, visible within this assembly.
 */
namespace ELDATRA.DC.INV.CL.Common.AuthoringSel
{
    class AuthoringConst
    {
        public const string WEB_SERVICE = "comquery.service";
    }
}
