using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using TelreRix.LegacyPrinting;
using TelreRix.PrintContracts;
using Xunit;

namespace TelreRix.Tests
{
    /// <summary>
    /// Joining the "Portal" collection gives these tests the one PortalFixture process, and xUnit
    /// does not run them in parallel with other tests in that collection.
    /// </summary>
    [Collection("Portal")]
    public class GcnPrintTests
    {
        /// <summary>
        /// By default the request carries the fixture's token, so a test passes a different token
        /// only when it expects rejection.
        /// </summary>
        private static GcnPrintRequest Request(int id, string token = PortalFixture.Token)
        {
            return new GcnPrintRequest { CertificateOriginId = id, Token = token };
        }

        /// <summary>
        /// Shared by export and preview. Each check matches a whole trimmed line exactly, so any
        /// change in spacing or punctuation fails it.
        /// </summary>
        private static void AssertCertificate1001(List<string> lines)
        {
            Assert.Contains("lancap: Lần cấp: Cấp lại lần 2", lines);
            Assert.Contains("SoCO: VN-TH 26/02/01234", lines);
            // Five voucher types alternate between the columns; the two submitted ones are ticked.
            EcosysDraftPrintTests.AssertInOrder(lines, "Voucher1: √   Tờ khai hải quan xuất khẩu", "☐   Vận tải đơn", "☐   Giấy phép xuất khẩu",
                "Voucher2: √   Hóa đơn thương mại", "☐   Bảng kê khai hàng hóa");
            Assert.Contains("Congtynhapkhau: SIAM TRADING CO., LTD", lines);
            Assert.Contains("DiachiImportCompany: 99 Sukhumvit Road, Khlong Toei, Bangkok 10110, Thailand", lines);
            Assert.Contains("DienthoaiImportCompany: +66 2 123 4567", lines);
            Assert.Contains("FaxImportCompany: +66 2 123 4568", lines);
            Assert.Contains("Tentienganh: DAT VIET IMPORT EXPORT COMPANY LIMITED", lines);
            Assert.Contains("txtMaDonVi: 0201234567", lines);
            // Only the owed voucher recorded by the licensing date, and the document attached to this C/O.
            Assert.Contains("nochungtu: Vận tải đơn", lines);
            Assert.Contains("chungtuthuongmai: Hóa đơn thương mại số DV-2026-118", lines);
            // The expected date comes from the clock when the test runs, so the printed place line
            // must use the current date.
            Assert.Contains("Location: Làm tại Hải Phòng, ngày " + DateTime.Now.Day + " tháng " + DateTime.Now.Month + " năm " + DateTime.Now.Year, lines);
            EcosysDraftPrintTests.AssertInOrder(lines, "[ListGoodsCO 1]", "Soluong: 1,234.5 KGM", "Tongtien: 1,234.57 USD", "DeclarationNo: 305123456789 - 06/12/26",
                "[ListGoodsCO 2]", "Soluong: 0.5 TNE", "Tongtien: 980 USD", "OrderNo: DV-2026-118 - 01/12/26",
                "[ListGoodsCO 3]", "Tongtien: 21,875.5 USD", "[ListGoodsCO 4]", "[ListGoodsCO 7]");
            Assert.DoesNotContain("[ListGoodsCO 8]", lines);
        }

        [Fact]
        public async Task Export_ReissuedCertificate_PrintsVouchersGoodsImporterCompanyAndDocuments()
        {
            // Export asserts success and deletes the temporary PDF before it returns the lines.
            List<string> lines = await PdfText.Export(path => new GcnPrintService().ExportAsync(Request(1001), path));

            // The first extracted line is the report template's name.
            Assert.Equal("CONew.rpt", lines[0]);
            AssertCertificate1001(lines);
        }

        [Fact]
        public async Task Export_UnknownCertificateOrForeignTokenOrBadRequest_Fails()
        {
            GcnPrintService service = new GcnPrintService();
            // The same path is reused, and none of these failing calls may leave a file there.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");

            GcnPrintResult unknown = await service.ExportAsync(Request(4242), path);
            GcnPrintResult foreign = await service.ExportAsync(Request(1001, "no-such-token"), path);

            Assert.Equal("Không tìm thấy hồ sơ Giấy chứng nhận mã 4242.", unknown.Error);
            Assert.False(foreign.Succeeded);
            Assert.Contains("Token không hợp lệ", foreign.Error);
            Assert.False(File.Exists(path));
            // The checks run in this order: missing request, id 0, a whitespace-only token, then a
            // missing path. Each gets its own message.
            Assert.Equal("Không có dữ liệu hồ sơ để in.", (await service.ExportAsync(null, path)).Error);
            Assert.Equal("Hồ sơ chưa có mã hợp lệ để in.", (await service.ExportAsync(Request(0), path)).Error);
            Assert.Equal("Phiên đăng nhập chưa có token, vui lòng đăng nhập lại.", (await service.ExportAsync(Request(1001, " "), path)).Error);
            Assert.Equal("Chưa có đường dẫn lưu file PDF.", (await service.ExportAsync(Request(1001), null)).Error);
        }

        [Fact]
        public void Preview_ShowsTheCertificate()
        {
            // The owner handle is zero, and the test helper reads the window's text and then
            // closes it.
            Tuple<GcnPrintResult, List<string>> shown = PreviewWindow.Show(() => new GcnPreviewService().ShowPreview(Request(1001), IntPtr.Zero));

            // If the preview fails, its error text becomes the assertion message.
            Assert.True(shown.Item1.Succeeded, shown.Item1.Error);
            AssertCertificate1001(shown.Item2);
        }
    }
}
