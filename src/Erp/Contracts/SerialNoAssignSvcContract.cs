using System;
using System.Xml.Serialization;
using System.ServiceModel;

using Ice.Lib;
using Ice.Lib.Data;
using Ice.Lib.Framework;
using Ice.Tablesets;
namespace Erp.Contracts
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="Erp:BO:SerialNoAssign")]
    [Ice.UseIceSurrogateAttribute()]
    public interface SerialNoAssignSvcContract : System.IDisposable
    {
        
        [System.ServiceModel.OperationContractAttribute(Name="GetSelectSerialNumbersParams")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        Erp.Tablesets.SelectSerialNumbersParamsTableset GetSelectSerialNumbersParams(string ipPartNum, decimal ipQuantity, string ipJobNum, int ipAssemblySeq);
        
        [System.ServiceModel.OperationContractAttribute(Name="GetSerialNoAssign")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        Erp.Tablesets.SerialNoAssignTableset GetSerialNoAssign(string JobNum, int AssemblySeq, string ipPartNum, decimal ipReqQtyOverride, out bool TrackSerialNo);
        
        [System.ServiceModel.OperationContractAttribute(Name="GetSerialAssignForIDPart")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        Erp.Tablesets.SerialNoAssignTableset GetSerialAssignForIDPart(string ipPartNum, int ipPackNum, int ipPackLine, int ipRequiredQty, out bool TrackSerialNo);
        
        [System.ServiceModel.OperationContractAttribute(Name="KineticAddSerialNumbers")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        void KineticAddSerialNumbers(ref Erp.Tablesets.SerialNoAssignTableset ds, string creationType, string jobNum, int assemblySeq, int jobQty, int serialNoQty, string xrefPartNum, string xrefPartType, int xrefCustNum, decimal NumToAdd, string baseBeginNum, string TransType, string baseSerialNum, string fullSerialNum, out string nextBaseSN, out string snPrefix, out string nextFullSN, out bool snCounterMax, out string oprCmpWarning);
        
        [System.ServiceModel.OperationContractAttribute(Name="SetSerialNoAssign")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        void SetSerialNoAssign(ref Erp.Tablesets.SerialNoAssignTableset ds, bool ipDoOprCmpVldtn, out string oprCmpWarning);
        
        [System.ServiceModel.OperationContractAttribute(Name="ValidateDelete")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        void ValidateDelete(string ipSerialNo, string ipPartNum, string ipJobNum, int ipAssemblySeq, bool ipDoOprCmpVldtn, out string oprCmpWarning);
        
        [System.ServiceModel.OperationContractAttribute(Name="ValidateSN")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        void ValidateSN(string serialNumber, string jobNum, string partNum, out bool isVoided);
    }
}
