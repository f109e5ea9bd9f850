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

        [STAThread]
        private static int Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            switch (args.Length > 0 ? args[0] + " " + args.Length : string.Empty)
            {
                case "gcn-pdf 4":
                    GcnPrintResult gcnPdf = new GcnPrintService().ExportAsync(Gcn(args), args[3]).Result;
                    return Print(gcnPdf.Succeeded, gcnPdf.FilePath, gcnPdf.Error);
                case "gcn-preview 3":
                    GcnPrintResult gcnPreview = new GcnPreviewService().ShowPreview(Gcn(args), IntPtr.Zero);
                    return Print(gcnPreview.Succeeded, gcnPreview.FilePath, gcnPreview.Error);
                case "formx 3":
                    GcnFormXFieldsResult loaded = new GcnFormXFieldsService().LoadAsync(Gcn(args)).Result;
                    if (!loaded.Succeeded)
                    {
                        return Print(false, null, loaded.Error);
                    }
                    foreach (var property in typeof(GcnFormXFields).GetProperties())
                    {
                        Console.WriteLine(property.Name + ": " + property.GetValue(loaded.Fields));
                    }
                    GcnPrintResult formX = new GcnFormXPreviewService().ShowPreview(loaded.Fields, IntPtr.Zero);
                    return Print(formX.Succeeded, formX.FilePath, formX.Error);
                case "cod-pdf 4":
                    CoDCompPrintResult codPdf = new CoDCompPrintService().ExportAsync(CoD(args), args[3]).Result;
                    return Print(codPdf.Succeeded, codPdf.FilePath, codPdf.Error);
                case "cod-preview 3":
                    CoDCompPrintResult codPreview = new CoDCompPreviewService().ShowPreview(CoD(args), IntPtr.Zero);
                    return Print(codPreview.Succeeded, codPreview.FilePath, codPreview.Error);
                case "draft-pdf 3":
                    EcosysDraftPrintResult draftPdf = new EcosysDraftPrintService().ExportAsync(Draft(args[1]), args[2]).Result;
                    return Print(draftPdf.Succeeded, draftPdf.FilePath, draftPdf.Error);
                case "draft-preview 2":
                    EcosysDraftPrintResult draftPreview = new EcosysDraftPreviewService().ShowPreview(Draft(args[1]), IntPtr.Zero);
                    return Print(draftPreview.Succeeded, draftPreview.FilePath, draftPreview.Error);
                default:
                    Console.Error.WriteLine(Usage);
                    return 2;
            }
        }

        private static GcnPrintRequest Gcn(string[] args)
        {
            return new GcnPrintRequest { CertificateOriginId = int.Parse(args[1]), Token = args[2] };
        }

        private static CoDCompPrintRequest CoD(string[] args)
        {
            return new CoDCompPrintRequest { CoDCompId = int.Parse(args[1]), Token = args[2] };
        }

        private static EcosysDraftPrintRequest Draft(string requestFile)
        {
            using (FileStream stream = File.OpenRead(requestFile))
            {
                return (EcosysDraftPrintRequest)new XmlSerializer(typeof(EcosysDraftPrintRequest)).Deserialize(stream);
            }
        }

        private static int Print(bool succeeded, string filePath, string error)
        {
            Console.WriteLine("Succeeded: " + succeeded);
            Console.WriteLine("FilePath: " + filePath);
            Console.WriteLine("Error: " + error);
            return succeeded ? 0 : 1;
        }
    }
}
