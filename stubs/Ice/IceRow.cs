// Stand-in for the maker's framework: Ice.IceRow, the base of every tableset row.
using System.Runtime.Serialization;

namespace Ice
{
    /// <summary>
    /// A row of a tableset. Keeps one bit a column in <see cref="SpecifiedProperties"/>: a column is
    /// specified once its property is set while change tracking is on.
    /// </summary>
    [DataContract]
    public abstract class IceRow
    {
        protected bool _trackChanges = true;

        // The serializer passes over data members that override: these travel as the base's.
        [DataMember]
        public abstract System.Guid SysRowID { get; set; }

        [DataMember]
        public abstract string RowMod { get; set; }

        [DataMember]
        public abstract byte[] SpecifiedProperties { get; set; }

        public virtual GetKeyValuesDelegate KeyValuesDelegate { get { return null; } }

        public virtual GetKeyNamesDelegate KeyNamesDelegate { get { return null; } }

        public virtual GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate { get { return null; } }

        public virtual void InitializeRow()
        {
        }

        /// <summary>
        /// Starts <see cref="SpecifiedProperties"/> with no column specified.
        /// </summary>
        protected void CreateSpecificProperties(int columnCount)
        {
            SpecifiedProperties = new byte[(columnCount + 7) / 8];
        }

        protected void SetSpecifiedProperty(int column, bool specified)
        {
            byte[] bits = SpecifiedProperties;
            byte mask = (byte)(1 << (column % 8));
            if (specified)
            {
                bits[column / 8] |= mask;
            }
            else
            {
                bits[column / 8] &= (byte)~mask;
            }
        }

        public abstract string GetTableName();

        public abstract string GetSchemaName();

        public abstract string GetDatabaseTableName();

        public abstract void Serialize(System.IO.Stream stream);

        public abstract void Deserialize(System.IO.Stream stream);
    }
}
