// The library's example: assigns serial numbers to job J1000 assembly 0 of the application server at the URL given.
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using Erp.BO;
using Erp.Proxy.BO;

namespace Example
{
    public static class Program
    {
        private const string Job = "J1000";
        private const int Assembly = 0;
        private const string Part = "PUMP-100";

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                // A missing URL argument returns exit code 2. This is kept apart from 1, which
                // means the server could not be reached.
                Console.Error.WriteLine("usage: Example URL   e.g. Example http://127.0.0.1:8301/ERP/BO/SerialNoAssign.svc");
                return 2;
            }
            SerialNoAssignImpl serialNoAssign = new SerialNoAssignImpl(new BasicHttpBinding(), new Uri(args[0]));
            try
            {
                bool track;
                SerialNoAssignDataSet ds = serialNoAssign.GetSerialNoAssign(Job, Assembly, Part, 0, out track);
                Console.WriteLine("GetSerialNoAssign (tracks serial numbers: {0}):", track);
                Print(ds);

                DataRow assignment = ds.Tables["SerialNoAssign"].Rows[0];
                // SNLastUsedSeq comes back as a string. It is parsed as a long and incremented to
                // give the first number of the new range, so "41" becomes "42".
                string begin = (long.Parse((string)ds.Tables["SNFormat"].Rows[0]["SNLastUsedSeq"]) + 1).ToString();
                string nextBase, prefix, nextFull, warning;
                bool counterMax;
                // JobQty and SerialNoQty arrive boxed as decimal. They must be unboxed to decimal
                // before narrowing, because a direct (int) cast of the boxed value throws
                // InvalidCastException. For example, 10.0m becomes 10.
                serialNoAssign.KineticAddSerialNumbers(ds, "", Job, Assembly, (int)(decimal)assignment["JobQty"], (int)(decimal)assignment["SerialNoQty"], "", "", 0, 2, begin, "", "", "", out nextBase, out prefix, out nextFull, out counterMax, out warning);
                Console.WriteLine("KineticAddSerialNumbers from {0}: next {1}, counter at its maximum: {2}", begin, nextFull, counterMax);
                Print(ds);
                // The first Select is DataTable's filter expression and the second is a LINQ
                // projection. The added serial numbers are captured here, before the save, so the
                // same rows can be found again later.
                string[] added = ds.Tables["SelectedSerialNumbers"].Select("RowMod = 'A'").Select(r => (string)r["SerialNumber"]).ToArray();

                serialNoAssign.SetSerialNoAssign(ds, false, out warning);
                Console.WriteLine("SetSerialNoAssign:");
                Print(ds);

                // This throws IndexOutOfRangeException if KineticAddSerialNumbers added no rows.
                string serial = added[0];
                bool voided;
                serialNoAssign.ValidateSN(serial, Job, Part, out voided);
                Console.WriteLine("ValidateSN {0}: valid, voided: {1}", serial, voided);
                serialNoAssign.ValidateDelete(serial, Part, Job, Assembly, false, out warning);
                Console.WriteLine("ValidateDelete {0}: may be deleted", serial);

                // Only the rows captured in added are marked "D". Any other selected serial
                // numbers keep their RowMod for the second save.
                foreach (DataRow row in ds.Tables["SelectedSerialNumbers"].Rows.Cast<DataRow>().Where(r => added.Contains((string)r["SerialNumber"])))
                {
                    row["RowMod"] = "D";
                }
                serialNoAssign.SetSerialNoAssign(ds, false, out warning);
                Console.WriteLine("SetSerialNoAssign after marking the added serial numbers \"D\":");
                Print(ds);

                Console.WriteLine("GetSelectSerialNumbersParams:");
                Print(serialNoAssign.GetSelectSerialNumbersParams(Part, 2, Job, Assembly));
                ds = serialNoAssign.GetSerialAssignForIDPart(Part, 501, 1, 1, out track);
                Console.WriteLine("GetSerialAssignForIDPart pack 501 line 1 (tracks serial numbers: {0}):", track);
                Print(ds);

                Console.WriteLine("ValidateSN of a serial number of another job:");
                serialNoAssign.ValidateSN("PMP-00003", Job, Part, out voided);
            }
            catch (FaultException ex)
            {
                // FaultException derives from CommunicationException, so this catch must stay
                // first. A server fault from any call, such as the final ValidateSN, ends here,
                // and Main still returns 0.
                Console.WriteLine("Server error: " + ex.Message);
            }
            catch (CommunicationException ex)
            {
                Console.WriteLine("The server at " + args[0] + " cannot be reached: " + ex.Message);
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// This sets the fixed print order. A column is printed only if the current table has it,
        /// so each table shows its own subset.
        /// </summary>
        private static readonly string[] Columns = { "JobNumber", "AssemblySeq", "PartNum", "PartDescription", "JobQty", "SerialNoQty", "SerialNumber", "Voided", "SNPrefix", "NumberOfDigits", "SNLastUsedSeq", "quantity", "plant", "enableCreate", "RowMod" };

        private static void Print(DataSet ds)
        {
            foreach (DataTable table in ds.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    // Each row prints as one line of name=value pairs. The Columns.Contains method
                    // group filters out names the table lacks.
                    Console.WriteLine("  {0}: {1}", table.TableName, string.Join(", ", Columns.Where(table.Columns.Contains).Select(c => c + "=" + row[c])));
                }
            }
        }
    }
}
