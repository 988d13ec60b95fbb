/*
 * Record classes the authorization lookups return: a base class with four string members and one
 * subclass per lookup. HessianReader fills them from reply maps by member name, ignoring case.
 * EntityConvert.ToDat copies their members into table columns of the same name.
 */
namespace com.dc.countryIn.auth.entity
{
    /// <summary>
    /// The members shared by the records of the 19 authorization lookups.
    /// </summary>
    public class AuthEntity
    {
        public string VPFNO { get; set; }

        public string VALIDTO { get; set; }

        public string SAFESTS { get; set; }

        public string BANKSTS { get; set; }
    }

    /// <summary>
    /// The only subclass with a member of its own. No table column is named SAFENAME, so ToDat
    /// leaves it out of rows.
    /// </summary>
    public class Fdi030 : AuthEntity
    {
        public string SAFENAME { get; set; }
    }

    public class Fdi030z : AuthEntity { }

    public class Fdi031 : AuthEntity { }

    public class Fdi031z : AuthEntity { }

    public class Fdi033 : AuthEntity { }

    public class Fdi034 : AuthEntity { }

    public class Fdi035 : AuthEntity { }

    public class Fdi036 : AuthEntity { }

    public class Fdi037 : AuthEntity { }

    public class Fdi038 : AuthEntity { }

    public class Fdi039 : AuthEntity { }

    public class Fdi040 : AuthEntity { }

    public class Fdi041 : AuthEntity { }

    public class Fdi043 : AuthEntity { }

    public class Fdi045 : AuthEntity { }

    public class Fdi046 : AuthEntity { }

    public class Fdi047 : AuthEntity { }

    public class Fdi049 : AuthEntity { }

    public class Fdi050 : AuthEntity { }
}
