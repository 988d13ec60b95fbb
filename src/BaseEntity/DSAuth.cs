/*
 * Typed DataTables for the authorization lookups. AuthDataTable<TRow> fixes the four string
 * columns and makes the table build its rows as TRow. Each of the 19 lookups therefore needs only
 * a row class with the DataRowBuilder constructor and an empty table class binding the two.
 * EntityConvert.ToDat creates such a table through its parameterless constructor and fills these
 * columns from the records' members of the same names.
 */
using System;
using System.Data;

namespace ELDATRA.DC.INV.CL.Common.BaseEntity.DSAuth
{
    /// <summary>
    /// Typed table shared by the 19 authorization lookups: its Rows hold TRow objects.
    /// </summary>
    public class AuthDataTable<TRow> : DataTable where TRow : AuthRow
    {
        public AuthDataTable()
        {
            // The column names match the AuthEntity members, which is how ToDat finds each value;
            // a record lacking one of them leaves DBNull in that cell.
            foreach (string column in new[] { "VPFNO", "VALIDTO", "SAFESTS", "BANKSTS" })
            {
                Columns.Add(column, typeof(string));
            }
        }

        /// <summary>
        /// DataTable uses this type when it makes arrays of its rows, so it must agree with the
        /// class NewRowFromBuilder creates.
        /// </summary>
        protected override Type GetRowType()
        {
            return typeof(TRow);
        }

        /// <summary>
        /// NewRow calls this to create TRow through its public constructor taking a DataRowBuilder.
        /// A row class without that constructor fails here at run time, not at compile time.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return (DataRow)Activator.CreateInstance(typeof(TRow), builder);
        }
    }

    public class AuthRow : DataRow
    {
        /// <summary>
        /// Rows cannot be made on their own; they come only from a table's builder, which
        /// NewRowFromBuilder passes in.
        /// </summary>
        public AuthRow(DataRowBuilder builder)
            : base(builder)
        { }

        public string VPFNO { get { return Text("VPFNO"); } }

        public string VALIDTO { get { return Text("VALIDTO"); } }

        public string SAFESTS { get { return Text("SAFESTS"); } }

        public string BANKSTS { get { return Text("BANKSTS"); } }

        /// <summary>
        /// A DBNull cell, which ToDat stores for a missing or null member, reads as null here
        /// through the as cast instead of throwing.
        /// </summary>
        private string Text(string column)
        {
            return this[column] as string;
        }
    }

    /// <summary>
    /// Every row class repeats this shape: no members of its own, only the builder constructor that
    /// NewRowFromBuilder requires.
    /// </summary>
    public class Fdi030Row : AuthRow
    {
        public Fdi030Row(DataRowBuilder builder) : base(builder) { }
    }

    /// <summary>
    /// Binds the row class to the generic table; the empty class gives ToDat a concrete type it can
    /// create with Activator.
    /// </summary>
    public class Fdi030DataTable : AuthDataTable<Fdi030Row> { }

    public class Fdi030zRow : AuthRow
    {
        public Fdi030zRow(DataRowBuilder builder) : base(builder) { }
    }

    public class Fdi030zDataTable : AuthDataTable<Fdi030zRow> { }

    public class Fdi031Row : AuthRow
    {
        public Fdi031Row(DataRowBuilder builder) : base(builder) { }
    }

    public class Fdi031DataTable : AuthDataTable<Fdi031Row> { }

    public class Fdi031zRow : AuthRow
    {
        public Fdi031zRow(DataRowBuilder builder) : base(builder) { }
    }

    public class Fdi031zDataTable : AuthDataTable<Fdi031zRow> { }

    public class Fdi033Row : AuthRow
    {
        public Fdi033Row(DataRowBuilder builder) : base(builder) { }
    }

    public class Fdi033DataTable : AuthDataTable<Fdi033Row> { }

    public class Fdi034Row : AuthRow
    {
        public Fdi034Row(DataRowBuilder builder) : base(builder) { }
    }

    public class Fdi034DataTable : AuthDataTable<Fdi034Row> { }

    public class Fdi035Row : AuthRow
    {
        public Fdi035Row(DataRowBuilder builder) : base(builder) { }
    }

    public class Fdi035DataTable : AuthDataTable<Fdi035Row> { }

    public class Fdi036Row : AuthRow
    {
        public Fdi036Row(DataRowBuilder builder) : base(builder) { }
    }

    public class Fdi036DataTable : AuthDataTable<Fdi036Row> { }

    public class Fdi037Row : AuthRow
    {
        public Fdi037Row(DataRowBuilder builder) : base(builder) { }
    }

    public class Fdi037DataTable : AuthDataTable<Fdi037Row> { }

    public class Fdi038Row : AuthRow
    {
        public Fdi038Row(DataRowBuilder builder) : base(builder) { }
    }

    public class Fdi038DataTable : AuthDataTable<Fdi038Row> { }

    public class Fdi039Row : AuthRow
    {
        public Fdi039Row(DataRowBuilder builder) : base(builder) { }
    }

    public class Fdi039DataTable : AuthDataTable<Fdi039Row> { }

    public class Fdi040Row : AuthRow
    {
        public Fdi040Row(DataRowBuilder builder) : base(builder) { }
    }

    public class Fdi040DataTable : AuthDataTable<Fdi040Row> { }

    public class Fdi041Row : AuthRow
    {
        public Fdi041Row(DataRowBuilder builder) : base(builder) { }
    }

    public class Fdi041DataTable : AuthDataTable<Fdi041Row> { }

    public class Fdi043Row : AuthRow
    {
        public Fdi043Row(DataRowBuilder builder) : base(builder) { }
    }

    public class Fdi043DataTable : AuthDataTable<Fdi043Row> { }

    public class Fdi045Row : AuthRow
    {
        public Fdi045Row(DataRowBuilder builder) : base(builder) { }
    }

    public class Fdi045DataTable : AuthDataTable<Fdi045Row> { }

    public class Fdi046Row : AuthRow
    {
        public Fdi046Row(DataRowBuilder builder) : base(builder) { }
    }

    public class Fdi046DataTable : AuthDataTable<Fdi046Row> { }

    public class Fdi047Row : AuthRow
    {
        public Fdi047Row(DataRowBuilder builder) : base(builder) { }
    }

    public class Fdi047DataTable : AuthDataTable<Fdi047Row> { }

    public class Fdi049Row : AuthRow
    {
        public Fdi049Row(DataRowBuilder builder) : base(builder) { }
    }

    public class Fdi049DataTable : AuthDataTable<Fdi049Row> { }

    public class Fdi050Row : AuthRow
    {
        public Fdi050Row(DataRowBuilder builder) : base(builder) { }
    }

    /// <summary>
    /// The last of the 19 pairs. A new lookup needs another row class and table class of this same
    /// form.
    /// </summary>
    public class Fdi050DataTable : AuthDataTable<Fdi050Row> { }
}
