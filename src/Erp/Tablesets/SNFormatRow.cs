using Ice.Lib.Framework;
using Ice.Lib.Searching;
using Ice.Core;
using Ice.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.IO;
using Ice;
using Ice.Lib;
using Ice.Bpm;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Objects;
using Ice.Proxy;
using Ice.Services;
using Ice.Tablesets;

namespace Erp.Tablesets
{
    ///<summary>
    ///Serial Number Format Table.<br />
    /// Description =  Serial Number Format Table
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2243:AttributeStringLiteralsShouldParseCorrectly")]
    [DataContract(Name="SNFormatRow")]
    public class SNFormatRow : Ice.IceRow, Erp.Common.ContractInterfaces.ISNFormat
    {
        private string _Company;
        private string _Plant;
        private string _PartNum;
        private int _NumberOfDigits;
        private string _SNMask;
        private string _SNBaseDataType;
        private string _SNFormat;
        private bool _LeadingZeroes;
        private string _SNPrefix;
        private string _SNMaskSuffix;
        private string _SNMaskPrefix;
        private string _SNLastUsedSeq;
        private bool _HasSerialNumbers;
        private System.Guid _SysRowID;
        private int _BitFlag;
        private string _PartPricePerCode;
        private bool _PartTrackLots;
        private bool _PartTrackSerialNum;
        private bool _PartTrackDimension;
        private string _PartSalesUM;
        private string _PartIUM;
        private decimal _PartSellingFactor;
        private string _PartPartDescription;
        private int _SerialMaskMaskType;
        private string _SerialMaskMask;
        private string _SerialMaskExample;
        private string _SerialMaskDescription;
        private string _RowMod;
        private byte[] _SpecifiedProperties;
        
        [DataMember()]
        public SNFormatRow.SNFormatRowColumnName ColumnNames;
        
        [DataContract(Name="SNFormatRowColumnOrder")]
        public enum SNFormatRowColumnName
        {
            [EnumMember()]
            Company,
            [EnumMember()]
            Plant,
            [EnumMember()]
            PartNum,
            [EnumMember()]
            NumberOfDigits,
            [EnumMember()]
            SNMask,
            [EnumMember()]
            SNBaseDataType,
            [EnumMember()]
            SNFormat,
            [EnumMember()]
            LeadingZeroes,
            [EnumMember()]
            SNPrefix,
            [EnumMember()]
            SNMaskSuffix,
            [EnumMember()]
            SNMaskPrefix,
            [EnumMember()]
            SNLastUsedSeq,
            [EnumMember()]
            HasSerialNumbers,
            [EnumMember()]
            SysRowID,
            [EnumMember()]
            BitFlag,
            [EnumMember()]
            PartPricePerCode,
            [EnumMember()]
            PartTrackLots,
            [EnumMember()]
            PartTrackSerialNum,
            [EnumMember()]
            PartTrackDimension,
            [EnumMember()]
            PartSalesUM,
            [EnumMember()]
            PartIUM,
            [EnumMember()]
            PartSellingFactor,
            [EnumMember()]
            PartPartDescription,
            [EnumMember()]
            SerialMaskMaskType,
            [EnumMember()]
            SerialMaskMask,
            [EnumMember()]
            SerialMaskExample,
            [EnumMember()]
            SerialMaskDescription,
            [EnumMember()]
            RowMod,
            [EnumMember()]
            SpecifiedProperties,
        }
        
        public SNFormatRow()
        {
            this.InitializeRow();
        }
        
        [System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializing(StreamingContext context)
        {
            this._trackChanges = false;
            this.InitializeRow();
        }
        
        [System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserialized(StreamingContext context)
        {
            this._trackChanges = true;
        }
        
        public override void InitializeRow()
        {
            base.InitializeRow();
            this.CreateSpecificProperties(28);
            InitializeValues(this);
        }
        
        [DataMember()]
        [Ice.BoundFieldAttribute(DBMapping="PartPlant.Company")]
        public string Company
        {
            get
            {
                return this._Company;
            }
            set
            {
                this._Company = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.Company, true);
                }
            }
        }
        
        public void SetCompanyUnspecified()
        {
            this._Company = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.Company, false);
            }
        }
        
        [DataMember()]
        [Ice.BoundFieldAttribute(DBMapping="PartPlant.Plant")]
        public string Plant
        {
            get
            {
                return this._Plant;
            }
            set
            {
                this._Plant = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.Plant, true);
                }
            }
        }
        
        public void SetPlantUnspecified()
        {
            this._Plant = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.Plant, false);
            }
        }
        
        [DataMember()]
        [Ice.BoundFieldAttribute(DBMapping="PartPlant.PartNum")]
        public string PartNum
        {
            get
            {
                return this._PartNum;
            }
            set
            {
                this._PartNum = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.PartNum, true);
                }
            }
        }
        
        public void SetPartNumUnspecified()
        {
            this._PartNum = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.PartNum, false);
            }
        }
        
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        public int NumberOfDigits
        {
            get
            {
                return this._NumberOfDigits;
            }
            set
            {
                this._NumberOfDigits = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.NumberOfDigits, true);
                }
            }
        }
        
        public void SetNumberOfDigitsUnspecified()
        {
            this._NumberOfDigits = 0;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.NumberOfDigits, false);
            }
        }
        
        [DataMember()]
        [Ice.BoundFieldAttribute(DBMapping="PartPlant.SNMask")]
        public string SNMask
        {
            get
            {
                return this._SNMask;
            }
            set
            {
                this._SNMask = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.SNMask, true);
                }
            }
        }
        
        public void SetSNMaskUnspecified()
        {
            this._SNMask = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.SNMask, false);
            }
        }
        
        [DataMember()]
        [Ice.BoundFieldAttribute(DBMapping="PartPlant.SNBaseDataType")]
        public string SNBaseDataType
        {
            get
            {
                return this._SNBaseDataType;
            }
            set
            {
                this._SNBaseDataType = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.SNBaseDataType, true);
                }
            }
        }
        
        public void SetSNBaseDataTypeUnspecified()
        {
            this._SNBaseDataType = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.SNBaseDataType, false);
            }
        }
        
        [DataMember()]
        [Ice.BoundFieldAttribute(DBMapping="PartPlant.SNFormat")]
        public string SNFormat
        {
            get
            {
                return this._SNFormat;
            }
            set
            {
                this._SNFormat = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.SNFormat, true);
                }
            }
        }
        
        public void SetSNFormatUnspecified()
        {
            this._SNFormat = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.SNFormat, false);
            }
        }
        
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        public bool LeadingZeroes
        {
            get
            {
                return this._LeadingZeroes;
            }
            set
            {
                this._LeadingZeroes = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.LeadingZeroes, true);
                }
            }
        }
        
        public void SetLeadingZeroesUnspecified()
        {
            this._LeadingZeroes = false;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.LeadingZeroes, false);
            }
        }
        
        [DataMember()]
        [Ice.BoundFieldAttribute(DBMapping="PartPlant.SNPrefix")]
        public string SNPrefix
        {
            get
            {
                return this._SNPrefix;
            }
            set
            {
                this._SNPrefix = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.SNPrefix, true);
                }
            }
        }
        
        public void SetSNPrefixUnspecified()
        {
            this._SNPrefix = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.SNPrefix, false);
            }
        }
        
        [DataMember()]
        [Ice.BoundFieldAttribute(DBMapping="PartPlant.SNMaskSuffix")]
        public string SNMaskSuffix
        {
            get
            {
                return this._SNMaskSuffix;
            }
            set
            {
                this._SNMaskSuffix = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.SNMaskSuffix, true);
                }
            }
        }
        
        public void SetSNMaskSuffixUnspecified()
        {
            this._SNMaskSuffix = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.SNMaskSuffix, false);
            }
        }
        
        [DataMember()]
        [Ice.BoundFieldAttribute(DBMapping="PartPlant.SNMaskPrefix")]
        public string SNMaskPrefix
        {
            get
            {
                return this._SNMaskPrefix;
            }
            set
            {
                this._SNMaskPrefix = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.SNMaskPrefix, true);
                }
            }
        }
        
        public void SetSNMaskPrefixUnspecified()
        {
            this._SNMaskPrefix = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.SNMaskPrefix, false);
            }
        }
        
        [DataMember()]
        [Ice.BoundFieldAttribute(DBMapping="PartPlant.SNLastUsedSeq")]
        public string SNLastUsedSeq
        {
            get
            {
                return this._SNLastUsedSeq;
            }
            set
            {
                this._SNLastUsedSeq = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.SNLastUsedSeq, true);
                }
            }
        }
        
        public void SetSNLastUsedSeqUnspecified()
        {
            this._SNLastUsedSeq = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.SNLastUsedSeq, false);
            }
        }
        
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        public bool HasSerialNumbers
        {
            get
            {
                return this._HasSerialNumbers;
            }
            set
            {
                this._HasSerialNumbers = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.HasSerialNumbers, true);
                }
            }
        }
        
        public void SetHasSerialNumbersUnspecified()
        {
            this._HasSerialNumbers = false;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.HasSerialNumbers, false);
            }
        }
        
        [DataMember()]
        [Ice.BoundFieldAttribute(DBMapping="PartPlant.SysRowID")]
        public override System.Guid SysRowID
        {
            get
            {
                return this._SysRowID;
            }
            set
            {
                this._SysRowID = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.SysRowID, true);
                }
            }
        }
        
        public void SetSysRowIDUnspecified()
        {
            this._SysRowID = System.Guid.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.SysRowID, false);
            }
        }
        
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        public int BitFlag
        {
            get
            {
                return this._BitFlag;
            }
            set
            {
                this._BitFlag = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.BitFlag, true);
                }
            }
        }
        
        public void SetBitFlagUnspecified()
        {
            this._BitFlag = 0;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.BitFlag, false);
            }
        }
        
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        [Ice.LookupFieldAttribute(DBMapping="Erp.Part.PricePerCode")]
        public string PartPricePerCode
        {
            get
            {
                return this._PartPricePerCode;
            }
            set
            {
                this._PartPricePerCode = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.PartPricePerCode, true);
                }
            }
        }
        
        public void SetPartPricePerCodeUnspecified()
        {
            this._PartPricePerCode = "E";
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.PartPricePerCode, false);
            }
        }
        
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        [Ice.LookupFieldAttribute(DBMapping="Erp.Part.TrackLots")]
        public bool PartTrackLots
        {
            get
            {
                return this._PartTrackLots;
            }
            set
            {
                this._PartTrackLots = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.PartTrackLots, true);
                }
            }
        }
        
        public void SetPartTrackLotsUnspecified()
        {
            this._PartTrackLots = false;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.PartTrackLots, false);
            }
        }
        
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        [Ice.LookupFieldAttribute(DBMapping="Erp.Part.TrackSerialNum")]
        public bool PartTrackSerialNum
        {
            get
            {
                return this._PartTrackSerialNum;
            }
            set
            {
                this._PartTrackSerialNum = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.PartTrackSerialNum, true);
                }
            }
        }
        
        public void SetPartTrackSerialNumUnspecified()
        {
            this._PartTrackSerialNum = false;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.PartTrackSerialNum, false);
            }
        }
        
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        [Ice.LookupFieldAttribute(DBMapping="Erp.Part.TrackDimension")]
        public bool PartTrackDimension
        {
            get
            {
                return this._PartTrackDimension;
            }
            set
            {
                this._PartTrackDimension = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.PartTrackDimension, true);
                }
            }
        }
        
        public void SetPartTrackDimensionUnspecified()
        {
            this._PartTrackDimension = false;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.PartTrackDimension, false);
            }
        }
        
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        [Ice.LookupFieldAttribute(DBMapping="Erp.Part.SalesUM")]
        public string PartSalesUM
        {
            get
            {
                return this._PartSalesUM;
            }
            set
            {
                this._PartSalesUM = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.PartSalesUM, true);
                }
            }
        }
        
        public void SetPartSalesUMUnspecified()
        {
            this._PartSalesUM = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.PartSalesUM, false);
            }
        }
        
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        [Ice.LookupFieldAttribute(DBMapping="Erp.Part.IUM")]
        public string PartIUM
        {
            get
            {
                return this._PartIUM;
            }
            set
            {
                this._PartIUM = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.PartIUM, true);
                }
            }
        }
        
        public void SetPartIUMUnspecified()
        {
            this._PartIUM = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.PartIUM, false);
            }
        }
        
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        [Ice.LookupFieldAttribute(DBMapping="Erp.Part.SellingFactor")]
        public decimal PartSellingFactor
        {
            get
            {
                return this._PartSellingFactor;
            }
            set
            {
                value = System.Math.Round(value, 8, MidpointRounding.AwayFromZero);
				this._PartSellingFactor = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.PartSellingFactor, true);
                }
            }
        }
        
        public void SetPartSellingFactorUnspecified()
        {
            this._PartSellingFactor = 1;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.PartSellingFactor, false);
            }
        }
        
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        [Ice.LookupFieldAttribute(DBMapping="Erp.Part.PartDescription")]
        public string PartPartDescription
        {
            get
            {
                return this._PartPartDescription;
            }
            set
            {
                this._PartPartDescription = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.PartPartDescription, true);
                }
            }
        }
        
        public void SetPartPartDescriptionUnspecified()
        {
            this._PartPartDescription = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.PartPartDescription, false);
            }
        }
        
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        [Ice.LookupFieldAttribute(DBMapping="Erp.SerialMask.MaskType")]
        public int SerialMaskMaskType
        {
            get
            {
                return this._SerialMaskMaskType;
            }
            set
            {
                this._SerialMaskMaskType = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.SerialMaskMaskType, true);
                }
            }
        }
        
        public void SetSerialMaskMaskTypeUnspecified()
        {
            this._SerialMaskMaskType = 0;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.SerialMaskMaskType, false);
            }
        }
        
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        [Ice.LookupFieldAttribute(DBMapping="Erp.SerialMask.Mask")]
        public string SerialMaskMask
        {
            get
            {
                return this._SerialMaskMask;
            }
            set
            {
                this._SerialMaskMask = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.SerialMaskMask, true);
                }
            }
        }
        
        public void SetSerialMaskMaskUnspecified()
        {
            this._SerialMaskMask = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.SerialMaskMask, false);
            }
        }
        
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        [Ice.LookupFieldAttribute(DBMapping="Erp.SerialMask.Example")]
        public string SerialMaskExample
        {
            get
            {
                return this._SerialMaskExample;
            }
            set
            {
                this._SerialMaskExample = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.SerialMaskExample, true);
                }
            }
        }
        
        public void SetSerialMaskExampleUnspecified()
        {
            this._SerialMaskExample = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.SerialMaskExample, false);
            }
        }
        
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        [Ice.LookupFieldAttribute(DBMapping="Erp.SerialMask.Description")]
        public string SerialMaskDescription
        {
            get
            {
                return this._SerialMaskDescription;
            }
            set
            {
                this._SerialMaskDescription = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.SerialMaskDescription, true);
                }
            }
        }
        
        public void SetSerialMaskDescriptionUnspecified()
        {
            this._SerialMaskDescription = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty((int)SNFormatRowColumnName.SerialMaskDescription, false);
            }
        }
        
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        public override string RowMod
        {
            get
            {
                return this._RowMod;
            }
            set
            {
                this._RowMod = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty((int)SNFormatRowColumnName.RowMod, true);
                }
            }
        }
        
        [DataMember()]
        [Ice.BoundFieldAttribute(DBMapping="PartPlant.SpecifiedProperties")]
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
        
        public override string GetTableName()
        {
            return "SNFormat";
        }
        
        public override string GetSchemaName()
        {
            return "Erp";
        }
        
        public override string GetDatabaseTableName()
        {
            return "PartPlant";
        }
        
        protected static void InitializeValues(SNFormatRow row)
        {
            row._Company = string.Empty;
            row._Plant = string.Empty;
            row._PartNum = string.Empty;
            row._NumberOfDigits = 0;
            row._SNMask = string.Empty;
            row._SNBaseDataType = string.Empty;
            row._SNFormat = string.Empty;
            row._LeadingZeroes = false;
            row._SNPrefix = string.Empty;
            row._SNMaskSuffix = string.Empty;
            row._SNMaskPrefix = string.Empty;
            row._SNLastUsedSeq = string.Empty;
            row._HasSerialNumbers = false;
            row._SysRowID = System.Guid.Empty;
            row._BitFlag = 0;
            row._PartPricePerCode = "E";
            row._PartTrackLots = false;
            row._PartTrackSerialNum = false;
            row._PartTrackDimension = false;
            row._PartSalesUM = string.Empty;
            row._PartIUM = string.Empty;
            row._PartSellingFactor = 1;
            row._PartPartDescription = string.Empty;
            row._SerialMaskMaskType = 0;
            row._SerialMaskMask = string.Empty;
            row._SerialMaskExample = string.Empty;
            row._SerialMaskDescription = string.Empty;
            row._RowMod = string.Empty;
        }
        
        public override void Deserialize(Stream stream)
        {
            this.SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
            try
            {
                // Temporarily disabling change tracking
                this._trackChanges = false;
                this.Company = Ice.Utility.Serializer.DeserializeString(stream);
                this.Plant = Ice.Utility.Serializer.DeserializeString(stream);
                this.PartNum = Ice.Utility.Serializer.DeserializeString(stream);
                this.NumberOfDigits = Ice.Utility.Serializer.DeserializeInt32(stream);
                this.SNMask = Ice.Utility.Serializer.DeserializeString(stream);
                this.SNBaseDataType = Ice.Utility.Serializer.DeserializeString(stream);
                this.SNFormat = Ice.Utility.Serializer.DeserializeString(stream);
                this.LeadingZeroes = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.SNPrefix = Ice.Utility.Serializer.DeserializeString(stream);
                this.SNMaskSuffix = Ice.Utility.Serializer.DeserializeString(stream);
                this.SNMaskPrefix = Ice.Utility.Serializer.DeserializeString(stream);
                this.SNLastUsedSeq = Ice.Utility.Serializer.DeserializeString(stream);
                this.HasSerialNumbers = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
                this.BitFlag = Ice.Utility.Serializer.DeserializeInt32(stream);
                this.PartPricePerCode = Ice.Utility.Serializer.DeserializeString(stream);
                this.PartTrackLots = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.PartTrackSerialNum = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.PartTrackDimension = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.PartSalesUM = Ice.Utility.Serializer.DeserializeString(stream);
                this.PartIUM = Ice.Utility.Serializer.DeserializeString(stream);
                this.PartSellingFactor = Ice.Utility.Serializer.DeserializeDecimal(stream);
                this.PartPartDescription = Ice.Utility.Serializer.DeserializeString(stream);
                this.SerialMaskMaskType = Ice.Utility.Serializer.DeserializeInt32(stream);
                this.SerialMaskMask = Ice.Utility.Serializer.DeserializeString(stream);
                this.SerialMaskExample = Ice.Utility.Serializer.DeserializeString(stream);
                this.SerialMaskDescription = Ice.Utility.Serializer.DeserializeString(stream);
                this.RowMod = Ice.Utility.Serializer.DeserializeString(stream);
            }
            finally
            {
                this._trackChanges = true;
            }
        }
        
        public override void Serialize(Stream stream)
        {
            Ice.Utility.Serializer.Serialize(this.SpecifiedProperties, stream);
            Ice.Utility.Serializer.Serialize(this.Company, stream);
            Ice.Utility.Serializer.Serialize(this.Plant, stream);
            Ice.Utility.Serializer.Serialize(this.PartNum, stream);
            Ice.Utility.Serializer.Serialize(this.NumberOfDigits, stream);
            Ice.Utility.Serializer.Serialize(this.SNMask, stream);
            Ice.Utility.Serializer.Serialize(this.SNBaseDataType, stream);
            Ice.Utility.Serializer.Serialize(this.SNFormat, stream);
            Ice.Utility.Serializer.Serialize(this.LeadingZeroes, stream);
            Ice.Utility.Serializer.Serialize(this.SNPrefix, stream);
            Ice.Utility.Serializer.Serialize(this.SNMaskSuffix, stream);
            Ice.Utility.Serializer.Serialize(this.SNMaskPrefix, stream);
            Ice.Utility.Serializer.Serialize(this.SNLastUsedSeq, stream);
            Ice.Utility.Serializer.Serialize(this.HasSerialNumbers, stream);
            Ice.Utility.Serializer.Serialize(this.SysRowID, stream);
            Ice.Utility.Serializer.Serialize(this.BitFlag, stream);
            Ice.Utility.Serializer.Serialize(this.PartPricePerCode, stream);
            Ice.Utility.Serializer.Serialize(this.PartTrackLots, stream);
            Ice.Utility.Serializer.Serialize(this.PartTrackSerialNum, stream);
            Ice.Utility.Serializer.Serialize(this.PartTrackDimension, stream);
            Ice.Utility.Serializer.Serialize(this.PartSalesUM, stream);
            Ice.Utility.Serializer.Serialize(this.PartIUM, stream);
            Ice.Utility.Serializer.Serialize(this.PartSellingFactor, stream);
            Ice.Utility.Serializer.Serialize(this.PartPartDescription, stream);
            Ice.Utility.Serializer.Serialize(this.SerialMaskMaskType, stream);
            Ice.Utility.Serializer.Serialize(this.SerialMaskMask, stream);
            Ice.Utility.Serializer.Serialize(this.SerialMaskExample, stream);
            Ice.Utility.Serializer.Serialize(this.SerialMaskDescription, stream);
            Ice.Utility.Serializer.Serialize(this.RowMod, stream);
        }
        
        public override Ice.GetKeyValuesDelegate KeyValuesDelegate
        {
            get
            {
                return delegate()
                {
                    return (new object[] {
                                Company, 
                                PartNum, 
                                Plant});
                };
            }
        }
        
        public override Ice.GetKeyNamesDelegate KeyNamesDelegate
        {
            get
            {
                return delegate()
                {
                    return (new string[] {
                                "Company", 
                                "PartNum", 
                                "Plant"});
                };
            }
        }
        
        public override Ice.GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate
        {
            get
            {
                return delegate()
                {
                    return (new KeyValuePair<string, object>[] {
                                new KeyValuePair<string, object>("Company", this.Company), 
                                new KeyValuePair<string, object>("PartNum", this.PartNum), 
                                new KeyValuePair<string, object>("Plant", this.Plant)});
                };
            }
        }
        
        public override string ToString()
        {
            return (Company.ToString() +
                    (", " + (PartNum.ToString() +
                    (", " + Plant.ToString()))));
        }
    }
}
