namespace Erp.Tablesets {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class SerialNoAssignRow : Ice.IceRow {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SerialNoAssignRowColumnName ColumnNames;

        private string _Company;

        private string _JobNumber;

        private int _AssemblySeq;

        private string _PartDescription;

        private decimal _SerialNoQty;

        private string _PartNum;

        private decimal _JobQty;

        private System.Guid _SysRowID;

        private string _RowMod;
        
        private byte[] _SpecifiedProperties;

        public SerialNoAssignRow() {
            InitializeRow();
        }

        /// <summary>
        /// This method is called when the row is being deserialized.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context) {
            this._trackChanges = false;
            this.InitializeRow();
        }

        /// <summary>
        /// This method is called when the row is fully deserialized.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserialized(System.Runtime.Serialization.StreamingContext context) {
            this._trackChanges = true;
        }

        public override void InitializeRow() {
            base.InitializeRow();
            base.CreateSpecificProperties(9);
            SerialNoAssignRow.InitializeValues(this);
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public string Company {
            get {
                return this._Company;
            }
            set {
                this._Company = value;
                if ((this._trackChanges == true)) {
                    this.SetSpecifiedProperty((int)SerialNoAssignRowColumnName.Company, true);
                }
            }
        }

        public void SetCompanyUnspecified() {
            this._Company = string.Empty;
            if ((this._trackChanges == true)) {
                this.SetSpecifiedProperty((int)SerialNoAssignRowColumnName.Company, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public string JobNumber {
            get {
                return this._JobNumber;
            }
            set {
                this._JobNumber = value;
                if ((this._trackChanges == true)) {
                    this.SetSpecifiedProperty((int)SerialNoAssignRowColumnName.JobNumber, true);
                }
            }
        }

        public void SetJobNumberUnspecified() {
            this._JobNumber = string.Empty;
            if ((this._trackChanges == true)) {
                this.SetSpecifiedProperty((int)SerialNoAssignRowColumnName.JobNumber, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public int AssemblySeq {
            get {
                return this._AssemblySeq;
            }
            set {
                this._AssemblySeq = value;
                if ((this._trackChanges == true)) {
                    this.SetSpecifiedProperty((int)SerialNoAssignRowColumnName.AssemblySeq, true);
                }
            }
        }

        public void SetAssemblySeqUnspecified() {
            this._AssemblySeq = 0;
            if ((this._trackChanges == true)) {
                this.SetSpecifiedProperty((int)SerialNoAssignRowColumnName.AssemblySeq, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public string PartDescription {
            get {
                return this._PartDescription;
            }
            set {
                this._PartDescription = value;
                if ((this._trackChanges == true)) {
                    this.SetSpecifiedProperty((int)SerialNoAssignRowColumnName.PartDescription, true);
                }
            }
        }

        public void SetPartDescriptionUnspecified() {
            this._PartDescription = string.Empty;
            if ((this._trackChanges == true)) {
                this.SetSpecifiedProperty((int)SerialNoAssignRowColumnName.PartDescription, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public decimal SerialNoQty {
            get {
                return this._SerialNoQty;
            }
            set {
                value = System.Math.Round(value, 8, System.MidpointRounding.AwayFromZero);
                this._SerialNoQty = value;
                if ((this._trackChanges == true)) {
                    this.SetSpecifiedProperty((int)SerialNoAssignRowColumnName.SerialNoQty, true);
                }
            }
        }

        public void SetSerialNoQtyUnspecified() {
            this._SerialNoQty = decimal.Zero;
            if ((this._trackChanges == true)) {
                this.SetSpecifiedProperty((int)SerialNoAssignRowColumnName.SerialNoQty, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public string PartNum {
            get {
                return this._PartNum;
            }
            set {
                this._PartNum = value;
                if ((this._trackChanges == true)) {
                    this.SetSpecifiedProperty((int)SerialNoAssignRowColumnName.PartNum, true);
                }
            }
        }

        public void SetPartNumUnspecified() {
            this._PartNum = string.Empty;
            if ((this._trackChanges == true)) {
                this.SetSpecifiedProperty((int)SerialNoAssignRowColumnName.PartNum, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public decimal JobQty {
            get {
                return this._JobQty;
            }
            set {
                value = System.Math.Round(value, 8, System.MidpointRounding.AwayFromZero);
                this._JobQty = value;
                if ((this._trackChanges == true)) {
                    this.SetSpecifiedProperty((int)SerialNoAssignRowColumnName.JobQty, true);
                }
            }
        }

        public void SetJobQtyUnspecified() {
            this._JobQty = decimal.Zero;
            if ((this._trackChanges == true)) {
                this.SetSpecifiedProperty((int)SerialNoAssignRowColumnName.JobQty, false);
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public override System.Guid SysRowID {
            get {
                return this._SysRowID;
            }
            set {
                this._SysRowID = value;
                if ((this._trackChanges == true)) {
                    this.SetSpecifiedProperty((int)SerialNoAssignRowColumnName.SysRowID, true);
                }
            }
        }

        public void SetSysRowIDUnspecified() {
            this._SysRowID = System.Guid.Empty;
            if ((this._trackChanges == true)) {
                this.SetSpecifiedProperty((int)SerialNoAssignRowColumnName.SysRowID, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public override string RowMod {
            get {
                return this._RowMod;
            }
            set {
                this._RowMod = value;
                if ((this._trackChanges == true)) {
                    this.SetSpecifiedProperty((int)SerialNoAssignRowColumnName.RowMod, true);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public override byte[] SpecifiedProperties {
            get {
                return this._SpecifiedProperties;
            }
            set {
                this._SpecifiedProperties = value;
            }
        }

        public override string GetTableName() {
            return "SerialNoAssign";
        }

        public override string GetSchemaName() {
            return "";
        }

        public override string GetDatabaseTableName() {
            return "";
        }

        protected static void InitializeValues(SerialNoAssignRow row) {
            row._Company = string.Empty;
            row._JobNumber = string.Empty;
            row._AssemblySeq = 0;
            row._PartDescription = string.Empty;
            row._SerialNoQty = decimal.Zero;
            row._PartNum = string.Empty;
            row._JobQty = decimal.Zero;
            row._SysRowID = System.Guid.Empty;
            row._RowMod = string.Empty;
        }

        public override void Deserialize(System.IO.Stream stream) {
            this.SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
            try {
                this._trackChanges = false;
                this.Company = Ice.Utility.Serializer.DeserializeString(stream);
                this.JobNumber = Ice.Utility.Serializer.DeserializeString(stream);
                this.AssemblySeq = Ice.Utility.Serializer.DeserializeInt32(stream);
                this.PartDescription = Ice.Utility.Serializer.DeserializeString(stream);
                this.SerialNoQty = Ice.Utility.Serializer.DeserializeDecimal(stream);
                this.PartNum = Ice.Utility.Serializer.DeserializeString(stream);
                this.JobQty = Ice.Utility.Serializer.DeserializeDecimal(stream);
                this.SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
                this.RowMod = Ice.Utility.Serializer.DeserializeString(stream);
            }
            finally {
                this._trackChanges = true;
            }
        }

        public override void Serialize(System.IO.Stream stream) {
            Ice.Utility.Serializer.Serialize(this.SpecifiedProperties, stream);
            Ice.Utility.Serializer.Serialize(this.Company, stream);
            Ice.Utility.Serializer.Serialize(this.JobNumber, stream);
            Ice.Utility.Serializer.Serialize(this.AssemblySeq, stream);
            Ice.Utility.Serializer.Serialize(this.PartDescription, stream);
            Ice.Utility.Serializer.Serialize(this.SerialNoQty, stream);
            Ice.Utility.Serializer.Serialize(this.PartNum, stream);
            Ice.Utility.Serializer.Serialize(this.JobQty, stream);
            Ice.Utility.Serializer.Serialize(this.SysRowID, stream);
            Ice.Utility.Serializer.Serialize(this.RowMod, stream);
        }

        public override Ice.GetKeyValuesDelegate KeyValuesDelegate {
            get { return new Ice.GetKeyValuesDelegate(() => new object[] { this.Company, this.PartNum}); }
        }

        public override Ice.GetKeyNamesDelegate KeyNamesDelegate {
            get { return new Ice.GetKeyNamesDelegate(() => new string[] { "Company", "PartNum"}); }
        }

        public override Ice.GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate {
            get { return new Ice.GetKeysNameValuePairsDelegate(() => new System.Collections.Generic.KeyValuePair<string, object>[] {
                        new System.Collections.Generic.KeyValuePair<string, object>("Company", this.Company),
                        new System.Collections.Generic.KeyValuePair<string, object>("PartNum", this.PartNum)}); }
        }

        public override string ToString() {
            return this.Company.ToString() + ", " + this.PartNum.ToString();
        }

        [System.Runtime.Serialization.DataContractAttribute(Name="SerialNoAssignRowColumnOrder")]
        public enum SerialNoAssignRowColumnName {
            
            [System.Runtime.Serialization.EnumMember()]
            Company,
            
            [System.Runtime.Serialization.EnumMember()]
            JobNumber,
            
            [System.Runtime.Serialization.EnumMember()]
            AssemblySeq,
            
            [System.Runtime.Serialization.EnumMember()]
            PartDescription,
            
            [System.Runtime.Serialization.EnumMember()]
            SerialNoQty,
            
            [System.Runtime.Serialization.EnumMember()]
            PartNum,
            
            [System.Runtime.Serialization.EnumMember()]
            JobQty,
            
            [System.Runtime.Serialization.EnumMember()]
            SysRowID,
            
            [System.Runtime.Serialization.EnumMember()]
            RowMod,
            
            [System.Runtime.Serialization.EnumMember()]
            SpecifiedProperties,
        }
    }
}
