/*
 * Exercises the CoDComp print and preview services with records 3001, 3002, 9999 and 0, reading
 * each outcome back as text lines: an export that carries an attached document number, one without
 * it, the error texts for an unknown or zero id, and the preview window's lines.
 */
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
    /// Belongs to the Portal test collection, so xUnit runs these tests one after another with the
    /// other classes in that collection instead of in parallel.
    /// </summary>
    [Collection("Portal")]
    public class CoDCompPrintTests
    {
        private static CoDCompPrintRequest Request(int id)
        {
            return new CoDCompPrintRequest { CoDCompId = id, Token = PortalFixture.Token };
        }

        private static Task<List<string>> Export(int id)
        {
            return PdfText.Export(path => new CoDCompPrintService().ExportAsync(Request(id), path));
        }

        [Fact]
        public async Task Export_AttachedAndUnattachedDocuments()
        {
            List<string> attached = await Export(3001);
            List<string> alone = await Export(3002);

            // The first entry is the loaded template's file name, so this pins which template the
            // service chose.
            Assert.Equal("CoD.rpt", attached[0]);
            Assert.Contains("NumberCO: Đính kèm theo C/O số: VN-TH 26/02/01234", attached);
            Assert.Contains("lancap: Lần cấp: Cấp lại lần 1", attached);
            Assert.Contains("SoCO: CD-26-0457", attached);
            Assert.Contains("Tentiengviet: CÔNG TY TNHH XUẤT NHẬP KHẨU ĐẤT VIỆT", attached);
            Assert.Contains("Tentienganh: DAT VIET IMPORT EXPORT COMPANY LIMITED", attached);
            Assert.Contains("txtMaDonVi: 0201234567", attached);
            Assert.Contains("ReleaseDate: Ngày 09/12/2026", attached);
            // Record 3002 carries no attached document, so the same fields switch to their other
            // texts, and the release date field holds the bare prefix with nothing after it.
            Assert.Contains("NumberCO: Không đính kèm theo C/O", alone);
            Assert.Contains("lancap: Lần cấp: Cấp mới", alone);
            Assert.Contains("ReleaseDate: Ngày", alone);
        }

        [Fact]
        public async Task Export_UnknownDocumentOrBadRequest_Fails()
        {
            CoDCompPrintService service = new CoDCompPrintService();
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");

            Assert.Equal("Không tìm thấy hồ sơ Chứng từ thương mại mã 9999.", (await service.ExportAsync(Request(9999), path)).Error);
            Assert.Equal("Chứng từ chưa có mã hợp lệ để in.", (await service.ExportAsync(Request(0), path)).Error);
            // Neither failing call leaves a file at the path.
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void Preview_ShowsTheDocument()
        {
            Tuple<CoDCompPrintResult, List<string>> shown = PreviewWindow.Show(() => new CoDCompPreviewService().ShowPreview(Request(3001), IntPtr.Zero));

            Assert.True(shown.Item1.Succeeded, shown.Item1.Error);
            Assert.Contains("NumberCO: Đính kèm theo C/O số: VN-TH 26/02/01234", shown.Item2);
            Assert.Contains("Name: Hóa đơn thương mại số DV-2026-118", shown.Item2);
            Assert.Contains("txtMaDonVi: 0201234567", shown.Item2);
        }
    }
}
