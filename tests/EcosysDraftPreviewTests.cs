/*
 * Shows ECOSYS draft certificates in the preview window and checks the lines it displays: a Form D
 * draft, failures on an MTA thread or for a form with no preview, tick boxes and option texts for
 * other forms, and the PrintFormECOSYS EUR.1 variant that fills a report straight from a
 * CertificateOrigin and writes a PDF. Requests come from the EcosysDraftPrintTests builders, so
 * the same data is checked in print and in preview.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using TelreRix.LegacyPrinting;
using TelreRix.Lib;
using TelreRix.Models.ECOSYS;
using TelreRix.PrintContracts;
using Xunit;

namespace TelreRix.Tests
{
    public class EcosysDraftPreviewTests
    {
        [Fact]
        public void FormD_PreviewWindowShowsTheDraft()
        {
            Tuple<EcosysDraftPrintResult, List<string>> shown = PreviewWindow.Show(
                () => new EcosysDraftPreviewService().ShowPreview(EcosysDraftPrintTests.FormDRequest(), IntPtr.Zero));

            Assert.True(shown.Item1.Succeeded, shown.Item1.Error);
            // Previewing reports no file path.
            Assert.Null(shown.Item1.FilePath);
            List<string> lines = shown.Item2;
            Assert.Contains("In Form", lines);
            Assert.Contains("CompanyNameEN: CÔNG TY TNHH XUẤT NHẬP KHẨU ĐẤT VIỆT", lines);
            Assert.Contains("GoodsConsignedTo: SIAM TRADING CO., LTD", lines);
            Assert.Contains("ThirdCountryInvoicing: √   Third-Country Invoicing", lines);
            // Same stacking as the printed Form D: the gross weight comes first, then the
            // quantity, then the FOB value, with thousands separators and no forced decimals (1300
            // gives 1,300 and 1234.5 gives 1,234.5).
            EcosysDraftPrintTests.AssertInOrder(lines, "[ECOSYSListGoodsCO 1]", "GoodsDescription: Cà phê rang xay", "QuantityUnitName: 1,300 KGM", "1,234.5 KGM", "2,500 USD",
                "[ECOSYSListGoodsCO 2]", "GoodsDescription: Hạt tiêu đen", "HS Code: 0904.11", "TCI: SG-778, 03/12/2026, Singapore");
        }

        [Fact]
        public void MtaThreadOrUnknownForm_FailsWithoutAWindow()
        {
            EcosysDraftPreviewService service = new EcosysDraftPreviewService();
            EcosysDraftPrintRequest unknown = EcosysDraftPrintTests.FormDRequest();
            unknown.FormName = "Form Z";

            // On an MTA thread the service refuses before opening any window, since a WinForms
            // window needs an STA thread.
            EcosysDraftPrintResult onMta = PreviewWindow.OnMtaThread(() => service.ShowPreview(EcosysDraftPrintTests.FormDRequest(), IntPtr.Zero));
            Tuple<EcosysDraftPrintResult, List<string>> shown = PreviewWindow.Show(() => service.ShowPreview(unknown, IntPtr.Zero));

            Assert.Equal("Không thể mở Form xem trước: thread hiện tại không phải STA.", onMta.Error);
            Assert.Equal("Mẫu C/O \"Form Z\" chưa có Form xem trước tương ứng.", shown.Item1.Error);
            // A form with no preview form opens nothing, so no lines come back.
            Assert.Null(shown.Item2);
        }

        [Fact]
        public void OptionBoxesAndTexts_ShowAsInThePdf()
        {
            // Each call builds one form with a single option, to check that option's box and, for
            // Form S, where the TCI and exhibition texts land.
            List<string> eur1 = Shown(EcosysDraftPrintTests.Request("Form EUR.1", EcosysDraftPrintTests.Option("Exhibition")));
            List<string> formS = Shown(EcosysDraftPrintTests.Request("Form S", EcosysDraftPrintTests.Option("Exhibition"), EcosysDraftPrintTests.FormDRequest().Options[0]));
            List<string> cptpp = Shown(EcosysDraftPrintTests.Request("Form CPTPP", EcosysDraftPrintTests.Option("Certified True Copy")));

            // A ticked box prints √ and an unticked one ☐, each followed by the option's label.
            Assert.Contains("Exhibition: √   Exhibition", eur1);
            Assert.Contains("DeMinimis: ☐   De Minimis", eur1);
            // The Form S request lists the exhibition before TCI, yet TCI comes out first with its
            // country upper-cased, so the printed order does not follow the option list.
            EcosysDraftPrintTests.AssertInOrder(formS, "TCI: SG-778,", "03/12/2026, SINGAPORE", "EXH: EXPO SG,", "10/11/2026");
            Assert.Contains("CertifiedTrueCopy: √   Certified True Copy", cptpp);
        }

        /// <summary>
        /// Shows the preview for one request, fails the test with the service's error if it did not
        /// succeed, and returns the displayed lines.
        /// </summary>
        private static List<string> Shown(EcosysDraftPrintRequest request)
        {
            Tuple<EcosysDraftPrintResult, List<string>> shown = PreviewWindow.Show(() => new EcosysDraftPreviewService().ShowPreview(request, IntPtr.Zero));
            Assert.True(shown.Item1.Succeeded, shown.Item1.Error);
            return shown.Item2;
        }

        [Fact]
        public void Eur1Variant_PrintsTheCertificateNumberAndGoodsRows()
        {
            // LoadFORMEUR1_2 takes a CertificateOrigin rather than a print request, so its fields
            // are filled in directly here.
            CertificateOrigin info = new CertificateOrigin
            {
                CertificateNumber = "VN-EU 26/01/00123",
                CheckShowOnCo = "1",
                Remarks = "Hàng mới 100%",
                VesselNameAircraft = "CMA CGM TAGE",
                DepartureDate = "2026-12-22",
                DeclarationPlace = new DMNoiKhaiInput { Name = "Hồ Chí Minh" },
                GoodsConsignedFrom = new GoodsConsignedFrom { ExporterBusinessName = "CÔNG TY CỔ PHẦN DỆT MAY SÀI GÒN", AddressLine1 = "25 Tân Thuận", AddressLine2 = "Quận 7" },
                GoodsConsignedTo = new GoodsConsignedTo { ConsigneeName = "TEXTIL GMBH", AddressLine1 = "Hafenstraße 1", AddressLine2 = "Hamburg" },
                PortOfDischarge = new CangDoHangInput { Name = "Hamburg" },
                PortOfLoading = new CangBocHangInput { Name = "Cát Lái" },
                TransportMethod = new DMHinhThucVanChuyenInput { Name = "By sea" },
                Market = new DMThiTruongChungInput { Name = "Germany" },
                Items = new List<DanhMucHangHoaInput>
                {
                    new DanhMucHangHoaInput { GoodsDescription = "Áo sơ mi nam cotton", Quantity = "2400", QuantityUnitName = "PCE", GrossWeight = "512.5", GrossWeightUnitName = "KGM", FOBValue = "19200", CurrencyCode = "EUR", InvoiceNumber = "SG-55", InvoiceDate = new DateTime(2026, 12, 10) }
                }
            };
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");

            new PrintFormECOSYS().LoadFORMEUR1_2(info, new ReportDocument(), path);

            List<string> lines = PdfText.Lines(path);
            // The PDF is deleted right after reading, before any assertion can fail, so no
            // temporary file is left behind.
            File.Delete(path);
            // This variant loads a different template from the EUR.1 draft export.
            Assert.Equal("ECOSYSFormEUR1_1.rpt", lines[0]);
            Assert.Contains("NumberCO: VN-EU 26/01/00123", lines);
            Assert.Contains("PortOfLoading: Cát Lái", lines);
            Assert.Contains("DeMinimis: ☐   De Minimis", lines);
            // Gross weight 512.5 leads the stack, then quantity 2400 as 2,400 and FOB 19200 as
            // 19,200.
            EcosysDraftPrintTests.AssertInOrder(lines, "[ECOSYSListGoodsCO 1]", "GoodsDescription: Áo sơ mi nam cotton", "QuantityUnitName: 512.5 KGM", "2,400 PCE", "19,200 EUR");
        }
    }
}
