/*
 * Exports ECOSYS draft certificates to PDF through EcosysDraftPrintService and checks the text
 * read back: the template each form name loads, the parties, dates and place lines, the option
 * tick boxes, and how each goods row stacks weight, quantity, FOB, packages and the TCI or
 * exhibition texts. FormDRequest is the base request; Request and Option derive the other forms
 * from it, and the preview tests reuse these builders and AssertInOrder.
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
    public class EcosysDraftPrintTests
    {
        /// <summary>
        /// The two goods rows differ on purpose: the first has every figure, an exporting HS code
        /// and packages, while the second has zero gross weight and zero packages, which the
        /// assertions expect to drop out, and a three-decimal FOB that shows the rounding (1234.567
        /// gives 1,234.57). The one option is TCI, with a country id and name.
        /// </summary>
        internal static EcosysDraftPrintRequest FormDRequest()
        {
            return new EcosysDraftPrintRequest
            {
                FormId = 1,
                FormName = "Form D",
                ShowFobOnCertificate = true,
                Remarks = "Hàng mới 100%",
                VesselNameAircraft = "MAERSK SEOUL V.123",
                DepartureDate = "2026-12-20",
                CityName = "Hà Nội",
                MarketName = "Thái Lan",
                PortOfLoadingName = "Hai Phong",
                PortOfDischargeName = "Laem Chabang",
                DeclarationPlaceName = "Hải Phòng",
                TransportMethodName = "By sea",
                GoodsConsignedFrom = new EcosysPrintParty { Name = "CÔNG TY TNHH XUẤT NHẬP KHẨU ĐẤT VIỆT", AddressLine1 = "Số 12 Lê Lợi", AddressLine2 = "Hải Phòng" },
                GoodsConsignedTo = new EcosysPrintParty { Name = "SIAM TRADING CO., LTD", AddressLine1 = "99 Sukhumvit Rd", AddressLine2 = "Bangkok" },
                Items = new List<EcosysPrintGoodsItem>
                {
                    new EcosysPrintGoodsItem
                    {
                        // Only the importing HS code is expected on the printed row, not the
                        // longer exporting one.
                        GoodsDescription = "Cà phê rang xay", ImportingHsCode = "0901.21", ExportingHsCode = "0901.21.10",
                        Quantity = "1234.5", QuantityUnitName = "KGM", GrossWeight = "1300", GrossWeightUnitName = "KGM",
                        PackageQuantity = "50", PackageQuantityUnitName = "CTN", FobValue = "2500", CurrencyCode = "USD",
                        OriginCriterion = "WO", InvoiceNumber = "INV-01", InvoiceDate = new DateTime(2026, 12, 1)
                    },
                    new EcosysPrintGoodsItem
                    {
                        GoodsDescription = "Hạt tiêu đen", ImportingHsCode = "0904.11",
                        Quantity = "10", QuantityUnitName = "TNE", GrossWeight = "0", PackageQuantity = "0",
                        FobValue = "1234.567", CurrencyCode = "USD", OriginCriterion = "RVC 40%",
                        InvoiceNumber = "INV-02", InvoiceDate = new DateTime(2026, 12, 2)
                    }
                },
                Options = new List<EcosysPrintOption>
                {
                    new EcosysPrintOption { Name = "Third-Country Invoicing", TextOption1 = "SG-778", TextOption2 = "03/12/2026", TextOption3 = "702", CountryName = "Singapore" }
                }
            };
        }

        /// <summary>The Form D request under another form name, with a manufacturer and these options.</summary>
        internal static EcosysDraftPrintRequest Request(string formName, params EcosysPrintOption[] options)
        {
            // Starts from a fresh Form D request on each call, so changing the result never
            // touches another test's request.
            EcosysDraftPrintRequest request = FormDRequest();
            request.FormName = formName;
            request.Manufacturer = new EcosysPrintParty { Name = "NHÀ MÁY CÀ PHÊ BUÔN MA THUỘT", AddressLine1 = "Km 7", AddressLine2 = "Đắk Lắk" };
            request.Options = new List<EcosysPrintOption>(options);
            return request;
        }

        /// <summary>
        /// Option texts with no country, used for the exhibition and certified-copy options; Form S
        /// expects them as EXH text split over two lines.
        /// </summary>
        internal static EcosysPrintOption Option(string name)
        {
            return new EcosysPrintOption { Name = name, TextOption1 = "EXPO SG", TextOption2 = "10/11/2026" };
        }

        private static Task<List<string>> Export(EcosysDraftPrintRequest request)
        {
            return PdfText.Export(path => new EcosysDraftPrintService().ExportAsync(request, path));
        }

        [Fact]
        public async Task FormD_PrintsPartiesGoodsRowsTicksAndTciCountry()
        {
            List<string> lines = await Export(FormDRequest());
            // The place line is dated with the current day as day/month/year, so the expectation
            // is built at run time.
            string today = DateTime.Now.ToString("dd/MM/yyyy");

            Assert.Equal("ECOSYSFormD.rpt", lines[0]);
            // Form D takes the declaration place, upper-cased, not the city name that Form B uses.
            Assert.Contains("DeclarationPlace: HẢI PHÒNG, " + today, lines);
            Assert.Contains("CompanyNameEN: CÔNG TY TNHH XUẤT NHẬP KHẨU ĐẤT VIỆT", lines);
            Assert.Contains("GoodsConsignedTo: SIAM TRADING CO., LTD", lines);
            Assert.Contains("Market: THÁI LAN", lines);
            // The request's year-month-day departure date comes out as day/month/year.
            Assert.Contains("DepartureDate: 20/12/2026", lines);
            Assert.Contains("ThirdCountryInvoicing: √   Third-Country Invoicing", lines);
            // Options not in the request still print, with an empty box and the form's own label.
            Assert.Contains("Exhibition: ☐   Exhibition", lines);
            Assert.Contains("IssuedRetroactively: ☐   Issued Retroactively", lines);

            // Row 1: package line in the description, weight / quantity / FOB stacked.
            AssertInOrder(lines, "[ECOSYSListGoodsCO 1]", "GoodsDescription: Cà phê rang xay", "HS Code: 0901.21", "50 CTN",
                "QuantityUnitName: 1,300 KGM", "1,234.5 KGM", "2,500 USD", "InvoiceDate: 01/12/2026");
            // Row 2, the last: no package or weight, then the TCI text (country from the cache) and the remarks.
            AssertInOrder(lines, "[ECOSYSListGoodsCO 2]", "GoodsDescription: Hạt tiêu đen", "HS Code: 0904.11",
                "TCI: SG-778, 03/12/2026, Singapore", "Hàng mới 100%", "QuantityUnitName: 10 TNE", "1,234.57 USD");
        }

        [Fact]
        public async Task FormD_WithoutFobShown_LeavesFobOut()
        {
            EcosysDraftPrintRequest request = FormDRequest();
            // With FOB hidden, the package quantity leaves the description for its own field after
            // the stacked weight and quantity, and no line mentions the currency at all.
            request.ShowFobOnCertificate = false;

            List<string> lines = await Export(request);

            AssertInOrder(lines, "QuantityUnitName: 1,300 KGM", "1,234.5 KGM", "PackageQuantityUnitName: 50 CTN");
            Assert.DoesNotContain(lines, line => line.Contains("USD"));
        }

        [Fact]
        public async Task FormRcep_NamesCountriesThroughTheCacheAndPrintsTpiInRemarks()
        {
            // The expected label on the ticked box is this option's name exactly as given in the
            // request, while unticked boxes keep the form's own labels.
            EcosysDraftPrintRequest request = Request("Form RCEP",
                new EcosysPrintOption { Name = "Third-party invoicing", TextOption1 = "JP-55", TextOption2 = "04/12/2026", TextOption3 = "392", CountryName = "Japan" });
            request.FormId = 20;
            // Only the first row carries both a country id and a name; the second has just the id.
            request.Items[0].CountryOfOriginId = "704";
            request.Items[0].CountryName = "Việt Nam";
            request.Items[1].CountryOfOriginId = "704";

            List<string> lines = await Export(request);

            Assert.Equal("ECOSYSFormRCEP.rpt", lines[0]);
            Assert.Contains("ManufacturerName: NHÀ MÁY CÀ PHÊ BUÔN MA THUỘT", lines);
            // RCEP starts the remarks field with the TPI text, and the request's own remarks
            // follow on the next line.
            AssertInOrder(lines, "Remarks: TPI: JP-55, 04/12/2026, Japan", "Hàng mới 100%");
            Assert.Contains("ThirdCountryInvoicing: √   Third-party invoicing", lines);
            Assert.Contains("Back-to-BackCO: ☐   Back-to-back Certificate of Origin", lines);
            // The second line carries only the id: its name comes from the per-print country cache.
            AssertInOrder(lines, "[ECOSYSListGoodsCO 2]", "GoodsDescription: Hạt tiêu đen", "CountryName: Việt Nam");
        }

        [Fact]
        public async Task FormB_FillsNumberedTextsAndTwoDecimalRows()
        {
            EcosysDraftPrintRequest request = FormDRequest();
            request.FormName = "Form B";
            request.Options[0].TextOption3 = "702";

            List<string> lines = await Export(request);
            string today = DateTime.Now.ToString("dd/MM/yyyy");

            // Form B loads its own template and prints figures with two decimals, so 1300 gives
            // 1,300.00 and 1234.5 gives 1,234.50.
            Assert.Equal("FormBDraft.rpt", lines[0]);
            // Each party block is the name, the address lines joined by a space, then a country
            // upper-cased: Viet Nam for the consignor and the market for the consignee. The port
            // of discharge gets the market in parentheses with no space before them.
            AssertInOrder(lines, "Text1: CÔNG TY TNHH XUẤT NHẬP KHẨU ĐẤT VIỆT", "Số 12 Lê Lợi Hải Phòng", "VIET NAM",
                "Text2: SIAM TRADING CO., LTD", "99 Sukhumvit Rd Bangkok", "THÁI LAN",
                "Text3: By sea", "Departure Date: 20/12/2026", "Vessel's name/Aircraft etc.: MAERSK SEOUL V.123",
                "Port of Discharge: Laem Chabang(THÁI LAN)");
            // Unlike Form D, this place line uses the city name.
            Assert.Contains("Text9: HÀ NỘI, " + today, lines);
            // Form B puts the TCI block after the last row's packages; its country is upper-cased.
            AssertInOrder(lines, "[ECOSYSListGoodsCO 1]", "QuantityUnitName: 1,300.00 KGM", "1,234.50 KGM", "2,500.00 USD");
            // Row 2 has zero packages, so its package field opens directly with the TCI text,
            // broken after the invoice number.
            AssertInOrder(lines, "[ECOSYSListGoodsCO 2]", "PackageQuantityUnitName: TCI: SG-778,", "03/12/2026, SINGAPORE", "Hàng mới 100%");
        }

        [Fact]
        public async Task FormEur1_OneOption_TicksItAndPrintsTheOtherBoxesEmpty()
        {
            List<string> lines = await Export(Request("Form EUR.1", Option("Exhibition")));

            Assert.Equal("ECOSYSFormEUR1.rpt", lines[0]);
            Assert.Contains("Exhibition: √   Exhibition", lines);
            Assert.Contains("ThirdCountryInvoicing: ☐   Third-Country Invoicing", lines);
            Assert.Contains("IssuedRetroactively: ☐   Issued Retroactively", lines);
        }

        [Fact]
        public async Task FormS_ExhibitionListedBeforeTci_PrintsBothTexts()
        {
            List<string> lines = await Export(Request("Form S", Option("Exhibition"), FormDRequest().Options[0]));

            Assert.Equal("ECOSYSFormS.rpt", lines[0]);
            AssertInOrder(lines, "[ECOSYSListGoodsCO 2]", "TCI: SG-778,", "03/12/2026, SINGAPORE", "EXH: EXPO SG,", "10/11/2026", "Hàng mới 100%");
        }

        [Fact]
        public async Task FormCptpp_CertifiedTrueCopyOption_TicksItsBox()
        {
            List<string> lines = await Export(Request("Form CPTPP", Option("Certified True Copy")));

            Assert.Equal("ECOSYSFormCPTPP.rpt", lines[0]);
            Assert.Contains("CertifiedTrueCopy: √   Certified True Copy", lines);
            // CPTPP names its invoicing box ThirdPartyInvoicing, where Form D and EUR.1 use
            // ThirdCountryInvoicing.
            Assert.Contains("ThirdPartyInvoicing: ☐   Third Party Invoicing", lines);
        }

        [Fact]
        public async Task InvalidRequestsAndUnknownForms_FailWithTheirMessages()
        {
            EcosysDraftPrintService service = new EcosysDraftPrintService();
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            EcosysDraftPrintRequest noForm = FormDRequest();
            // A blank form name counts as no form chosen.
            noForm.FormName = " ";
            EcosysDraftPrintRequest unknown = FormDRequest();
            unknown.FormName = "Form Z";

            Assert.Equal("Không có dữ liệu hồ sơ để in.", (await service.ExportAsync(null, path)).Error);
            Assert.Equal("Chưa chọn mẫu C/O để in.", (await service.ExportAsync(noForm, path)).Error);
            // An empty output path is refused with its own message.
            Assert.Equal("Chưa có đường dẫn lưu file PDF.", (await service.ExportAsync(FormDRequest(), "")).Error);
            EcosysDraftPrintResult result = await service.ExportAsync(unknown, path);
            Assert.False(result.Succeeded);
            Assert.Equal("Mẫu C/O \"Form Z\" chưa có Form nháp tương ứng.", result.Error);
            // None of the failing calls leaves a PDF at the path.
            Assert.False(File.Exists(path));
        }

        /// <summary>Asserts that the lines hold these entries in this order (others may come between).</summary>
        internal static void AssertInOrder(List<string> lines, params string[] expected)
        {
            // at is the index after the last match, so each entry must be found strictly after the
            // previous one, and one line never satisfies two entries; matching is on whole lines.
            // For lines a, b, a and expected a, a, the first a is found at 0, the search restarts
            // at 1 and finds the second at 2.
            int at = 0;
            foreach (string entry in expected)
            {
                int found = lines.IndexOf(entry, at);
                // On failure the message names the missing entry, the index where the search began
                // and every line, so the whole output can be read.
                Assert.True(found >= 0, "Missing \"" + entry + "\" after line " + at + " in:\n" + string.Join("\n", lines));
                at = found + 1;
            }
        }
    }
}
