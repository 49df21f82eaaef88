using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Ice.Tables;
using Ice;
using Ice.Lib;
using Epicor.ServiceModel.Channels;
    
namespace Erp.Tablesets
{
    /// <summary>
    /// <p>Purpose: User Defined Table</p>
    /// <p>Description: SerialNoAssign Table</p> 
    /// </summary>
    [GeneratedCode("ServiceGenerator", "3.2.600.0")]
    [CollectionDataContract()]
    public class SerialNoAssignTable : Ice.IceTable<SerialNoAssignRow> 
    {    
        public SerialNoAssignTable() : base()
        {
        }

        internal SerialNoAssignTable(Ice.IceTableset parentTableset)
        {
            _parentTableset = parentTableset;
        }
        
        public override string SystemCode { get { return "ERP"; } }

        // This only supports non-custom tables. Override and supply your table name for custom table support.
        public override string TableName
        {
            get
            {
                return "SerialNoAssign";
            }
        }    

        public override string SchemaName
        {
            get
            {
                return "";
            }
        }

        public override string DatabaseTableName
        {
            get
            {
                return "";
            }
        }
        
        public override Ice.FindByPKDelegate DataRowExistsInTable
        {
            get
            {
                return (Ice.IIceTable xTable, DataRow dr) =>
                {
                    return ((SerialNoAssignTable)xTable).Any(rr => string.Equals(rr.Company, (string)dr["Company"], StringComparison.OrdinalIgnoreCase) && string.Equals(rr.PartNum, (string)dr["PartNum"], StringComparison.OrdinalIgnoreCase));
                };
            }
        }

        public override Ice.IceTableset Tableset { get { return _parentTableset; } }

        /// <summary>
        /// Child Relations encasulated as a enumerable list of ChildRelation structs.
        /// </summary>
        protected override System.Collections.Generic.IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations()
        {
            yield break;
        }
    }
}
