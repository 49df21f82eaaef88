/*
 * Runs SerialNoAssignImpl against a SoapHost on a free loopback port that serves a
 * SerialNoAssignService built from serials.json. xUnit makes a new instance for each test, so the
 * constructor starts a fresh host and Dispose stops it. Most tests go through the proxy and check
 * the returned DataSets, the faults' messages and what a later call shows. The remaining tests
 * start their own listeners to count server calls and connections, check recovery after a failed
 * call and check trace output.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using AppServer;
using Erp.Contracts;
using Erp.BO;
using Erp.Proxy.BO;
using Ice.Common;
using Ice.Diagnostics;
using Xunit;

namespace SerialNoAssign.Tests
{
    /// <summary>
    /// Each test calls SerialNoAssignImpl over BasicHttpBinding against its own application-server stand-in,
    /// loaded from the data file the stand-in ships.
    /// </summary>
    public class ServiceTests : IDisposable
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so StartServer already has the
        /// address.
        /// </summary>
        private readonly Uri _url = FreeUrl();
        private readonly SoapHost _host;
        private readonly SerialNoAssignImpl _proxy;

        public ServiceTests()
        {
            _host = StartServer(_url);
            _proxy = new SerialNoAssignImpl(new BasicHttpBinding(), _url);
        }

        public void Dispose()
        {
            _host.Dispose();
        }

        /// <summary>
        /// The optional service lets a test put a wrapper such as CountingService in front of the
        /// real service.
        /// </summary>
        private static SoapHost StartServer(Uri url, SerialNoAssignSvcContract service = null)
        {
            return new SoapHost(url, service ?? NewService());
        }

        private static SerialNoAssignService NewService()
        {
            // Each call loads the data file again, so each host starts from the file's contents.
            return new SerialNoAssignService(ServerData.Load(Path.Combine(AppContext.BaseDirectory, "serials.json")));
        }

        /// <summary>
        /// Passes each call on to the service and counts it.
        /// </summary>
        public class CountingService : DispatchProxy
        {
            /// <summary>
            /// DispatchProxy.Create generates a class that derives from this one and implements the
            /// contract. Target and the call count are set and read through a cast to this type.
            /// </summary>
            public SerialNoAssignSvcContract Target;
            public int Calls;

            protected override object Invoke(MethodInfo method, object[] args)
            {
                Calls++;
                try
                {
                    return method.Invoke(Target, args);
                }
                catch (TargetInvocationException ex)
                {
                    // Unwraps the reflection wrapper so the host sees the service's own exception,
                    // such as its fault.
                    throw ex.InnerException;
                }
            }
        }

        private static Uri FreeUrl()
        {
            // Port 0 lets the system pick a free port. The port number is read while the listener
            // is bound, and the listener is then stopped, so the URL can be served by a host
            // started later.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return new Uri("http://127.0.0.1:" + port + "/ERP/BO/SerialNoAssign.svc");
        }

        private static string[] Serials(DataSet ds)
        {
            // The serial numbers of SelectedSerialNumbers in row order, read as strings.
            return ds.Tables["SelectedSerialNumbers"].Rows.Cast<DataRow>().Select(r => (string)r["SerialNumber"]).ToArray();
        }

        private SerialNoAssignDataSet Assignment(string job)
        {
            bool track;
            // Asks for assembly 0 of the job with an empty part number and quantity 0; the out
            // flag is dropped.
            return _proxy.GetSerialNoAssign(job, 0, "", 0, out track);
        }

        private void AddSerials(SerialNoAssignDataSet ds, string job, decimal count, string begin, out string nextFull, out bool counterMax)
        {
            DataRow assignment = ds.Tables["SerialNoAssign"].Rows[0];
            string nextBase, prefix, warning;
            // JobQty and SerialNoQty arrive as boxed decimals, so they are unboxed as decimal
            // before the cast to int, because unboxing them straight to int would throw
            // InvalidCastException. The count is how many serials to add, and begin is the first
            // sequence as text.
            _proxy.KineticAddSerialNumbers(ds, "", job, (int)assignment["AssemblySeq"], (int)(decimal)assignment["JobQty"], (int)(decimal)assignment["SerialNoQty"], "", "", 0, count, begin, "", "", "", out nextBase, out prefix, out nextFull, out counterMax, out warning);
        }

        [Fact]
        public void GetSelectSerialNumbersParams_computes_its_row_from_the_part_and_job()
        {
            DataRow row = _proxy.GetSelectSerialNumbersParams("PUMP-100", 3, "J1000", 0).Tables["SelectSerialNumbersParams"].Rows.Cast<DataRow>().Single();

            // Single throws unless exactly one params row comes back; the tuple compares all five
            // columns in one assertion.
            Assert.Equal(("PUMP-100", 3, "MfgSys", true, true), ((string)row["partNum"], (int)row["quantity"], (string)row["plant"], (bool)row["enableCreate"], (bool)row["enableRetrieve"]));
        }

        [Fact]
        public void GetSerialNoAssign_gives_the_job_assembly_its_part_format_and_serials()
        {
            bool track;
            SerialNoAssignDataSet ds = _proxy.GetSerialNoAssign("J1000", 0, "PUMP-100", 0, out track);
            DataRow assignment = ds.Tables["SerialNoAssign"].Rows[0];
            DataRow format = ds.Tables["SNFormat"].Rows[0];

            Assert.True(track);
            // The job quantity 10 and serial quantity 2 match the two serials asserted below.
            Assert.Equal(("J1000", "Centrifugal pump 100 l/min", 10m, 2m), ((string)assignment["JobNumber"], (string)assignment["PartDescription"], (decimal)assignment["JobQty"], (decimal)assignment["SerialNoQty"]));
            Assert.Equal(("PMP-", 5, "3"), ((string)format["SNPrefix"], (int)format["NumberOfDigits"], (string)format["SNLastUsedSeq"]));
            Assert.Equal(new[] { "PMP-00001", "PMP-00002" }, Serials(ds));

            // A quantity of 4 passed as the last argument replaces the job's 10 in the returned
            // row, while 0 left it at 10.
            Assert.Equal(4m, _proxy.GetSerialNoAssign("J1000", 0, "PUMP-100", 4, out track).Tables["SerialNoAssign"].Rows[0]["JobQty"]);
            _proxy.GetSerialNoAssign("J1000", 0, "BOLT-M8", 0, out track);
            // A part without serial tracking turns the out flag false.
            Assert.False(track);
        }

        [Fact]
        public void GetSerialAssignForIDPart_gives_the_pack_lines_serials()
        {
            bool track;
            SerialNoAssignDataSet ds = _proxy.GetSerialAssignForIDPart("PUMP-100", 501, 1, 3, out track);

            Assert.True(track);
            Assert.Equal(new[] { "PMP-00001" }, Serials(ds));
            // The quantity passed for the pack line, 3, comes back as JobQty.
            Assert.Equal(3m, ds.Tables["SerialNoAssign"].Rows[0]["JobQty"]);
        }

        [Fact]
        public void Added_serial_numbers_are_saved_and_shown_by_the_next_GetSerialNoAssign()
        {
            SerialNoAssignDataSet ds = Assignment("J1000");
            string nextFull, warning;
            bool counterMax;

            // Beginning at "4" with count 2 and the format's prefix "PMP-" and five digits gives
            // PMP-00004 and PMP-00005. New rows get RowMod "A" while loaded rows keep "". The next
            // full number is PMP-00006.
            AddSerials(ds, "J1000", 2, "4", out nextFull, out counterMax);
            Assert.Equal(new[] { "PMP-00001", "PMP-00002", "PMP-00004", "PMP-00005" }, Serials(ds));
            Assert.Equal(new[] { "", "", "A", "A" }, ds.Tables["SelectedSerialNumbers"].Rows.Cast<DataRow>().Select(r => r["RowMod"]));
            Assert.Equal(("PMP-00006", false), (nextFull, counterMax));

            // Saving clears every RowMod and sets SerialNoQty to the four serials now held.
            _proxy.SetSerialNoAssign(ds, false, out warning);
            Assert.All(ds.Tables["SelectedSerialNumbers"].Rows.Cast<DataRow>(), r => Assert.Equal("", r["RowMod"]));
            Assert.Equal(4m, ds.Tables["SerialNoAssign"].Rows[0]["SerialNoQty"]);

            SerialNoAssignDataSet again = Assignment("J1000");
            Assert.Equal(new[] { "PMP-00001", "PMP-00002", "PMP-00004", "PMP-00005" }, Serials(again));
            // The last used sequence moves from "3" to the highest saved sequence, 5.
            Assert.Equal("5", again.Tables["SNFormat"].Rows[0]["SNLastUsedSeq"]);
        }

        [Fact]
        public void KineticAddSerialNumbers_stops_at_the_counters_maximum()
        {
            SerialNoAssignDataSet ds = _proxy.GetSerialNoAssign("J2000", 1, "", 0, out _);
            string nextFull;
            bool counterMax;

            // Three serials are asked for from 998, but the counter stops after V999, so only two
            // are added. The next full number comes back empty and counterMax true.
            AddSerials(ds, "J2000", 3, "998", out nextFull, out counterMax);

            Assert.Equal(new[] { "V998", "V999" }, Serials(ds));
            Assert.Equal(("", true), (nextFull, counterMax));
        }

        [Fact]
        public void A_row_marked_D_is_removed_on_save()
        {
            SerialNoAssignDataSet ds = Assignment("J1000");
            string warning;
            // Marking the row "D" on the client is what asks the save to remove it.
            ds.Tables["SelectedSerialNumbers"].Rows[0]["RowMod"] = "D";

            _proxy.SetSerialNoAssign(ds, false, out warning);

            Assert.Equal(new[] { "PMP-00002" }, Serials(ds));
            Assert.Equal(new[] { "PMP-00002" }, Serials(Assignment("J1000")));
        }

        [Fact]
        public void Saving_an_empty_or_existing_serial_number_faults_and_saves_nothing()
        {
            foreach (string serial in new[] { "", "pmp-00003" })
            {
                SerialNoAssignDataSet ds = Assignment("J1000");
                DataTable serials = ds.Tables["SelectedSerialNumbers"];
                // The new row copies NewRow's defaults and sets only SerialNumber and RowMod "A".
                // The empty serial and the lower-cased form of the existing PMP-00003 must both
                // fault, so the check for an existing serial ignores case.
                serials.Rows.Add(serials.NewRow().ItemArray.Select((v, i) => serials.Columns[i].ColumnName == "SerialNumber" ? serial : serials.Columns[i].ColumnName == "RowMod" ? "A" : v).ToArray());
                string warning;

                Assert.Throws<FaultException<EpicorFaultDetail>>(() => _proxy.SetSerialNoAssign(ds, false, out warning));
            }
            // Neither faulting save changed the job, which still has its two serials.
            Assert.Equal(2, Serials(Assignment("J1000")).Length);
        }

        [Fact]
        public void More_serial_numbers_than_the_quantity_fault_when_added_and_when_saved()
        {
            SerialNoAssignDataSet ds = Assignment("J1001");
            string nextFull, warning;
            bool counterMax;

            // J1001 already holds one serial and has quantity 2, so adding two more would make 3.
            FaultException added = Assert.Throws<FaultException<EpicorFaultDetail>>(() => AddSerials(ds, "J1001", 2, "10", out nextFull, out counterMax));
            Assert.Equal("3 serial numbers are more than the quantity 2.", added.Message);

            AddSerials(ds, "J1001", 1, "10", out nextFull, out counterMax);
            // Lowering JobQty on the client makes the save check two serials against a quantity of
            // 1, so the save checks the quantity sent in the DataSet.
            ds.Tables["SerialNoAssign"].Rows[0]["JobQty"] = 1m;
            FaultException saved = Assert.Throws<FaultException<EpicorFaultDetail>>(() => _proxy.SetSerialNoAssign(ds, false, out warning));
            Assert.Equal("2 serial numbers are more than the quantity 1.", saved.Message);
        }

        [Fact]
        public void ValidateDelete_passes_for_a_serial_of_the_job_assembly_and_faults_for_another()
        {
            string warning;
            // Passing means returning without a fault.
            _proxy.ValidateDelete("PMP-00001", "PUMP-100", "J1000", 0, false, out warning);

            // PMP-00003 belongs to job J1001, so it is not on J1000 assembly 0.
            FaultException fault = Assert.Throws<FaultException<EpicorFaultDetail>>(() => _proxy.ValidateDelete("PMP-00003", "PUMP-100", "J1000", 0, false, out warning));
            Assert.Equal("Serial number PMP-00003 is not on job J1000 assembly 0.", fault.Message);
        }

        [Fact]
        public void ValidateSN_tells_a_voided_serial_and_faults_on_an_empty_or_foreign_one()
        {
            bool voided;
            // On its own job PMP-00003 is valid and reported voided.
            _proxy.ValidateSN("PMP-00003", "J1001", "PUMP-100", out voided);
            Assert.True(voided);
            _proxy.ValidateSN("PMP-00001", "J1000", "PUMP-100", out voided);
            Assert.False(voided);

            Assert.Equal("A serial number is required.", Assert.Throws<FaultException<EpicorFaultDetail>>(() => _proxy.ValidateSN("", "J1000", "PUMP-100", out voided)).Message);
            Assert.Equal("Serial number PMP-00003 belongs to job J1001.", Assert.Throws<FaultException<EpicorFaultDetail>>(() => _proxy.ValidateSN("PMP-00003", "J1000", "PUMP-100", out voided)).Message);
        }

        [Fact]
        public void An_unknown_part_or_job_faults_instead_of_returning_an_empty_DataSet()
        {
            bool track;
            Assert.Equal("Part NOPE is not found.", Assert.Throws<FaultException<EpicorFaultDetail>>(() => _proxy.GetSerialAssignForIDPart("NOPE", 1, 1, 1, out track)).Message);
            Assert.Equal("Job J9 assembly 0 is not found.", Assert.Throws<FaultException<EpicorFaultDetail>>(() => _proxy.GetSerialNoAssign("J9", 0, "", 0, out track)).Message);
        }

        [Fact]
        public void A_fault_is_not_retried_and_a_transport_failure_is_tried_OperationRetryCount_times_more()
        {
            Uri url = FreeUrl();
            SerialNoAssignSvcContract service = DispatchProxy.Create<SerialNoAssignSvcContract, CountingService>();
            ((CountingService)service).Target = NewService();
            bool voided;
            using (StartServer(url, service))
            {
                // A fault is rethrown at once by ShouldRethrowNonRetryableException, so the server
                // must see exactly one call. Disposing the host before the count ends the exchange
                // first.
                Assert.Throws<FaultException<EpicorFaultDetail>>(() => new SerialNoAssignImpl(new BasicHttpBinding(), url).ValidateSN("", "J1000", "PUMP-100", out voided));
            }
            Assert.Equal(1, ((CountingService)service).Calls);

            // This listener accepts each connection and closes it without an answer, so each try
            // fails in transport with a CommunicationException.
            TcpListener closing = new TcpListener(IPAddress.Loopback, 0);
            closing.Start();
            int connections = 0;
            Task.Run(() =>
            {
                while (true)
                {
                    using (TcpClient client = closing.AcceptTcpClient())
                    {
                        // Counted from another thread, so it is incremented atomically here and
                        // read below with Volatile.Read.
                        Interlocked.Increment(ref connections);
                    }
                }
            });
            // With three retries the proxy makes 1 + 3 = 4 tries, one connection each.
            SerialNoAssignImpl proxy = new SerialNoAssignImpl(new BasicHttpBinding(), new Uri("http://" + closing.LocalEndpoint + "/ERP/BO/SerialNoAssign.svc")) { OperationRetryCount = 3 };
            Assert.Throws<CommunicationException>(() => proxy.ValidateSN("PMP-00001", "J1000", "PUMP-100", out voided));
            // Stopping the listener makes the pending AcceptTcpClient throw, which ends the accept
            // loop.
            closing.Stop();
            Assert.Equal(4, Volatile.Read(ref connections));
        }

        [Fact]
        public void A_call_to_a_closed_port_throws_and_the_proxy_serves_the_next_call_once_the_server_is_up()
        {
            Uri closed = FreeUrl();
            SerialNoAssignImpl proxy = new SerialNoAssignImpl(new BasicHttpBinding(), closed);
            bool track;

            // Nothing listens on the port yet, so the first call fails in transport.
            Assert.Throws<CommunicationException>(() => proxy.GetSerialNoAssign("J1000", 0, "", 0, out track));

            using (StartServer(closed))
            {
                // The same proxy answers once a host runs on that address, because
                // HandleContractBeforeCall replaces a channel that is faulted or closed with a new
                // one.
                Assert.Equal(2, Serials(proxy.GetSerialNoAssign("J1000", 0, "", 0, out track)).Length);
            }
        }

        [Fact]
        public void A_caller_that_goes_away_before_its_answer_leaves_the_server_serving()
        {
            using (TcpClient gone = new TcpClient())
            {
                gone.Connect(_url.Host, _url.Port);
                // Sends the request headers of a ValidateSN POST with an empty body and waits for
                // no answer.
                gone.GetStream().Write(System.Text.Encoding.ASCII.GetBytes("POST " + _url.AbsolutePath + " HTTP/1.1\r\nHost: " + _url.Authority + "\r\nSOAPAction: \"ValidateSN\"\r\nContent-Length: 0\r\n\r\n"));
                // A linger time of 0 makes disposing the client reset the connection instead of
                // closing it gracefully.
                gone.LingerState = new LingerOption(true, 0);
            }
            // Gives the server time to meet the reset connection before the real call.
            Thread.Sleep(200);
            // Without retries and with a five-second send timeout, this call passes only if the
            // server still answers after the reset.
            SerialNoAssignImpl proxy = new SerialNoAssignImpl(new BasicHttpBinding { SendTimeout = TimeSpan.FromSeconds(5) }, _url) { OperationRetryCount = 0 };
            bool voided;

            proxy.ValidateSN("PMP-00001", "J1000", "PUMP-100", out voided);
        }

        [Fact]
        public void With_DataTracer_on_each_calls_parameters_and_results_are_traced()
        {
            StringWriter output = new StringWriter();
            TextWriterTraceListener listener = new TextWriterTraceListener(output);
            Trace.Listeners.Add(listener);
            // DataTracer's flags are static and shared by all tests, so the finally block turns
            // them off and removes the listener again.
            DataTracer.TraceVerbose = true;
            DataTracer.ReturnDataVerbose = true;
            try
            {
                bool voided;
                _proxy.ValidateSN("PMP-00003", "J1001", "PUMP-100", out voided);
                Assignment("J1000");
            }
            finally
            {
                DataTracer.TraceVerbose = false;
                DataTracer.ReturnDataVerbose = false;
                Trace.Listeners.Remove(listener);
            }
            // Flushes the listener so everything traced is in the StringWriter before it is read.
            listener.Flush();

            // These texts follow the form "kind type name (direction): value" that WriteTrace
            // uses, with the direction part left out when it is empty.
            Assert.Contains("parameter System.String serialNumber: PMP-00003", output.ToString());
            Assert.Contains("returns System.Boolean isVoided (out): True", output.ToString());
            // A DataSet is traced as its XML, so the serial appears as an element.
            Assert.Contains("<SerialNumber>PMP-00002</SerialNumber>", output.ToString());
        }
    }
}
