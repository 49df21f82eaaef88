namespace Erp.Tablesets {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute()]
    public class SNFormatTable : Ice.IceTable<SNFormatRow> {
        
        public SNFormatTable() {
        }

        internal SNFormatTable(Ice.IceTableset parentTableset) {
            _parentTableset = parentTableset;
        }
        
        public override string SystemCode {
            get { return "ERP"; }
        }
        
        public override string TableName {
            get { return "SNFormat"; }
        }

        public override string SchemaName {
            get { return "Erp"; }
        }

        public override string DatabaseTableName {
            get { return "PartPlant"; }
        }

        public override Ice.FindByPKDelegate DataRowExistsInTable {
            get { return new Ice.FindByPKDelegate((xTable, dr) => { return System.Linq.Enumerable.Any((SNFormatTable)xTable, rr => System.String.Equals(rr.Company, ((string)dr["Company"]), System.StringComparison.OrdinalIgnoreCase) && System.String.Equals(rr.PartNum, ((string)dr["PartNum"]), System.StringComparison.OrdinalIgnoreCase) && System.String.Equals(rr.Plant, ((string)dr["Plant"]), System.StringComparison.OrdinalIgnoreCase)); }); }
        }

        public override Ice.IceTableset Tableset { 
            get { return _parentTableset; }
        }

        protected override System.Collections.Generic.IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations() {
            /* no child tables detected for SNFormat */
            yield break;
        }
    }
}
