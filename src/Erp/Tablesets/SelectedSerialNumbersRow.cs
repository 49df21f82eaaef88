using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Epicor.ServiceModel.Channels;
using Erp.Common.ContractInterfaces;

namespace Erp.Tablesets
{
    using Ice.Tables;
    using Ice;
    using Ice.Lib;
    
    /// <summary>
    /// <p>Purpose: User Defined Row</p>
    /// <p>Description: User Defined Row from SelectedSerialNumbers table.</p> 
    ///</summary> 
    [DataContract(Name="SelectedSerialNumbersRow")]
    [GeneratedCode("ServiceGenerator", "3.2.600.0")]
    public class SelectedSerialNumbersRow : Ice.IceRow, Erp.Common.ContractInterfaces.ISelectedSerialNumbers
    {
        private System.String _Company;
        private System.String _SerialNumber;
        private System.Boolean _Scrapped;
        private System.String _ScrappedReasonCode;
        private System.Boolean _Voided;
        private System.String _Reference;
        private System.String _ReasonCodeType;
        private System.String _ReasonCodeDesc;
        private System.String _PartNum;
        private System.String _SNPrefix;
        private System.String _SNBaseNumber;
        private System.Guid _SourceRowID;
        private System.String _TransType;
        private System.Boolean _PassedInspection;
        private System.Boolean _Deselected;
        private System.String _KitWhseList;
        private System.String _RawSerialNum;
        private System.Int32 _KBLbrAction;
        private System.String _KBLbrActionDesc;
        private System.Boolean _PreventDeselect;
        private System.String _XRefPartNum;
        private System.String _XRefPartType;
        private System.Boolean _PreDeselected;
        private System.String _poLinkValues;
        private System.String _SNMask;
        private System.Boolean _NotSavedToDB;
        private System.Guid _SysRowID;
        private System.String _RowMod;
        private byte[] _SpecifiedProperties;

        [DataMember]
        public SelectedSerialNumbersRowColumnName ColumnNames;

        public SelectedSerialNumbersRow()
        {
            this.InitializeRow();
        }

        [OnDeserializing()]
        public void OnDeserializing(StreamingContext context)
        {
            _trackChanges = false;
            this.InitializeRow();
        }

        [OnDeserialized()]
        public void OnDeserialized(StreamingContext context)
        {
            _trackChanges = true;
        }

        public override void InitializeRow()
        {
            base.InitializeRow();
            base.CreateSpecificProperties(28);
            SelectedSerialNumbersRow.InitializeValues(this);
        }         

        [DataMember()]
        [UnboundField()]
        public System.String Company
        { 
            get
            {
                return _Company;
            }
            set
            {
                _Company = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.Company, true);
                }
            }
        }
        
        public void SetCompanyUnspecified()
        {
            _Company = string.Empty;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.Company, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.String SerialNumber
        { 
            get
            {
                return _SerialNumber;
            }
            set
            {
                _SerialNumber = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.SerialNumber, true);
                }
            }
        }
        
        public void SetSerialNumberUnspecified()
        {
            _SerialNumber = string.Empty;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.SerialNumber, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.Boolean Scrapped
        { 
            get
            {
                return _Scrapped;
            }
            set
            {
                _Scrapped = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.Scrapped, true);
                }
            }
        }
        
        public void SetScrappedUnspecified()
        {
            _Scrapped = false;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.Scrapped, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.String ScrappedReasonCode
        { 
            get
            {
                return _ScrappedReasonCode;
            }
            set
            {
                _ScrappedReasonCode = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.ScrappedReasonCode, true);
                }
            }
        }
        
        public void SetScrappedReasonCodeUnspecified()
        {
            _ScrappedReasonCode = string.Empty;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.ScrappedReasonCode, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.Boolean Voided
        { 
            get
            {
                return _Voided;
            }
            set
            {
                _Voided = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.Voided, true);
                }
            }
        }
        
        public void SetVoidedUnspecified()
        {
            _Voided = false;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.Voided, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.String Reference
        { 
            get
            {
                return _Reference;
            }
            set
            {
                _Reference = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.Reference, true);
                }
            }
        }
        
        public void SetReferenceUnspecified()
        {
            _Reference = string.Empty;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.Reference, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.String ReasonCodeType
        { 
            get
            {
                return _ReasonCodeType;
            }
            set
            {
                _ReasonCodeType = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.ReasonCodeType, true);
                }
            }
        }
        
        public void SetReasonCodeTypeUnspecified()
        {
            _ReasonCodeType = string.Empty;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.ReasonCodeType, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.String ReasonCodeDesc
        { 
            get
            {
                return _ReasonCodeDesc;
            }
            set
            {
                _ReasonCodeDesc = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.ReasonCodeDesc, true);
                }
            }
        }
        
        public void SetReasonCodeDescUnspecified()
        {
            _ReasonCodeDesc = string.Empty;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.ReasonCodeDesc, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.String PartNum
        { 
            get
            {
                return _PartNum;
            }
            set
            {
                _PartNum = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.PartNum, true);
                }
            }
        }
        
        public void SetPartNumUnspecified()
        {
            _PartNum = string.Empty;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.PartNum, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.String SNPrefix
        { 
            get
            {
                return _SNPrefix;
            }
            set
            {
                _SNPrefix = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.SNPrefix, true);
                }
            }
        }
        
        public void SetSNPrefixUnspecified()
        {
            _SNPrefix = string.Empty;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.SNPrefix, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.String SNBaseNumber
        { 
            get
            {
                return _SNBaseNumber;
            }
            set
            {
                _SNBaseNumber = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.SNBaseNumber, true);
                }
            }
        }
        
        public void SetSNBaseNumberUnspecified()
        {
            _SNBaseNumber = string.Empty;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.SNBaseNumber, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.Guid SourceRowID
        { 
            get
            {
                return _SourceRowID;
            }
            set
            {
                _SourceRowID = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.SourceRowID, true);
                }
            }
        }
        
        public void SetSourceRowIDUnspecified()
        {
            _SourceRowID = System.Guid.Empty;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.SourceRowID, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.String TransType
        { 
            get
            {
                return _TransType;
            }
            set
            {
                _TransType = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.TransType, true);
                }
            }
        }
        
        public void SetTransTypeUnspecified()
        {
            _TransType = string.Empty;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.TransType, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.Boolean PassedInspection
        { 
            get
            {
                return _PassedInspection;
            }
            set
            {
                _PassedInspection = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.PassedInspection, true);
                }
            }
        }
        
        public void SetPassedInspectionUnspecified()
        {
            _PassedInspection = false;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.PassedInspection, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.Boolean Deselected
        { 
            get
            {
                return _Deselected;
            }
            set
            {
                _Deselected = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.Deselected, true);
                }
            }
        }
        
        public void SetDeselectedUnspecified()
        {
            _Deselected = false;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.Deselected, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.String KitWhseList
        { 
            get
            {
                return _KitWhseList;
            }
            set
            {
                _KitWhseList = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.KitWhseList, true);
                }
            }
        }
        
        public void SetKitWhseListUnspecified()
        {
            _KitWhseList = string.Empty;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.KitWhseList, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.String RawSerialNum
        { 
            get
            {
                return _RawSerialNum;
            }
            set
            {
                _RawSerialNum = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.RawSerialNum, true);
                }
            }
        }
        
        public void SetRawSerialNumUnspecified()
        {
            _RawSerialNum = string.Empty;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.RawSerialNum, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.Int32 KBLbrAction
        { 
            get
            {
                return _KBLbrAction;
            }
            set
            {
                _KBLbrAction = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.KBLbrAction, true);
                }
            }
        }
        
        public void SetKBLbrActionUnspecified()
        {
            _KBLbrAction = 0;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.KBLbrAction, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.String KBLbrActionDesc
        { 
            get
            {
                return _KBLbrActionDesc;
            }
            set
            {
                _KBLbrActionDesc = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.KBLbrActionDesc, true);
                }
            }
        }
        
        public void SetKBLbrActionDescUnspecified()
        {
            _KBLbrActionDesc = string.Empty;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.KBLbrActionDesc, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.Boolean PreventDeselect
        { 
            get
            {
                return _PreventDeselect;
            }
            set
            {
                _PreventDeselect = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.PreventDeselect, true);
                }
            }
        }
        
        public void SetPreventDeselectUnspecified()
        {
            _PreventDeselect = false;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.PreventDeselect, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.String XRefPartNum
        { 
            get
            {
                return _XRefPartNum;
            }
            set
            {
                _XRefPartNum = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.XRefPartNum, true);
                }
            }
        }
        
        public void SetXRefPartNumUnspecified()
        {
            _XRefPartNum = string.Empty;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.XRefPartNum, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.String XRefPartType
        { 
            get
            {
                return _XRefPartType;
            }
            set
            {
                _XRefPartType = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.XRefPartType, true);
                }
            }
        }
        
        public void SetXRefPartTypeUnspecified()
        {
            _XRefPartType = string.Empty;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.XRefPartType, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.Boolean PreDeselected
        { 
            get
            {
                return _PreDeselected;
            }
            set
            {
                _PreDeselected = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.PreDeselected, true);
                }
            }
        }
        
        public void SetPreDeselectedUnspecified()
        {
            _PreDeselected = false;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.PreDeselected, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.String poLinkValues
        { 
            get
            {
                return _poLinkValues;
            }
            set
            {
                _poLinkValues = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.poLinkValues, true);
                }
            }
        }
        
        public void SetpoLinkValuesUnspecified()
        {
            _poLinkValues = string.Empty;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.poLinkValues, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.String SNMask
        { 
            get
            {
                return _SNMask;
            }
            set
            {
                _SNMask = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.SNMask, true);
                }
            }
        }
        
        public void SetSNMaskUnspecified()
        {
            _SNMask = string.Empty;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.SNMask, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public System.Boolean NotSavedToDB
        { 
            get
            {
                return _NotSavedToDB;
            }
            set
            {
                _NotSavedToDB = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.NotSavedToDB, true);
                }
            }
        }
        
        public void SetNotSavedToDBUnspecified()
        {
            _NotSavedToDB = false;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.NotSavedToDB, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public override System.Guid SysRowID
        { 
            get
            {
                return _SysRowID;
            }
            set
            {
                _SysRowID = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.SysRowID, true);
                }
            }
        }
        
        public void SetSysRowIDUnspecified()
        {
            _SysRowID = System.Guid.Empty;
            if (_trackChanges)
            {
                this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.SysRowID, false);
            }
        }
        
        [DataMember()]
        [UnboundField()]
        public override System.String RowMod
        { 
            get
            {
                return _RowMod;
            }
            set
            {
                _RowMod = value;
                if (_trackChanges)
                {
                    this.SetSpecifiedProperty((int)SelectedSerialNumbersRowColumnName.RowMod, true);
                }
            }
        }

        [DataMember()]
        [UnboundField()]
        public override byte[] SpecifiedProperties
        {
            get { return _SpecifiedProperties; }
            set { _SpecifiedProperties = value; }
        }

        public override string GetTableName()
        {
            return "SelectedSerialNumbers";
        }
        
        // This only supports non-custom tables. Override and return schema name for custom table support.
        public override string GetSchemaName()
        {
            return "";
        }

        // This only supports non-custom tables. Override and return database owner.dbname for custom table support.
        public override string GetDatabaseTableName()
        {
            return "";
        }
        
        protected static void InitializeValues(SelectedSerialNumbersRow row)
        {
            row._Company = string.Empty;
            row._SerialNumber = string.Empty;
            row._Scrapped = false;
            row._ScrappedReasonCode = string.Empty;
            row._Voided = false;
            row._Reference = string.Empty;
            row._ReasonCodeType = string.Empty;
            row._ReasonCodeDesc = string.Empty;
            row._PartNum = string.Empty;
            row._SNPrefix = string.Empty;
            row._SNBaseNumber = string.Empty;
            row._SourceRowID = Guid.Empty;
            row._TransType = string.Empty;
            row._PassedInspection = false;
            row._Deselected = false;
            row._KitWhseList = string.Empty;
            row._RawSerialNum = string.Empty;
            row._KBLbrAction = 0;
            row._KBLbrActionDesc = string.Empty;
            row._PreventDeselect = false;
            row._XRefPartNum = string.Empty;
            row._XRefPartType = string.Empty;
            row._PreDeselected = false;
            row._poLinkValues = string.Empty;
            row._SNMask = string.Empty;
            row._NotSavedToDB = false;
            row._SysRowID = Guid.Empty;
            row._RowMod = string.Empty;
        }
        
        /// <summary>
        /// Dataset aware deserialization.  Has interned strings and tracks whether columns / tables are specified.
        /// </summary>  
        public override void Deserialize(Stream stream)
        {
            this.SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
            try
            {
                _trackChanges = false;
                this.Company = Ice.Utility.Serializer.DeserializeString(stream);
                this.SerialNumber = Ice.Utility.Serializer.DeserializeString(stream);
                this.Scrapped = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.ScrappedReasonCode = Ice.Utility.Serializer.DeserializeString(stream);
                this.Voided = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.Reference = Ice.Utility.Serializer.DeserializeString(stream);
                this.ReasonCodeType = Ice.Utility.Serializer.DeserializeString(stream);
                this.ReasonCodeDesc = Ice.Utility.Serializer.DeserializeString(stream);
                this.PartNum = Ice.Utility.Serializer.DeserializeString(stream);
                this.SNPrefix = Ice.Utility.Serializer.DeserializeString(stream);
                this.SNBaseNumber = Ice.Utility.Serializer.DeserializeString(stream);
                this.SourceRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
                this.TransType = Ice.Utility.Serializer.DeserializeString(stream);
                this.PassedInspection = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.Deselected = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.KitWhseList = Ice.Utility.Serializer.DeserializeString(stream);
                this.RawSerialNum = Ice.Utility.Serializer.DeserializeString(stream);
                this.KBLbrAction = Ice.Utility.Serializer.DeserializeInt32(stream);
                this.KBLbrActionDesc = Ice.Utility.Serializer.DeserializeString(stream);
                this.PreventDeselect = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.XRefPartNum = Ice.Utility.Serializer.DeserializeString(stream);
                this.XRefPartType = Ice.Utility.Serializer.DeserializeString(stream);
                this.PreDeselected = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.poLinkValues = Ice.Utility.Serializer.DeserializeString(stream);
                this.SNMask = Ice.Utility.Serializer.DeserializeString(stream);
                this.NotSavedToDB = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
                this.RowMod = Ice.Utility.Serializer.DeserializeString(stream);
            }
            finally
            {
                _trackChanges = true;
            }
        }
        
        public override void Serialize(Stream stream)
        {
            Ice.Utility.Serializer.Serialize(this.SpecifiedProperties, stream);
            Ice.Utility.Serializer.Serialize(this.Company, stream);
            Ice.Utility.Serializer.Serialize(this.SerialNumber, stream);
            Ice.Utility.Serializer.Serialize(this.Scrapped, stream);
            Ice.Utility.Serializer.Serialize(this.ScrappedReasonCode, stream);
            Ice.Utility.Serializer.Serialize(this.Voided, stream);
            Ice.Utility.Serializer.Serialize(this.Reference, stream);
            Ice.Utility.Serializer.Serialize(this.ReasonCodeType, stream);
            Ice.Utility.Serializer.Serialize(this.ReasonCodeDesc, stream);
            Ice.Utility.Serializer.Serialize(this.PartNum, stream);
            Ice.Utility.Serializer.Serialize(this.SNPrefix, stream);
            Ice.Utility.Serializer.Serialize(this.SNBaseNumber, stream);
            Ice.Utility.Serializer.Serialize(this.SourceRowID, stream);
            Ice.Utility.Serializer.Serialize(this.TransType, stream);
            Ice.Utility.Serializer.Serialize(this.PassedInspection, stream);
            Ice.Utility.Serializer.Serialize(this.Deselected, stream);
            Ice.Utility.Serializer.Serialize(this.KitWhseList, stream);
            Ice.Utility.Serializer.Serialize(this.RawSerialNum, stream);
            Ice.Utility.Serializer.Serialize(this.KBLbrAction, stream);
            Ice.Utility.Serializer.Serialize(this.KBLbrActionDesc, stream);
            Ice.Utility.Serializer.Serialize(this.PreventDeselect, stream);
            Ice.Utility.Serializer.Serialize(this.XRefPartNum, stream);
            Ice.Utility.Serializer.Serialize(this.XRefPartType, stream);
            Ice.Utility.Serializer.Serialize(this.PreDeselected, stream);
            Ice.Utility.Serializer.Serialize(this.poLinkValues, stream);
            Ice.Utility.Serializer.Serialize(this.SNMask, stream);
            Ice.Utility.Serializer.Serialize(this.NotSavedToDB, stream);
            Ice.Utility.Serializer.Serialize(this.SysRowID, stream);
            Ice.Utility.Serializer.Serialize(this.RowMod, stream);
        }
        
        // This table has a primary key.
        public override GetKeyValuesDelegate KeyValuesDelegate
        {
            get
            {
                return () => new object[] {Company, PartNum, SerialNumber};
            }
        }
        
        // This table has a primary key.
        public override GetKeyNamesDelegate KeyNamesDelegate
        {
            get
            {
                return () => new string[] {"Company", "PartNum", "SerialNumber"};
            }       
        }
        
        // This table has a primary key.
        public override GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate
        {
            get
            {
                return () => new KeyValuePair<string,object>[] {new KeyValuePair<string, object>("Company", Company), new KeyValuePair<string, object>("PartNum", PartNum), new KeyValuePair<string, object>("SerialNumber", SerialNumber)}; 
            }
        }
        
        public override string ToString()
        {   
            return Company.ToString() + ", " + PartNum.ToString() + ", " + SerialNumber.ToString(); 
        }  
        /// <summary>
        /// <p>Purpose: User Defined Columns.</p>
        /// <p>Description: Columns that are defined by the user.</p>
        /// </summary>  
        [DataContract(Name="SelectedSerialNumbersRowColumnOrder")]
        public enum SelectedSerialNumbersRowColumnName
        {
            [EnumMember]
            Company,
            [EnumMember]
            SerialNumber,
            [EnumMember]
            Scrapped,
            [EnumMember]
            ScrappedReasonCode,
            [EnumMember]
            Voided,
            [EnumMember]
            Reference,
            [EnumMember]
            ReasonCodeType,
            [EnumMember]
            ReasonCodeDesc,
            [EnumMember]
            PartNum,
            [EnumMember]
            SNPrefix,
            [EnumMember]
            SNBaseNumber,
            [EnumMember]
            SourceRowID,
            [EnumMember]
            TransType,
            [EnumMember]
            PassedInspection,
            [EnumMember]
            Deselected,
            [EnumMember]
            KitWhseList,
            [EnumMember]
            RawSerialNum,
            [EnumMember]
            KBLbrAction,
            [EnumMember]
            KBLbrActionDesc,
            [EnumMember]
            PreventDeselect,
            [EnumMember]
            XRefPartNum,
            [EnumMember]
            XRefPartType,
            [EnumMember]
            PreDeselected,
            [EnumMember]
            poLinkValues,
            [EnumMember]
            SNMask,
            [EnumMember]
            NotSavedToDB,
            [EnumMember]
            SysRowID,
            [EnumMember]
            RowMod,
            [EnumMember]
            SpecifiedProperties
        }
    }
}
