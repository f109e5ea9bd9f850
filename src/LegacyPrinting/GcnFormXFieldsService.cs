/*
 * Builds the text fields for the Form X certificate of origin by calling three SOAP services with
 * the caller's token: the certificate record, its list of goods and the signed-in company.
 * LoadAsync checks the request and then runs Load on a thread-pool thread. Load fetches the record
 * first and stops with a failure if it is missing, then formats names, addresses, dates and the
 * goods columns into GcnFormXFields. MapProvince turns the record's group id into a location name
 * and a header block. The three clients are closed in every case, and any exception becomes a
 * failed result rather than being thrown.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using TelreRix.CertificateOriginAPI;
using TelreRix.CompanyAPI;
using TelreRix.ListGoodCOAPI;
using TelreRix.PrintContracts;

namespace TelreRix.LegacyPrinting
{
    public sealed class GcnFormXFieldsService : IGcnFormXFieldsService
    {
        /// <summary>
        /// Read once, when the type is first used. Endpoint appends the service file name directly,
        /// so a configured value must end with a slash.
        /// </summary>
        private static readonly string ServiceBaseUrl = System.Configuration.ConfigurationManager.AppSettings["GcnFormXServiceBaseUrl"] ?? "http://covcci.com.vn/desktopmodules/covcci/services/";

        /// <summary>
        /// Invalid input returns an already completed failed task without touching the network;
        /// only a request with a positive id and a non-blank token reaches the services.
        /// </summary>
        public Task<GcnFormXFieldsResult> LoadAsync(GcnPrintRequest request)
        {
            if (request == null)
            {
                return Task.FromResult(GcnFormXFieldsResult.Fail("Không có dữ liệu hồ sơ để in."));
            }
            if (request.CertificateOriginId <= 0)
            {
                return Task.FromResult(GcnFormXFieldsResult.Fail("Hồ sơ chưa có mã hợp lệ để in."));
            }
            if (string.IsNullOrWhiteSpace(request.Token))
            {
                return Task.FromResult(GcnFormXFieldsResult.Fail("Phiên đăng nhập chưa có token, vui lòng đăng nhập lại."));
            }
            // The SOAP calls in Load are synchronous, so they run on a thread-pool thread and the
            // returned task completes when they finish.
            return Task.Run(() => Load(request));
        }

        private static BasicHttpBinding CreateBinding()
        {
            // Both limits are raised far above the binding's default of 65536 bytes, so large
            // certificate or goods responses are not rejected on receipt.
            return new BasicHttpBinding { MaxBufferPoolSize = 900000000L, MaxReceivedMessageSize = 900000000L };
        }

        private static EndpointAddress Endpoint(string serviceFileName)
        {
            return new EndpointAddress(ServiceBaseUrl + serviceFileName);
        }

        private static GcnFormXFieldsResult Load(GcnPrintRequest request)
        {
            var id = request.CertificateOriginId;
            // Every client gets its own binding instance and the same base address; each must be
            // released by CloseQuietly in the finally block.
            var coClient = new CertificateOriginAPI.CertificateOriginServiceSoapClient(CreateBinding(), Endpoint("CertificateOriginService.asmx"));
            var goodClient = new ListGoodCOAPI.ListGoodCOServiceSoapClient(CreateBinding(), Endpoint("ListGoodCOService.asmx"));
            var companyClient = new CompanyAPI.CompanyServiceSoapClient(CreateBinding(), Endpoint("CompanyService.asmx"));
            try
            {
                // Each generated proxy has its own AuthHeader type, so the same token is wrapped
                // separately for each of the three services.
                var coAuth = new CertificateOriginAPI.AuthHeader { Token = request.Token };
                var data = coClient.GetCertificateOrigin(coAuth, id);
                // When the record is missing, the company and goods services are never called; the
                // finally block still closes all three clients.
                if (data == null)
                {
                    return GcnFormXFieldsResult.Fail("Không tìm thấy hồ sơ Giấy chứng nhận mã " + id + ".");
                }

                var compAuth = new CompanyAPI.AuthHeader { Token = request.Token };
                var company = companyClient.GetCompany(compAuth);
                // The English address is preferred and the local one is used only when it is
                // empty; a null company leaves both null.
                var companyAddress = string.IsNullOrEmpty(company?.AddressUS) ? company?.Address : company.AddressUS;
                // Example: Name_Us "ABC", address "X", Tel "123" gives "ABC\r\nX. Tel: 123". A
                // null company gives "\r\n. Tel: ".
                var text1 = (company?.Name_Us ?? string.Empty) + "\r\n" + companyAddress + ". Tel: " + company?.Tel;
                var text2 = data.ImportCompanyName + "\r\n" + data.ImportCompanyAddress;
                // Empty when there is no delivery date; otherwise day/month/year with two-digit
                // day and month.
                var deliveryDate = data.DeliveryDate.HasValue ? Convert.ToDateTime(data.DeliveryDate).ToString("dd/MM/yyyy") : string.Empty;
                MapProvince(data.GroupCoID, data.Location, out var locationGroup, out var groupName);

                var goodAuth = new ListGoodCOAPI.AuthHeader { Token = request.Token };
                // A null list from the service is treated as empty, so both columns then hold only
                // their header lines.
                var goods = goodClient.GetAllListGoodsCOByCOID(goodAuth, id) ?? new ListGoodsCO[0];
                // The name and quantity columns start with a header and get one line per good in
                // the same order, so their rows stay aligned on the printed form.
                var text8 = "Name \r\n";
                var quantity = "Quantity \r\n";
                var orderNo = string.Empty;
                foreach (var good in goods)
                {
                    text8 = text8 + good.Name + "\r\n";
                    // Example: Quantity 12 and UoM "PCS" append "12 PCS\r\n".
                    quantity = quantity + good.Quantity.ToString() + " " + good.UoM + "\r\n";
                    // Only the first good that has an order date fills the invoice block. Goods
                    // without an order date never contribute, even if they have an order number.
                    if (string.IsNullOrEmpty(orderNo) && good.OrderDate.HasValue)
                    {
                        orderNo = "Invoice No \r\n " + good.OrderNo + " \r\n " + Convert.ToDateTime(good.OrderDate).ToString("MMM dd, yyyy").ToUpper();
                    }
                }
                // Computed once, so Text9 and Text10 show the same date. Month names follow the
                // current culture and are upper-cased.
                var today = DateTime.Now.ToString("MMMM dd, yyyy").ToUpper();

                // Text9 uses the record's raw Location, while Text10 uses the mapped location,
                // which equals Location when the group id is not mapped.
                var fields = new GcnFormXFields
                {
                    NumberCO = data.NumberCO.ToString(),
                    TextGroupName = groupName,
                    Quantity = quantity,
                    OrderNo = orderNo,
                    Text1 = text1,
                    Text2 = text2,
                    Text3 = data.CountryName,
                    Text4 = data.TransportMode,
                    Text5 = deliveryDate,
                    Text6 = data.LoadingPort,
                    Text7 = data.DischargePort,
                    Text8 = text8,
                    Text9 = (data.Location ?? string.Empty).ToUpper() + ", " + today,
                    Text9a = data.Products,
                    Text10 = (locationGroup ?? string.Empty).ToUpper() + ", " + today,
                };
                return GcnFormXFieldsResult.Ok(fields);
            }
            catch (Exception ex)
            {
                // The message includes the full exception text, stack trace included, not just its
                // message.
                return GcnFormXFieldsResult.Fail("Không tải được dữ liệu In Form: " + ex);
            }
            finally
            {
                // Runs on success, on the early not-found return and after exceptions, so no
                // channel is left open.
                CloseQuietly(coClient);
                CloseQuietly(goodClient);
                CloseQuietly(companyClient);
            }
        }

        /// <summary>
        /// Chooses the location name and the multi-line header block printed on the form from the
        /// group id.
        /// </summary>
        private static void MapProvince(int groupCoId, string location, out string locationGroup, out string groupName)
        {
            // Defaults apply to any id not listed: the record's own location is kept and the
            // header is empty. Example: id 3 sets "Ha Noi", so Text10 starts with "HA NOI, ".
            locationGroup = location;
            groupName = string.Empty;
            switch (groupCoId)
            {
                case 1:
                    locationGroup = "Ho Chi Minh";
                    groupName = "Vietnam Chamber of Commerce and Industry\r\nHo Chi Minh City Branch\r\nAdd: 171 Vo Thi Sau St., Ward 7, Dist. 3, Ho Chi Minh City, Vietnam\r\nTel: (+84-28) 3932 6498 – 3932 5989 Fax: (+84-28) 3932 5472\r\nEmail: vcci-hcm@hcm.vnn.vn";
                    break;
                case 3:
                    locationGroup = "Ha Noi";
                    groupName = "Vietnam Chamber of Commerce and Industry\r\nAdd: No 09 Dao Duy Anh St., Dong Da, Ha Noi, Vietnam\r\nTEL: 84-24-5742022      FAX:84-24-5742020";
                    break;
                case 33:
                    locationGroup = "Dong Nai";
                    groupName = "Vietnam Chamber of Commerce and Industry\r\nHo Chi Minh City Branch\r\n(C/O Division in Đong Nai Province Vietnam)\r\nAdd: 171 Vo Thi Sau St., Ward 7, Dist. 3, Ho Chi Minh City, Vietnam\r\nTel: (+84-28) 3932 6498 – 3932 5989";
                    break;
                case 32:
                    locationGroup = "Binh Duong";
                    groupName = "Vietnam Chamber of Commerce and Industry\r\nHo Chi Minh City Branch\r\n(C/O Division in Binh Duong Province Vietnam)\r\nAdd: 171 Vo Thi Sau St., Ward 7, Dist. 3, Ho Chi Minh City, Vietnam\r\nTel: (+84-28) 3932 6498 – 3932 5989";
                    break;
                case 23:
                    locationGroup = "Khanh Hoa";
                    groupName = "VIETNAM CHAMBER OF COMMERCE AND INDUSTRY\r\n KHANH HOA REPRESENTATIVE OFFICE \r\n BUILDING A5, 2 LE HONG PHONG STREET, NHA TRANG CITY, KHANH HOA PROVINCE, VIETNAM";
                    break;
                case 24:
                    locationGroup = "Hai Phong";
                    groupName = "VIETNAM CHAMBER OF COMMERCE AND INDUSTRY\r\nHAI PHONG BRANCH\r\n(C/O DIVISION IN HAI PHONG)\r\nADD: 10 DINH TIEN HOANG STR., HONG BANG DIST.,\r\nHAI PHONG CITY, VIETNAM";
                    break;
                case 31:
                    locationGroup = "Ninh Binh";
                    groupName = "VIETNAM CHAMBER OF COMMERCE AND INDUSTRY\r\nTHANH HOA BRANCH\r\n(C/O DIVISION IN NINH BINH)\r\nADD: DINH TAT MIEN STREET - ROAD 10 DONG THANH WARD - NINH BINH CITY - NINH BINH PROVINCE\r\nTEL: 02293891439";
                    break;
                case 25:
                    locationGroup = "Thanh Hoa";
                    groupName = "VIETNAM CHAMBER OF COMMERCE AND INDUSTRY\r\nTHANH HOA BRANCH \r\n(C/O DIVISION IN THANH HOA)\r\nAdd: No.91 NGUYEN CHI THANH-DONG THO WARD – THANH HOA CITY\r\nTEL: 84.237.3754640      FAX:84.237.3754641\r\n";
                    break;
                case 15:
                    locationGroup = "Vung Tau";
                    groupName = "VIETNAM CHAMBER OF COMMERCE AND INDUSTRY\r\nVUNG TAU BRANCH (C/O DIVISION IN VUNG TAU)\r\nADD: 155 NGUYEN THAI HOC, 7 WARD, VUNG TAU CITY, VIET NAM";
                    break;
                case 26:
                    locationGroup = "Nghe An";
                    groupName = "VIETNAM CHAMBER OF COMMERCE AND INDUSTRY\r\nNGHE AN BRANCH\r\nADD: NO 1, LENIN STREET, VINH CITY, VIET NAM";
                    break;
                case 22:
                    locationGroup = "Can Tho";
                    groupName = "VIETNAM CHAMBER OF COMMERCE AND INDUSTRY\r\nCAN THO BRANCH(VCCI CAN THO BRANCH)\r\nADD: 12 HOA BINH AVE, AN CU WARD, NINH KIEU DISTRICT, CANTHO CITY, VIETNAM\r\nTEL: (+84) 0292 3824918     FAX:(+84) 0292 3824169";
                    break;
                case 30:
                    locationGroup = "Tien Giang";
                    // This id, and 34 below it, set a location but print no header block.
                    groupName = string.Empty;
                    break;
                case 34:
                    locationGroup = "Binh Thuan";
                    groupName = string.Empty;
                    break;
                case 27:
                    locationGroup = "Quy Nhon";
                    groupName = "VIETNAM CHAMBER OF COMMERCE AND INDUSTRY\r\nDANANG BRANCH\r\nADD: 26 HO NGUYEN TRUNG STR., HOA CUONG NAM WARD, HAI CHAU DIST, DANANG CITY, VIETNAM.\r\n(C/O DIVISION IN QUYNHON)";
                    break;
                case 5:
                    locationGroup = "Da Nang";
                    groupName = "CHAMBER OF COMMERCE AND INDUSTRY OF VIETNAM\r\nDANANG BRANCH\r\nADD: 26 HO NGUYEN TRUNG STR., DANANG CITY, VIETNAM.";
                    break;
            }
        }

        /// <summary>
        /// Releases a WCF client without throwing, so cleanup cannot hide the result Load already
        /// produced.
        /// </summary>
        private static void CloseQuietly(ICommunicationObject client)
        {
            if (client == null) return;
            try
            {
                // Close on a faulted channel throws, so a faulted channel is aborted instead.
                if (client.State == CommunicationState.Faulted) client.Abort();
                else client.Close();
            }
            catch
            {
                // A failed Close can leave the channel open; Abort tears it down without throwing.
                client.Abort();
            }
        }
    }
}
