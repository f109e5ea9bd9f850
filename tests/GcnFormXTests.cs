/*
 * Loads GCN Form X fields for certificate records through GcnFormXFieldsService with the portal
 * fixture's token, checks the text of each field, then passes loaded fields to the preview
 * service. Records 1001, 1002 and 1003 differ by group (one mapped to a branch, one unmapped, one
 * in Thanh Hoa), and the group decides the branch header and the place on the dated line. Failed
 * loads and an empty preview return their messages instead of fields.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TelreRix.LegacyPrinting;
using TelreRix.PrintContracts;
using Xunit;

namespace TelreRix.Tests
{
    [Collection("Portal")]
    public class GcnFormXTests
    {
        /// <summary>
        /// Fails the test with the service's error when the load does not succeed, so callers only
        /// ever receive filled fields.
        /// </summary>
        private static async Task<GcnFormXFields> Load(int id)
        {
            GcnFormXFieldsResult result = await new GcnFormXFieldsService().LoadAsync(new GcnPrintRequest { CertificateOriginId = id, Token = PortalFixture.Token });
            Assert.True(result.Succeeded, result.Error);
            return result.Fields;
        }

        [Fact]
        public async Task Load_MappedGroup_FillsCompanyImporterGoodsInvoiceAndBranch()
        {
            GcnFormXFields fields = await Load(1001);
            // Form X dates with the full month name, upper-cased in the current culture, which the
            // expectation rebuilds at run time.
            string today = DateTime.Now.ToString("MMMM dd, yyyy").ToUpper();

            Assert.Equal("VN-TH 26/02/01234", fields.NumberCO);
            Assert.Equal("DAT VIET IMPORT EXPORT COMPANY LIMITED\r\n12 Le Loi Street, May To Ward, Ngo Quyen District, Hai Phong, Viet Nam. Tel: 0225 3836 999", fields.Text1);
            Assert.Equal("SIAM TRADING CO., LTD\r\n99 Sukhumvit Road, Khlong Toei, Bangkok 10110, Thailand", fields.Text2);
            // List fields open with a header and a trailing space, then one goods line each, and
            // every line ends with CRLF, including the last.
            Assert.Equal("Name \r\nCà phê rang xay Robusta\r\nHạt tiêu đen nguyên hạt\r\nGạo thơm ST25\r\n", fields.Text8);
            // Quantities print without thousands separators or padding, unlike the ECOSYS drafts.
            Assert.Equal("Quantity \r\n1234.5 KGM\r\n0.5 TNE\r\n25 TNE\r\n", fields.Quantity);
            // The first goods line has no order date: the invoice comes from the second.
            Assert.Equal("Invoice No \r\n DV-2026-118 \r\n DEC 01, 2026", fields.OrderNo);
            Assert.StartsWith("VIETNAM CHAMBER OF COMMERCE AND INDUSTRY\r\nHAI PHONG BRANCH\r\n", fields.TextGroupName);
            // Text10 gives the place without Vietnamese marks, and Text9 gives the same place with
            // them.
            Assert.Equal("HAI PHONG, " + today, fields.Text10);
            Assert.Equal("HẢI PHÒNG, " + today, fields.Text9);
            Assert.Equal("06/12/2026", fields.Text5);
        }

        [Fact]
        public async Task Load_UnmappedGroup_KeepsTheLocationAndNoBranchHeader()
        {
            GcnFormXFields fields = await Load(1002);

            // With no mapped group, the branch header and the invoice field stay empty strings,
            // while the dated line keeps the record's own location with its marks.
            Assert.Equal(string.Empty, fields.TextGroupName);
            Assert.Equal("BẮC NINH, " + DateTime.Now.ToString("MMMM dd, yyyy").ToUpper(), fields.Text10);
            Assert.Equal(string.Empty, fields.OrderNo);
        }

        [Fact]
        public async Task Load_ThanhHoaGroup_DatesTheFormInThanhHoa()
        {
            GcnFormXFields fields = await Load(1003);

            Assert.StartsWith("VIETNAM CHAMBER OF COMMERCE AND INDUSTRY\r\nTHANH HOA BRANCH \r\n(C/O DIVISION IN THANH HOA)", fields.TextGroupName);
            Assert.Equal("THANH HOA, " + DateTime.Now.ToString("MMMM dd, yyyy").ToUpper(), fields.Text10);
        }

        [Fact]
        public async Task Load_BadRequestsOrUnknownCertificate_Fail()
        {
            GcnFormXFieldsService service = new GcnFormXFieldsService();

            Assert.Equal("Không có dữ liệu hồ sơ để in.", (await service.LoadAsync(null)).Error);
            Assert.Equal("Hồ sơ chưa có mã hợp lệ để in.", (await service.LoadAsync(new GcnPrintRequest { Token = PortalFixture.Token })).Error);
            // A valid id without a token fails on the token, so the token is required even for a
            // known record.
            Assert.Equal("Phiên đăng nhập chưa có token, vui lòng đăng nhập lại.", (await service.LoadAsync(new GcnPrintRequest { CertificateOriginId = 1001 })).Error);
            Assert.Equal("Không tìm thấy hồ sơ Giấy chứng nhận mã 4242.", (await service.LoadAsync(new GcnPrintRequest { CertificateOriginId = 4242, Token = PortalFixture.Token })).Error);
        }

        [Fact]
        public async Task Preview_ShowsTheLoadedFields_AndNoFieldsFail()
        {
            GcnFormXFields fields = await Load(1001);

            Tuple<GcnPrintResult, List<string>> shown = PreviewWindow.Show(() => new GcnFormXPreviewService().ShowPreview(fields, IntPtr.Zero));

            Assert.True(shown.Item1.Succeeded, shown.Item1.Error);
            Assert.Contains("FormX.rpt", shown.Item2);
            // A multi-line field shows its first part after the field name and the rest as later
            // entries.
            EcosysDraftPrintTests.AssertInOrder(shown.Item2, "NumberCO: VN-TH 26/02/01234", "Text1: DAT VIET IMPORT EXPORT COMPANY LIMITED",
                "Text8: Name", "Cà phê rang xay Robusta", "txtTextGroupName: VIETNAM CHAMBER OF COMMERCE AND INDUSTRY", "TextOrderNo: Invoice No", "DV-2026-118");
            // Null fields are refused with their own message.
            Assert.Equal("Không có dữ liệu Form để xem trước.", new GcnFormXPreviewService().ShowPreview(null, IntPtr.Zero).Error);
        }
    }
}
