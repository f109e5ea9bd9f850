/*
 * Parses a command line into one of seven print or preview jobs and builds the matching request,
 * either from the arguments or from an XML file. It runs that request through a library service
 * and writes the result's Succeeded, FilePath and Error to the console. Async exports are waited
 * on synchronously with Result. The exit code comes from the outcome: 0 on success, 1 on failure,
 * 2 on an unrecognised command.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using TelreRix.LegacyPrinting;
using TelreRix.PrintContracts;

namespace TelreRix.Example
{
    /// <summary>
    /// A caller of the library: one command per job, each printing the result it gets.
    /// </summary>
    internal static class Program
    {
        private const string Usage =
            "usage: example gcn-pdf ID TOKEN OUT.pdf | gcn-preview ID TOKEN | formx ID TOKEN\n" +
            "               cod-pdf ID TOKEN OUT.pdf | cod-preview ID TOKEN\n" +
            "               draft-pdf REQUEST.xml OUT.pdf | draft-preview REQUEST.xml";

        /// <summary>
        /// The main thread runs in a single-threaded apartment, which Windows UI opened on this
        /// thread by a preview service needs.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            // UTF-8 without a byte order mark, so non-ASCII field values print intact.
            Console.OutputEncoding = new UTF8Encoding(false);
            // The key joins the command with the total argument count, so a wrong count falls
            // through to the usage text; for example "gcn-pdf 12 abc out.pdf" gives "gcn-pdf 4".
            switch (args.Length > 0 ? args[0] + " " + args.Length : string.Empty)
            {
                case "gcn-pdf 4":
                    return Print(new GcnPrintService().ExportAsync(Gcn(args), args[3]).Result);
                case "gcn-preview 3":
                    return Print(new GcnPreviewService().ShowPreview(Gcn(args), IntPtr.Zero));
                case "formx 3":
                    GcnFormXFieldsResult loaded = new GcnFormXFieldsService().LoadAsync(Gcn(args)).Result;
                    // A failed load is reported as a GcnPrintResult with the load's error, and no
                    // preview is opened.
                    if (!loaded.Succeeded)
                    {
                        return Print(GcnPrintResult.Fail(loaded.Error));
                    }
                    // Lists every public property of the loaded fields by reflection before the
                    // preview is shown.
                    foreach (var property in typeof(GcnFormXFields).GetProperties())
                    {
                        Console.WriteLine(property.Name + ": " + property.GetValue(loaded.Fields));
                    }
                    return Print(new GcnFormXPreviewService().ShowPreview(loaded.Fields, IntPtr.Zero));
                case "cod-pdf 4":
                    return Print(new CoDCompPrintService().ExportAsync(CoD(args), args[3]).Result);
                case "cod-preview 3":
                    return Print(new CoDCompPreviewService().ShowPreview(CoD(args), IntPtr.Zero));
                case "draft-pdf 3":
                    return Print(new EcosysDraftPrintService().ExportAsync(Draft(args[1]), args[2]).Result);
                case "draft-preview 2":
                    return Print(new EcosysDraftPreviewService().ShowPreview(Draft(args[1]), IntPtr.Zero));
                default:
                    Console.Error.WriteLine(Usage);
                    return 2;
            }
        }

        private static GcnPrintRequest Gcn(string[] args)
        {
            // int.Parse throws FormatException on a non-numeric ID, which ends the process instead
            // of printing a result.
            return new GcnPrintRequest { CertificateOriginId = int.Parse(args[1]), Token = args[2] };
        }

        private static CoDCompPrintRequest CoD(string[] args)
        {
            return new CoDCompPrintRequest { CoDCompId = int.Parse(args[1]), Token = args[2] };
        }

        private static EcosysDraftPrintRequest Draft(string requestFile)
        {
            // The stream is closed once the request is deserialized; a malformed file throws from
            // Deserialize.
            using (FileStream stream = File.OpenRead(requestFile))
            {
                return (EcosysDraftPrintRequest)new XmlSerializer(typeof(EcosysDraftPrintRequest)).Deserialize(stream);
            }
        }

        private static int Print<TResult>(PrintResult<TResult> result) where TResult : PrintResult<TResult>, new()
        {
            Console.WriteLine("Succeeded: " + result.Succeeded);
            Console.WriteLine("FilePath: " + result.FilePath);
            Console.WriteLine("Error: " + result.Error);
            return result.Succeeded ? 0 : 1;
        }
    }
}
