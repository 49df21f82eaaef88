// Stand-in for the ERP application server: the SerialNoAssign business object, computing each answer from the request and ServerData.
using System;
using System.Collections.Generic;
using System.Linq;
using Erp.Contracts;
using Erp.Tablesets;

namespace AppServer
{
    /// <summary>
    /// Assigns serial numbers to job assemblies and pack lines. A wrong request throws; the host answers it with a fault.
    /// </summary>
    public sealed class SerialNoAssignService : SerialNoAssignSvcContract
    {
        private readonly ServerData _data;

        public SerialNoAssignService(ServerData data)
        {
            _data = data;
        }

        public void Dispose()
        {
        }

        public SelectSerialNumbersParamsTableset GetSelectSerialNumbersParams(string ipPartNum, decimal ipQuantity, string ipJobNum, int ipAssemblySeq)
        {
            Part part = FindPart(ipPartNum);
            if (!string.IsNullOrEmpty(ipJobNum))
            {
                FindJob(ipJobNum, ipAssemblySeq);
            }
            SelectSerialNumbersParamsTableset tableset = new SelectSerialNumbersParamsTableset();
            tableset.SelectSerialNumbersParams.Add(new SelectSerialNumbersParamsRow
            {
                partNum = part.PartNum,
                quantity = (int)ipQuantity,
                plant = part.Plant,
                whereClause = string.Format("PartNum = '{0}' AND JobNum = '{1}' AND AssemblySeq = {2}", part.PartNum, ipJobNum, ipAssemblySeq),
                enableCreate = part.TrackSerialNum,
                enableSelect = part.TrackSerialNum && SerialsOf(part).Any(s => !s.Voided),
                enableRetrieve = SerialsOf(part).Any(s => Same(s.JobNum, ipJobNum) && s.AssemblySeq == ipAssemblySeq),
            });
            return tableset;
        }

        public SerialNoAssignTableset GetSerialNoAssign(string JobNum, int AssemblySeq, string ipPartNum, decimal ipReqQtyOverride, out bool TrackSerialNo)
        {
            JobAssembly job = FindJob(JobNum, AssemblySeq);
            Part part = FindPart(string.IsNullOrEmpty(ipPartNum) ? job.PartNum : ipPartNum);
            TrackSerialNo = part.TrackSerialNum;
            return Assignment(part, job.JobNum, job.AssemblySeq, ipReqQtyOverride > 0 ? ipReqQtyOverride : job.Quantity, OnJob(part, job));
        }

        public SerialNoAssignTableset GetSerialAssignForIDPart(string ipPartNum, int ipPackNum, int ipPackLine, int ipRequiredQty, out bool TrackSerialNo)
        {
            Part part = FindPart(ipPartNum);
            TrackSerialNo = part.TrackSerialNum;
            return Assignment(part, string.Empty, 0, ipRequiredQty, SerialsOf(part).Where(s => s.PackNum == ipPackNum && s.PackLine == ipPackLine));
        }

        public void KineticAddSerialNumbers(ref SerialNoAssignTableset ds, string creationType, string jobNum, int assemblySeq, int jobQty, int serialNoQty, string xrefPartNum, string xrefPartType, int xrefCustNum, decimal NumToAdd, string baseBeginNum, string TransType, string baseSerialNum, string fullSerialNum, out string nextBaseSN, out string snPrefix, out string nextFullSN, out bool snCounterMax, out string oprCmpWarning)
        {
            SNFormatRow format = ds.SNFormat.FirstOrDefault();
            if (format == null)
            {
                throw Error("The serial number format is missing.");
            }
            Part part = FindPart(format.PartNum);
            if (!string.IsNullOrEmpty(jobNum))
            {
                FindJob(jobNum, assemblySeq);
            }
            long next;
            if (!long.TryParse(baseBeginNum, out next) || next < 0)
            {
                throw Error("The base begin number '" + baseBeginNum + "' is not a whole number.");
            }
            int assigned = ds.SelectedSerialNumbers.Count(r => r.RowMod != "D");
            if (assigned + NumToAdd > jobQty)
            {
                throw TooMany(assigned + NumToAdd, jobQty);
            }
            long max = (long)Math.Pow(10, format.NumberOfDigits) - 1;
            for (int i = 0; i < NumToAdd && next <= max; i++, next++)
            {
                string number = Number(format, next);
                string serial = format.SNPrefix + number;
                CheckNew(part, serial, ds.SelectedSerialNumbers.Where(r => r.RowMod != "D"));
                ds.SelectedSerialNumbers.Add(new SelectedSerialNumbersRow
                {
                    Company = _data.Company,
                    PartNum = part.PartNum,
                    SerialNumber = serial,
                    SNPrefix = format.SNPrefix,
                    SNBaseNumber = number,
                    TransType = TransType,
                    XRefPartNum = xrefPartNum,
                    XRefPartType = xrefPartType,
                    NotSavedToDB = true,
                    SysRowID = Guid.NewGuid(),
                    RowMod = "A",
                });
            }
            snCounterMax = next > max;
            snPrefix = format.SNPrefix;
            nextBaseSN = snCounterMax ? string.Empty : Number(format, next);
            nextFullSN = snCounterMax ? string.Empty : snPrefix + nextBaseSN;
            oprCmpWarning = string.Empty;
        }

        public void SetSerialNoAssign(ref SerialNoAssignTableset ds, bool ipDoOprCmpVldtn, out string oprCmpWarning)
        {
            SerialNoAssignRow assignment = ds.SerialNoAssign.FirstOrDefault();
            if (assignment == null)
            {
                throw Error("The serial number assignment is missing.");
            }
            JobAssembly job = FindJob(assignment.JobNumber, assignment.AssemblySeq);
            Part part = FindPart(assignment.PartNum);
            List<SelectedSerialNumbersRow> added = ds.SelectedSerialNumbers.Where(r => r.RowMod == "A").ToList();
            List<SerialNumber> deleted = new List<SerialNumber>();
            foreach (SelectedSerialNumbersRow row in ds.SelectedSerialNumbers.Where(r => r.RowMod == "D"))
            {
                deleted.Add(OnJob(part, job).FirstOrDefault(s => Same(s.Serial, row.SerialNumber)) ?? throw NotOnJob(row.SerialNumber, job));
            }
            for (int i = 0; i < added.Count; i++)
            {
                CheckNew(part, added[i].SerialNumber, added.Take(i));
            }
            int count = OnJob(part, job).Count() - deleted.Count + added.Count;
            if (count > assignment.JobQty)
            {
                throw TooMany(count, assignment.JobQty);
            }
            // Changes go only to the in-memory lists loaded from the data file, which is never
            // written back, so they last until the process stops; the real server keeps them in
            // its database.
            _data.Serials.RemoveAll(deleted.Contains);
            foreach (SelectedSerialNumbersRow row in added)
            {
                _data.Serials.Add(new SerialNumber { PartNum = part.PartNum, Serial = row.SerialNumber, JobNum = job.JobNum, AssemblySeq = job.AssemblySeq });
                long number;
                if (long.TryParse(row.SNBaseNumber, out number))
                {
                    part.LastUsedSeq = Math.Max(part.LastUsedSeq, number);
                }
            }
            ds = Assignment(part, job.JobNum, job.AssemblySeq, assignment.JobQty, OnJob(part, job));
            oprCmpWarning = string.Empty;
        }

        public void ValidateDelete(string ipSerialNo, string ipPartNum, string ipJobNum, int ipAssemblySeq, bool ipDoOprCmpVldtn, out string oprCmpWarning)
        {
            Part part = FindPart(ipPartNum);
            JobAssembly job = FindJob(ipJobNum, ipAssemblySeq);
            if (string.IsNullOrEmpty(ipSerialNo) || !OnJob(part, job).Any(s => Same(s.Serial, ipSerialNo)))
            {
                throw NotOnJob(ipSerialNo, job);
            }
            oprCmpWarning = string.Empty;
        }

        public void ValidateSN(string serialNumber, string jobNum, string partNum, out bool isVoided)
        {
            if (string.IsNullOrEmpty(serialNumber))
            {
                throw Error("A serial number is required.");
            }
            SerialNumber serial = SerialsOf(FindPart(partNum)).FirstOrDefault(s => Same(s.Serial, serialNumber));
            if (serial != null && !string.IsNullOrEmpty(serial.JobNum) && !Same(serial.JobNum, jobNum))
            {
                throw Error(string.Format("Serial number {0} belongs to job {1}.", serialNumber, serial.JobNum));
            }
            isVoided = serial != null && serial.Voided;
        }

        /// <summary>
        /// The assignment of a job assembly (or of a pack line, with no job): its row, the part's format and its serials.
        /// </summary>
        private SerialNoAssignTableset Assignment(Part part, string jobNum, int assemblySeq, decimal quantity, IEnumerable<SerialNumber> serials)
        {
            SerialNoAssignTableset tableset = new SerialNoAssignTableset();
            foreach (SerialNumber serial in serials)
            {
                tableset.SelectedSerialNumbers.Add(new SelectedSerialNumbersRow
                {
                    Company = _data.Company,
                    PartNum = part.PartNum,
                    SerialNumber = serial.Serial,
                    SNPrefix = part.SNPrefix,
                    SNBaseNumber = serial.Serial.StartsWith(part.SNPrefix, StringComparison.OrdinalIgnoreCase) ? serial.Serial.Substring(part.SNPrefix.Length) : serial.Serial,
                    Voided = serial.Voided,
                });
            }
            tableset.SerialNoAssign.Add(new SerialNoAssignRow
            {
                Company = _data.Company,
                JobNumber = jobNum,
                AssemblySeq = assemblySeq,
                PartNum = part.PartNum,
                PartDescription = part.Description,
                JobQty = quantity,
                SerialNoQty = tableset.SelectedSerialNumbers.Count,
            });
            tableset.SNFormat.Add(new SNFormatRow
            {
                Company = _data.Company,
                Plant = part.Plant,
                PartNum = part.PartNum,
                NumberOfDigits = part.NumberOfDigits,
                LeadingZeroes = part.LeadingZeroes,
                SNPrefix = part.SNPrefix,
                SNLastUsedSeq = part.LastUsedSeq.ToString(),
                HasSerialNumbers = SerialsOf(part).Any(),
                PartTrackSerialNum = part.TrackSerialNum,
                PartPartDescription = part.Description,
            });
            return tableset;
        }

        /// <summary>
        /// Throws where the serial number is empty, or is the part's already, or among the serials given.
        /// </summary>
        private void CheckNew(Part part, string serial, IEnumerable<SelectedSerialNumbersRow> others)
        {
            if (string.IsNullOrEmpty(serial))
            {
                throw Error("A serial number is required.");
            }
            if (SerialsOf(part).Any(s => Same(s.Serial, serial)) || others.Any(r => Same(r.SerialNumber, serial)))
            {
                throw Error(string.Format("Serial number {0} of part {1} already exists.", serial, part.PartNum));
            }
        }

        private static string Number(SNFormatRow format, long number)
        {
            return format.LeadingZeroes ? number.ToString().PadLeft(format.NumberOfDigits, '0') : number.ToString();
        }

        private Part FindPart(string partNum)
        {
            return _data.Parts.FirstOrDefault(p => Same(p.PartNum, partNum)) ?? throw Error("Part " + partNum + " is not found.");
        }

        private JobAssembly FindJob(string jobNum, int assemblySeq)
        {
            return _data.Jobs.FirstOrDefault(j => Same(j.JobNum, jobNum) && j.AssemblySeq == assemblySeq)
                ?? throw Error(string.Format("Job {0} assembly {1} is not found.", jobNum, assemblySeq));
        }

        private IEnumerable<SerialNumber> SerialsOf(Part part)
        {
            return _data.Serials.Where(s => Same(s.PartNum, part.PartNum));
        }

        private IEnumerable<SerialNumber> OnJob(Part part, JobAssembly job)
        {
            return SerialsOf(part).Where(s => Same(s.JobNum, job.JobNum) && s.AssemblySeq == job.AssemblySeq);
        }

        private static Exception NotOnJob(string serial, JobAssembly job)
        {
            return Error(string.Format("Serial number {0} is not on job {1} assembly {2}.", serial, job.JobNum, job.AssemblySeq));
        }

        private static Exception TooMany(decimal count, decimal quantity)
        {
            return Error(string.Format("{0} serial numbers are more than the quantity {1}.", count, quantity));
        }

        private static Exception Error(string message)
        {
            return new InvalidOperationException(message);
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
