// Stand-in for the maker's framework: Ice.IIceTable, Ice.IceTable<TRow>, Ice.IceTableset and Ice.Tableset.TableRelation.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Ice
{
    /// <summary>
    /// A table of a tableset, seen without its row type.
    /// </summary>
    public interface IIceTable : System.Collections.IList
    {
        string TableName { get; }

        System.Type RowType { get; }
    }

    /// <summary>
    /// The rows of one table of a tableset.
    /// </summary>
    public abstract class IceTable<TRow> : Collection<TRow>, IIceTable where TRow : IceRow
    {
        protected IceTableset _parentTableset;

        public abstract string SystemCode { get; }

        public abstract string TableName { get; }

        public abstract string SchemaName { get; }

        public abstract string DatabaseTableName { get; }

        public abstract IceTableset Tableset { get; }

        public System.Type RowType { get { return typeof(TRow); } }

        /// <summary>
        /// Tells whether a row with the primary key of a DataRow is in the table; null where the table has no key.
        /// </summary>
        public virtual FindByPKDelegate DataRowExistsInTable { get { return null; } }

        protected abstract IEnumerable<Tableset.TableRelation> BuildChildRelations();
    }

    /// <summary>
    /// A set of tables passed to and from a service.
    /// </summary>
    [DataContract]
    public abstract class IceTableset
    {
        public abstract string Name { get; }

        public abstract List<IIceTable> Tables { get; }
    }
}

namespace Ice.Tableset
{
    /// <summary>
    /// A parent table's relation to a child table.
    /// </summary>
    public struct TableRelation
    {
    }
}
