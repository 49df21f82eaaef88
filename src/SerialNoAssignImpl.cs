using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel;
using Ice.JsonProxy;
using Epicor.ServiceModel.Channels;
using Epicor.ServiceModel.Services;
using Ice.Diagnostics;
using Erp.Contracts;
using Erp.BO;
namespace Erp.Proxy.BO
{
	[DebuggerNonUserCode]
	[GeneratedCode("ServiceGenerator", "3.2.600.0")]
	public class SerialNoAssignImpl: ImplBase<Erp.Contracts.SerialNoAssignSvcContract>
	{
		public SerialNoAssignImpl(Binding binding, Uri targetUri, EndpointIdentity identity = null) : base(binding, targetUri, identity)
		{
			
		}
		
		public SerialNoAssignImpl(Binding binding, Uri targetUri, ClientCredentials cred, EndpointIdentity identity = null) : base(binding, targetUri, cred, identity)
		{
			
		}
		
		public SerialNoAssignImpl(EndpointAddress address, Binding binding, ClientCredentials credentials, bool useCachedChannel) : base(address, binding, credentials, useCachedChannel)
		{
			
		}
		
		public Erp.BO.SelectSerialNumbersParamsDataSet GetSelectSerialNumbersParams(string ipPartNum, decimal ipQuantity, string ipJobNum, int ipAssemblySeq)
		{
			HandleContractInitCall(true);
			if (DataTracer.TraceVerbose)
			{
				AddTraceParam("ipPartNum", "System.String", "", ipPartNum);
				AddTraceParam("ipQuantity", "System.Decimal", "", ipQuantity);
				AddTraceParam("ipJobNum", "System.String", "", ipJobNum);
				AddTraceParam("ipAssemblySeq", "System.Int32", "", ipAssemblySeq);
			}
			Erp.BO.SelectSerialNumbersParamsDataSet returnDS = new Erp.BO.SelectSerialNumbersParamsDataSet();
			RetryCount = OperationRetryCount;
			while (RetryCount >= 0)
			{
				try
				{
					Erp.Tablesets.SelectSerialNumbersParamsTableset result = HandleContractBeforeCall().GetSelectSerialNumbersParams(ipPartNum, ipQuantity, ipJobNum, ipAssemblySeq);
					if (HandleContractAfterCall(true))
					{
						if (result != null)
						{
							Ice.DatasetAdapter.Copy(result, returnDS);
						}
						if (DataTracer.TraceVerbose && DataTracer.ReturnDataVerbose)
						{
							AddTraceReturnValue("returnDS", "Erp.BO.SelectSerialNumbersParamsDataSet", "", returnDS.Copy());
						}
						break;
					}
				}
				catch (Exception ex)
				{
					if (ShouldRethrowNonRetryableException(ex))
					{
						throw;
					}
				}
				finally
				{
					HandleContractFinally("GetSelectSerialNumbersParams", "Erp.Tablesets.SelectSerialNumbersParamsTableset", true);
				}
				RetryCount = HandlePrepareForRetry();
			}
			return returnDS;
		}
		
		public Erp.BO.SerialNoAssignDataSet GetSerialNoAssign(string JobNum, int AssemblySeq, string ipPartNum, decimal ipReqQtyOverride, out bool TrackSerialNo)
		{
			TrackSerialNo = false;
			HandleContractInitCall(true);
			if (DataTracer.TraceVerbose)
			{
				AddTraceParam("JobNum", "System.String", "", JobNum);
				AddTraceParam("AssemblySeq", "System.Int32", "", AssemblySeq);
				AddTraceParam("ipPartNum", "System.String", "", ipPartNum);
				AddTraceParam("ipReqQtyOverride", "System.Decimal", "", ipReqQtyOverride);
				AddTraceParam("TrackSerialNo", "System.Boolean", "out", TrackSerialNo);
			}
			Erp.BO.SerialNoAssignDataSet returnDS = new Erp.BO.SerialNoAssignDataSet();
			RetryCount = OperationRetryCount;
			while (RetryCount >= 0)
			{
				try
				{
					Erp.Tablesets.SerialNoAssignTableset result = HandleContractBeforeCall().GetSerialNoAssign(JobNum, AssemblySeq, ipPartNum, ipReqQtyOverride, out TrackSerialNo);
					if (HandleContractAfterCall(true))
					{
						if (result != null)
						{
							Ice.DatasetAdapter.Copy(result, returnDS);
						}
						if (DataTracer.TraceVerbose && DataTracer.ReturnDataVerbose)
						{
							AddTraceReturnValue("returnDS", "Erp.BO.SerialNoAssignDataSet", "", returnDS.Copy());
							AddTraceReturnValue("TrackSerialNo", "System.Boolean", "out", TrackSerialNo);
						}
						break;
					}
				}
				catch (Exception ex)
				{
					if (ShouldRethrowNonRetryableException(ex))
					{
						throw;
					}
				}
				finally
				{
					HandleContractFinally("GetSerialNoAssign", "Erp.Tablesets.SerialNoAssignTableset", true);
				}
				RetryCount = HandlePrepareForRetry();
			}
			return returnDS;
		}
		
		public Erp.BO.SerialNoAssignDataSet GetSerialAssignForIDPart(string ipPartNum, int ipPackNum, int ipPackLine, int ipRequiredQty, out bool TrackSerialNo)
		{
			TrackSerialNo = false;
			HandleContractInitCall(true);
			if (DataTracer.TraceVerbose)
			{
				AddTraceParam("ipPartNum", "System.String", "", ipPartNum);
				AddTraceParam("ipPackNum", "System.Int32", "", ipPackNum);
				AddTraceParam("ipPackLine", "System.Int32", "", ipPackLine);
				AddTraceParam("ipRequiredQty", "System.Int32", "", ipRequiredQty);
				AddTraceParam("TrackSerialNo", "System.Boolean", "out", TrackSerialNo);
			}
			Erp.BO.SerialNoAssignDataSet returnDS = new Erp.BO.SerialNoAssignDataSet();
			RetryCount = OperationRetryCount;
			while (RetryCount >= 0)
			{
				try
				{
					Erp.Tablesets.SerialNoAssignTableset result = HandleContractBeforeCall().GetSerialAssignForIDPart(ipPartNum, ipPackNum, ipPackLine, ipRequiredQty, out TrackSerialNo);
					if (HandleContractAfterCall(true))
					{
						if (result != null)
						{
							Ice.DatasetAdapter.Copy(result, returnDS);
						}
						if (DataTracer.TraceVerbose && DataTracer.ReturnDataVerbose)
						{
							AddTraceReturnValue("returnDS", "Erp.BO.SerialNoAssignDataSet", "", returnDS.Copy());
							AddTraceReturnValue("TrackSerialNo", "System.Boolean", "out", TrackSerialNo);
						}
						break;
					}
				}
				catch (Exception ex)
				{
					if (ShouldRethrowNonRetryableException(ex))
					{
						throw;
					}
				}
				finally
				{
					HandleContractFinally("GetSerialAssignForIDPart", "Erp.Tablesets.SerialNoAssignTableset", true);
				}
				RetryCount = HandlePrepareForRetry();
			}
			return returnDS;
		}
		
		public void KineticAddSerialNumbers(Erp.BO.SerialNoAssignDataSet ds, string creationType, string jobNum, int assemblySeq, int jobQty, int serialNoQty, string xrefPartNum, string xrefPartType, int xrefCustNum, decimal NumToAdd, string baseBeginNum, string TransType, string baseSerialNum, string fullSerialNum, out string nextBaseSN, out string snPrefix, out string nextFullSN, out bool snCounterMax, out string oprCmpWarning)
		{
			nextBaseSN = null;
			snPrefix = null;
			nextFullSN = null;
			snCounterMax = false;
			oprCmpWarning = null;
			HandleContractInitCall(true);
			if (DataTracer.TraceVerbose)
			{
				AddTraceParam("ds", "Erp.BO.SerialNoAssignDataSet", "ref", ((DataTracer.TraceDataSetsSwitch.Level >= TraceLevel.Info)? ds.Copy(): ds.Clone()));
				AddTraceParam("creationType", "System.String", "", creationType);
				AddTraceParam("jobNum", "System.String", "", jobNum);
				AddTraceParam("assemblySeq", "System.Int32", "", assemblySeq);
				AddTraceParam("jobQty", "System.Int32", "", jobQty);
				AddTraceParam("serialNoQty", "System.Int32", "", serialNoQty);
				AddTraceParam("xrefPartNum", "System.String", "", xrefPartNum);
				AddTraceParam("xrefPartType", "System.String", "", xrefPartType);
				AddTraceParam("xrefCustNum", "System.Int32", "", xrefCustNum);
				AddTraceParam("NumToAdd", "System.Decimal", "", NumToAdd);
				AddTraceParam("baseBeginNum", "System.String", "", baseBeginNum);
				AddTraceParam("TransType", "System.String", "", TransType);
				AddTraceParam("baseSerialNum", "System.String", "", baseSerialNum);
				AddTraceParam("fullSerialNum", "System.String", "", fullSerialNum);
				nextBaseSN = string.Empty;
				AddTraceParam("nextBaseSN", "System.String", "out", nextBaseSN);
				snPrefix = string.Empty;
				AddTraceParam("snPrefix", "System.String", "out", snPrefix);
				nextFullSN = string.Empty;
				AddTraceParam("nextFullSN", "System.String", "out", nextFullSN);
				AddTraceParam("snCounterMax", "System.Boolean", "out", snCounterMax);
				oprCmpWarning = string.Empty;
				AddTraceParam("oprCmpWarning", "System.String", "out", oprCmpWarning);
			}
			Erp.Tablesets.SerialNoAssignTableset inDS = new Erp.Tablesets.SerialNoAssignTableset();
			Ice.DatasetAdapter.Copy(ds, inDS, true);
			RetryCount = OperationRetryCount;
			while (RetryCount >= 0)
			{
				try
				{
					HandleContractBeforeCall().KineticAddSerialNumbers(ref inDS, creationType, jobNum, assemblySeq, jobQty, serialNoQty, xrefPartNum, xrefPartType, xrefCustNum, NumToAdd, baseBeginNum, TransType, baseSerialNum, fullSerialNum, out nextBaseSN, out snPrefix, out nextFullSN, out snCounterMax, out oprCmpWarning);
					if (HandleContractAfterCall(true))
					{
						if (inDS != null)
						{
							Ice.DatasetAdapter.Copy(inDS, ds);
						}
						if (DataTracer.TraceVerbose && DataTracer.ReturnDataVerbose)
						{
							AddTraceReturnValue("nextBaseSN", "System.String", "out", nextBaseSN);
							AddTraceReturnValue("snPrefix", "System.String", "out", snPrefix);
							AddTraceReturnValue("nextFullSN", "System.String", "out", nextFullSN);
							AddTraceReturnValue("snCounterMax", "System.Boolean", "out", snCounterMax);
							AddTraceReturnValue("oprCmpWarning", "System.String", "out", oprCmpWarning);
							AddTraceReturnValue("ds", "Erp.Tablesets.SerialNoAssignTableset", "out", ds.Copy());
						}
						break;
					}
				}
				catch (Exception ex)
				{
					if (ShouldRethrowNonRetryableException(ex, ds))
					{
						throw;
					}
				}
				finally
				{
					HandleContractFinally("KineticAddSerialNumbers", "System.Void", true);
				}
				RetryCount = HandlePrepareForRetry();
			}
		}
		
		public void SetSerialNoAssign(Erp.BO.SerialNoAssignDataSet ds, bool ipDoOprCmpVldtn, out string oprCmpWarning)
		{
			oprCmpWarning = null;
			HandleContractInitCall(true);
			if (DataTracer.TraceVerbose)
			{
				AddTraceParam("ds", "Erp.BO.SerialNoAssignDataSet", "ref", ((DataTracer.TraceDataSetsSwitch.Level >= TraceLevel.Info)? ds.Copy(): ds.Clone()));
				AddTraceParam("ipDoOprCmpVldtn", "System.Boolean", "", ipDoOprCmpVldtn);
				oprCmpWarning = string.Empty;
				AddTraceParam("oprCmpWarning", "System.String", "out", oprCmpWarning);
			}
			Erp.Tablesets.SerialNoAssignTableset inDS = new Erp.Tablesets.SerialNoAssignTableset();
			Ice.DatasetAdapter.Copy(ds, inDS, true);
			RetryCount = OperationRetryCount;
			while (RetryCount >= 0)
			{
				try
				{
					HandleContractBeforeCall().SetSerialNoAssign(ref inDS, ipDoOprCmpVldtn, out oprCmpWarning);
					if (HandleContractAfterCall(true))
					{
						if (inDS != null)
						{
							Ice.DatasetAdapter.Copy(inDS, ds);
						}
						if (DataTracer.TraceVerbose && DataTracer.ReturnDataVerbose)
						{
							AddTraceReturnValue("oprCmpWarning", "System.String", "out", oprCmpWarning);
							AddTraceReturnValue("ds", "Erp.Tablesets.SerialNoAssignTableset", "out", ds.Copy());
						}
						break;
					}
				}
				catch (Exception ex)
				{
					if (ShouldRethrowNonRetryableException(ex, ds))
					{
						throw;
					}
				}
				finally
				{
					HandleContractFinally("SetSerialNoAssign", "System.Void", true);
				}
				RetryCount = HandlePrepareForRetry();
			}
		}
		
		public void ValidateDelete(string ipSerialNo, string ipPartNum, string ipJobNum, int ipAssemblySeq, bool ipDoOprCmpVldtn, out string oprCmpWarning)
		{
			oprCmpWarning = null;
			HandleContractInitCall(true);
			if (DataTracer.TraceVerbose)
			{
				AddTraceParam("ipSerialNo", "System.String", "", ipSerialNo);
				AddTraceParam("ipPartNum", "System.String", "", ipPartNum);
				AddTraceParam("ipJobNum", "System.String", "", ipJobNum);
				AddTraceParam("ipAssemblySeq", "System.Int32", "", ipAssemblySeq);
				AddTraceParam("ipDoOprCmpVldtn", "System.Boolean", "", ipDoOprCmpVldtn);
				oprCmpWarning = string.Empty;
				AddTraceParam("oprCmpWarning", "System.String", "out", oprCmpWarning);
			}
			RetryCount = OperationRetryCount;
			while (RetryCount >= 0)
			{
				try
				{
					HandleContractBeforeCall().ValidateDelete(ipSerialNo, ipPartNum, ipJobNum, ipAssemblySeq, ipDoOprCmpVldtn, out oprCmpWarning);
					if (HandleContractAfterCall(true))
					{
						if (DataTracer.TraceVerbose && DataTracer.ReturnDataVerbose)
						{
							AddTraceReturnValue("oprCmpWarning", "System.String", "out", oprCmpWarning);
						}
						break;
					}
				}
				catch (Exception ex)
				{
					if (ShouldRethrowNonRetryableException(ex))
					{
						throw;
					}
				}
				finally
				{
					HandleContractFinally("ValidateDelete", "System.Void", true);
				}
				RetryCount = HandlePrepareForRetry();
			}
		}
		
		public void ValidateSN(string serialNumber, string jobNum, string partNum, out bool isVoided)
		{
			isVoided = false;
			HandleContractInitCall(true);
			if (DataTracer.TraceVerbose)
			{
				AddTraceParam("serialNumber", "System.String", "", serialNumber);
				AddTraceParam("jobNum", "System.String", "", jobNum);
				AddTraceParam("partNum", "System.String", "", partNum);
				AddTraceParam("isVoided", "System.Boolean", "out", isVoided);
			}
			RetryCount = OperationRetryCount;
			while (RetryCount >= 0)
			{
				try
				{
					HandleContractBeforeCall().ValidateSN(serialNumber, jobNum, partNum, out isVoided);
					if (HandleContractAfterCall(true))
					{
						if (DataTracer.TraceVerbose && DataTracer.ReturnDataVerbose)
						{
							AddTraceReturnValue("isVoided", "System.Boolean", "out", isVoided);
						}
						break;
					}
				}
				catch (Exception ex)
				{
					if (ShouldRethrowNonRetryableException(ex))
					{
						throw;
					}
				}
				finally
				{
					HandleContractFinally("ValidateSN", "System.Void", true);
				}
				RetryCount = HandlePrepareForRetry();
			}
		}
	}
}
