using System;
using System.Collections.Generic;
using System.Linq;
using Ice;
using System.Runtime.Serialization;
using Ice.BO;
namespace Erp.Tablesets
{
	/// <summary>
    /// Use this table to populate a list of serial numbers.
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
	[System.Runtime.Serialization.DataContractAttribute()]
    public class SelectSerialNumbersParamsRow : Ice.IceRow
    {
		private string _partNum;
        private int _quantity;
        private string _whereClause;
        private string _transType;
        private System.Guid _sourceRowID;
        private bool _enableCreate;
        private bool _enableSelect;
        private bool _enableRetrieve;
        private bool _allowVoided;
        private string _plant;
        private string _xrefPartNum;
        private string _xrefPartType;
        private int _xrefCustNum;
        private string _poLinkValues;
        private System.Guid _SysRowID;
        private string _RowMod;
        /// <summary>
        /// Descriptive summary for SelectSerialNumbersParamsRow
        /// </summary>        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Erp.Tablesets.SelectSerialNumbersParamsRow.SelectSerialNumbersParamsRowColumnName ColumnNames;
        private byte[] _SpecifiedProperties;


        
 /// <summary>
        ///  Construct an empty row and initilize all its fields
        /// </summary>
        public SelectSerialNumbersParamsRow()
        {
            InitializeRow();
        }

		/// <summary>
		/// Called before the object is deserialized
		/// </summary>
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			this._trackChanges = false;
			this.InitializeRow();
		}
		/// <summary>
		/// Called after the object is deserialized
		/// </summary>
		[System.Runtime.Serialization.OnDeserialized()]
		public void OnDeserialized(StreamingContext context)
		{
			this._trackChanges = true;
		}
		
		/// <summary>
		/// Called when the object is created to initialize the values of the fields
		/// </summary>
		public override void InitializeRow()
		{
			base.InitializeRow();
			base.CreateSpecificProperties(16);
			InitializeValues(this);
		}
		/// <summary>
		/// Descriptive summary for partNum
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[Ice.UnboundFieldAttribute()]
		public string partNum
		{
			get
			{
				return this._partNum;
			}
			set
			{
				this._partNum = value;
				if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.partNum, true);}
			}
		}
		
		public void SetpartNumUnspecified()
		{
			this._partNum = string.Empty;
			if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.partNum, false);}
		}
		/// <summary>
		/// Descriptive summary for quantity
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[Ice.UnboundFieldAttribute()]
		public int quantity
		{
			get
			{
				return this._quantity;
			}
			set
			{
				this._quantity = value;
				if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.quantity, true);}
			}
		}
		
		public void SetquantityUnspecified()
		{
			this._quantity = 0;
			if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.quantity, false);}
		}
		/// <summary>
		/// Descriptive summary for whereClause
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[Ice.UnboundFieldAttribute()]
		public string whereClause
		{
			get
			{
				return this._whereClause;
			}
			set
			{
				this._whereClause = value;
				if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.whereClause, true);}
			}
		}
		
		public void SetwhereClauseUnspecified()
		{
			this._whereClause = string.Empty;
			if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.whereClause, false);}
		}
		/// <summary>
		/// Descriptive summary for transType
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[Ice.UnboundFieldAttribute()]
		public string transType
		{
			get
			{
				return this._transType;
			}
			set
			{
				this._transType = value;
				if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.transType, true);}
			}
		}
		
		public void SettransTypeUnspecified()
		{
			this._transType = string.Empty;
			if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.transType, false);}
		}
		/// <summary>
		/// Descriptive summary for sourceRowID
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[Ice.UnboundFieldAttribute()]
		public System.Guid sourceRowID
		{
			get
			{
				return this._sourceRowID;
			}
			set
			{
				this._sourceRowID = value; if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.sourceRowID, true);}
			}
		}
		
		public void SetsourceRowIDUnspecified()
		{
			this._sourceRowID = System.Guid.Empty;
			if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.sourceRowID, false);}
		}
		/// <summary>
		/// Descriptive summary for enableCreate
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[Ice.UnboundFieldAttribute()]
		public bool enableCreate
		{
			get
			{
				return this._enableCreate;
			}
			set
			{
				this._enableCreate = value;
				if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.enableCreate, true);}
			}
		}
		
		public void SetenableCreateUnspecified()
		{
			this._enableCreate = false;
			if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.enableCreate, false);}
		}
		/// <summary>
		/// Descriptive summary for enableSelect
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[Ice.UnboundFieldAttribute()]
		public bool enableSelect
		{
			get
			{
				return this._enableSelect;
			}
			set
			{
				this._enableSelect = value;
				if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.enableSelect, true);}
			}
		}
		
		public void SetenableSelectUnspecified()
		{
			this._enableSelect = false;
			if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.enableSelect, false);}
		}
		/// <summary>
		/// Descriptive summary for enableRetrieve
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[Ice.UnboundFieldAttribute()]
		public bool enableRetrieve
		{
			get
			{
				return this._enableRetrieve;
			}
			set
			{
				this._enableRetrieve = value;
				if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.enableRetrieve, true);}
			}
		}
		
		public void SetenableRetrieveUnspecified()
		{
			this._enableRetrieve = false;
			if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.enableRetrieve, false);}
		}
		/// <summary>
		/// Descriptive summary for allowVoided
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[Ice.UnboundFieldAttribute()]
		public bool allowVoided
		{
			get
			{
				return this._allowVoided;
			}
			set
			{
				this._allowVoided = value;
				if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.allowVoided, true);}
			}
		}
		
		public void SetallowVoidedUnspecified()
		{
			this._allowVoided = false;
			if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.allowVoided, false);}
		}
		/// <summary>
		/// Descriptive summary for plant
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[Ice.UnboundFieldAttribute()]
		public string plant
		{
			get
			{
				return this._plant;
			}
			set
			{
				this._plant = value;
				if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.plant, true);}
			}
		}
		
		public void SetplantUnspecified()
		{
			this._plant = string.Empty;
			if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.plant, false);}
		}
		/// <summary>
		/// Descriptive summary for xrefPartNum
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[Ice.UnboundFieldAttribute()]
		public string xrefPartNum
		{
			get
			{
				return this._xrefPartNum;
			}
			set
			{
				this._xrefPartNum = value;
				if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.xrefPartNum, true);}
			}
		}
		
		public void SetxrefPartNumUnspecified()
		{
			this._xrefPartNum = string.Empty;
			if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.xrefPartNum, false);}
		}
		/// <summary>
		/// Descriptive summary for xrefPartType
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[Ice.UnboundFieldAttribute()]
		public string xrefPartType
		{
			get
			{
				return this._xrefPartType;
			}
			set
			{
				this._xrefPartType = value;
				if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.xrefPartType, true);}
			}
		}
		
		public void SetxrefPartTypeUnspecified()
		{
			this._xrefPartType = string.Empty;
			if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.xrefPartType, false);}
		}
		/// <summary>
		/// Descriptive summary for xrefCustNum
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[Ice.UnboundFieldAttribute()]
		public int xrefCustNum
		{
			get
			{
				return this._xrefCustNum;
			}
			set
			{
				this._xrefCustNum = value;
				if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.xrefCustNum, true);}
			}
		}
		
		public void SetxrefCustNumUnspecified()
		{
			this._xrefCustNum = 0;
			if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.xrefCustNum, false);}
		}
		/// <summary>
		/// Descriptive summary for poLinkValues
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[Ice.UnboundFieldAttribute()]
		public string poLinkValues
		{
			get
			{
				return this._poLinkValues;
			}
			set
			{
				this._poLinkValues = value;
				if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.poLinkValues, true);}
			}
		}
		
		public void SetpoLinkValuesUnspecified()
		{
			this._poLinkValues = string.Empty;
			if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.poLinkValues, false);}
		}
		/// <summary>
		/// The system mangement revision identifier column.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[Ice.UnboundFieldAttribute()]
		public override System.Guid SysRowID
		{
			get
			{
				return this._SysRowID;
			}
			set
			{
				this._SysRowID = value; if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.SysRowID, true);}
			}
		}
		
		public void SetSysRowIDUnspecified()
		{
			this._SysRowID = System.Guid.Empty;
			if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.SysRowID, false);}
		}
		/// <summary>
		/// The system mangement field that has been modified for this row.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[Ice.UnboundFieldAttribute()]
		public override string RowMod
		{
			get
			{
				return this._RowMod;
			}
			set
			{
				this._RowMod = value; if (this._trackChanges){ base.SetSpecifiedProperty((int)SelectSerialNumbersParamsRowColumnName.RowMod, true);}
			}
		}
		/// <summary>
		/// Holds which properties that are considered specified. Useful for REST calls where you can partially update without having to send everything.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[Ice.UnboundFieldAttribute()]
		public override byte[] SpecifiedProperties
		{
			get
			{
				return this._SpecifiedProperties;
			}
			set
			{
				this._SpecifiedProperties = value;
			}
		}

        /// <summary>
        /// Returns the name of the database table used to create this instance of SelectSerialNumbersParamsRow as a string.
        /// </summary>
        public override string GetTableName()
        {
            return "SelectSerialNumbersParams";
        }

        /// <summary>
        /// Returns the name of the database table schema used to create this instance of SelectSerialNumbersParamsRow as a string.
        /// </summary>

        public override string GetSchemaName()
        {
            return "";
        }

        /// <summary>
        /// Returns the fully qualified name of the database table used to create this instance of SelectSerialNumbersParamsRow as a string.
        /// </summary>

        public override string GetDatabaseTableName()
        {
            return "";

        }
		
		protected static void InitializeValues(Erp.Tablesets.SelectSerialNumbersParamsRow row) {
			row._partNum = string.Empty;
            row._quantity = 0;
            row._whereClause = string.Empty;
            row._transType = string.Empty;
            row._sourceRowID = System.Guid.Empty;
            row._enableCreate = false;
            row._enableSelect = false;
            row._enableRetrieve = false;
            row._allowVoided = false;
            row._plant = string.Empty;
            row._xrefPartNum = string.Empty;
            row._xrefPartType = string.Empty;
            row._xrefCustNum = 0;
            row._poLinkValues = string.Empty;
            row._SysRowID = System.Guid.Empty;
            row._RowMod = string.Empty;
		}/// <summary>
        /// Deserialize this row from a stream.
        /// </summary>
        public override void Deserialize(System.IO.Stream stream)
        {
            SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
            try
            {
                this._trackChanges = false;
                this.partNum = Ice.Utility.Serializer.DeserializeString(stream);
                this.quantity = Ice.Utility.Serializer.DeserializeInt32(stream);
                this.whereClause = Ice.Utility.Serializer.DeserializeString(stream);
                this.transType = Ice.Utility.Serializer.DeserializeString(stream);
                this.sourceRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
                this.enableCreate = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.enableSelect = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.enableRetrieve = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.allowVoided = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.plant = Ice.Utility.Serializer.DeserializeString(stream);
                this.xrefPartNum = Ice.Utility.Serializer.DeserializeString(stream);
                this.xrefPartType = Ice.Utility.Serializer.DeserializeString(stream);
                this.xrefCustNum = Ice.Utility.Serializer.DeserializeInt32(stream);
                this.poLinkValues = Ice.Utility.Serializer.DeserializeString(stream);
                this.SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
                this.RowMod = Ice.Utility.Serializer.DeserializeString(stream);
            }
            finally
            {
                this._trackChanges = true;
            }
        }
        /// <summary>
        /// Serialize this row to a stream.
        /// </summary>
        public override void Serialize(System.IO.Stream stream)
        {
            Ice.Utility.Serializer.Serialize(SpecifiedProperties, stream);
            Ice.Utility.Serializer.Serialize(this.partNum, stream);
            Ice.Utility.Serializer.Serialize(this.quantity, stream);
            Ice.Utility.Serializer.Serialize(this.whereClause, stream);
            Ice.Utility.Serializer.Serialize(this.transType, stream);
            Ice.Utility.Serializer.Serialize(this.sourceRowID, stream);
            Ice.Utility.Serializer.Serialize(this.enableCreate, stream);
            Ice.Utility.Serializer.Serialize(this.enableSelect, stream);
            Ice.Utility.Serializer.Serialize(this.enableRetrieve, stream);
            Ice.Utility.Serializer.Serialize(this.allowVoided, stream);
            Ice.Utility.Serializer.Serialize(this.plant, stream);
            Ice.Utility.Serializer.Serialize(this.xrefPartNum, stream);
            Ice.Utility.Serializer.Serialize(this.xrefPartType, stream);
            Ice.Utility.Serializer.Serialize(this.xrefCustNum, stream);
            Ice.Utility.Serializer.Serialize(this.poLinkValues, stream);
            Ice.Utility.Serializer.Serialize(this.SysRowID, stream);
            Ice.Utility.Serializer.Serialize(this.RowMod, stream);
        }
		[System.Runtime.Serialization.DataContractAttribute(Name="SelectSerialNumbersParamsRowColumnOrder")]
        public enum SelectSerialNumbersParamsRowColumnName
        {
			[System.Runtime.Serialization.EnumMember()]
			partNum,
			[System.Runtime.Serialization.EnumMember()]
			quantity,
			[System.Runtime.Serialization.EnumMember()]
			whereClause,
			[System.Runtime.Serialization.EnumMember()]
			transType,
			[System.Runtime.Serialization.EnumMember()]
			sourceRowID,
			[System.Runtime.Serialization.EnumMember()]
			enableCreate,
			[System.Runtime.Serialization.EnumMember()]
			enableSelect,
			[System.Runtime.Serialization.EnumMember()]
			enableRetrieve,
			[System.Runtime.Serialization.EnumMember()]
			allowVoided,
			[System.Runtime.Serialization.EnumMember()]
			plant,
			[System.Runtime.Serialization.EnumMember()]
			xrefPartNum,
			[System.Runtime.Serialization.EnumMember()]
			xrefPartType,
			[System.Runtime.Serialization.EnumMember()]
			xrefCustNum,
			[System.Runtime.Serialization.EnumMember()]
			poLinkValues,
			[System.Runtime.Serialization.EnumMember()]
			SysRowID,
			[System.Runtime.Serialization.EnumMember()]
			RowMod,
			[System.Runtime.Serialization.EnumMember()]
			SpecifiedProperties,
		}
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
	[System.Runtime.Serialization.DataContractAttribute()]
    public class SerialNoAssignTableset : Ice.IceTableset
    {
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual Erp.Tablesets.SelectedSerialNumbersTable SelectedSerialNumbers
		{
			get
			{
				if((this._SelectedSerialNumbers == null))
				{
					this._SelectedSerialNumbers = new Erp.Tablesets.SelectedSerialNumbersTable(this);
				}
				return this._SelectedSerialNumbers;
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual Erp.Tablesets.SerialNoAssignTable SerialNoAssign
		{
			get
			{
				if((this._SerialNoAssign == null))
				{
					this._SerialNoAssign = new Erp.Tablesets.SerialNoAssignTable(this);
				}
				return this._SerialNoAssign;
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual Erp.Tablesets.SNFormatTable SNFormat
		{
			get
			{
				if((this._SNFormat == null))
				{
					this._SNFormat = new Erp.Tablesets.SNFormatTable(this);
				}
				return this._SNFormat;
			}
		}
		private System.Collections.Generic.List<Ice.IIceTable> _tables;
		private Erp.Tablesets.SelectedSerialNumbersTable _SelectedSerialNumbers;
		private Erp.Tablesets.SerialNoAssignTable _SerialNoAssign;
		private Erp.Tablesets.SNFormatTable _SNFormat;
		public override string Name
		{
			get
			{
				return "SerialNoAssignTableset";
			}
		}
		
		public override System.Collections.Generic.List<Ice.IIceTable> Tables
		{
			get
			{
				if((this._tables == null))
				{
					this._tables = new System.Collections.Generic.List<Ice.IIceTable>(new Ice.IIceTable[] {
							this.SelectedSerialNumbers,
							this.SerialNoAssign,
							this.SNFormat});
				}
				return this._tables;
			}
		}
	}
}
namespace Erp.Tablesets
{
    /// <summary>
    /// Use this table to populate a list of serial numbers.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute()]
    public class SelectedSerialNumbersTable : Ice.IceTable<Erp.Tablesets.SelectedSerialNumbersRow>
    {
		
		public SelectedSerialNumbersTable()
		{
		}
		internal SelectedSerialNumbersTable(Ice.IceTableset parentTableset)
		{
			this._parentTableset = parentTableset;
		}
		public override string SystemCode
		{
			get
			{
				return "ERP";
			}
		}
		public override string TableName
		{
			get
			{
				return "SelectedSerialNumbers";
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
				return 
					new Ice.FindByPKDelegate(delegate(Ice.IIceTable xTable, System.Data.DataRow dr)
					{
						return ((Erp.Tablesets.SelectedSerialNumbersTable)xTable).Any(rr => string.Equals(rr.Company,((string)dr["Company"]), System.StringComparison.OrdinalIgnoreCase) && string.Equals(rr.PartNum,((string)dr["PartNum"]), System.StringComparison.OrdinalIgnoreCase) && string.Equals(rr.SerialNumber,((string)dr["SerialNumber"]), System.StringComparison.OrdinalIgnoreCase));
					});
			}
		}
		
		public override Ice.IceTableset Tableset
		{
			get
			{
				return this._parentTableset;
			}
		}

		protected override System.Collections.Generic.IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations()
		{
			yield break;
		}

	}
}
