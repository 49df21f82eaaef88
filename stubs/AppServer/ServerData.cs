// Stand-in for the ERP application server: the company's parts, job assemblies and serial numbers, held in memory.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace AppServer
{
    public sealed class ServerData
    {
        public string Company { get; set; }

        public List<Part> Parts { get; set; }

        public List<JobAssembly> Jobs { get; set; }

        public List<SerialNumber> Serials { get; set; }

        public static ServerData Load(string path)
        {
            return JsonSerializer.Deserialize<ServerData>(File.ReadAllText(path));
        }
    }

    /// <summary>
    /// A part, with the format of its serial numbers: prefix, then a number of NumberOfDigits digits.
    /// </summary>
    public sealed class Part
    {
        public string PartNum { get; set; }

        public string Description { get; set; }

        public string Plant { get; set; }

        public bool TrackSerialNum { get; set; }

        public string SNPrefix { get; set; }

        public int NumberOfDigits { get; set; }

        public bool LeadingZeroes { get; set; }

        public long LastUsedSeq { get; set; }
    }

    public sealed class JobAssembly
    {
        public string JobNum { get; set; }

        public int AssemblySeq { get; set; }

        public string PartNum { get; set; }

        public decimal Quantity { get; set; }
    }

    /// <summary>
    /// A serial number of a part, made on a job assembly and shipped on a pack line (0 where not shipped).
    /// </summary>
    public sealed class SerialNumber
    {
        public string PartNum { get; set; }

        public string Serial { get; set; }

        public string JobNum { get; set; }

        public int AssemblySeq { get; set; }

        public int PackNum { get; set; }

        public int PackLine { get; set; }

        public bool Voided { get; set; }
    }
}
