/*
 * Builds a Crystal Reports preview of one certificate of origin by querying six SOAP services over
 * HTTPS and filling the CONew.rpt layout. Build creates one client per service, loads the
 * certificate record first and stops with a failure outcome if it is missing. Otherwise it merges
 * a goods table into a typed dataset, binds that dataset, and then sets each report parameter from
 * the certificate, voucher, import company, company and document lookups. The finished
 * ReportDocument is handed to the caller inside a BuildOutcome, whose Dispose releases it, while
 * every service client is closed in a finally block whatever the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using CrystalDecisions.CrystalReports.Engine;
using TelreRix.CertificateOriginAPI;
using TelreRix.CoDCompAPI;
using TelreRix.CompanyAPI;
using TelreRix.ImportCompanyAPI;
using TelreRix.ListGoodCOAPI;
using TelreRix.PrintContracts;
using TelreRix.VoucherAPI;

namespace TelreRix.LegacyPrinting
{
    /// <summary>
    /// Builds the GCN ('Giấy chứng nhận xuất xứ') preview report.
    /// </summary>
    internal static class GcnReportBuilder
    {
        /// <summary>
        /// The app setting named GcnServiceBaseUrl overrides the built-in base address; the value
        /// is used as a plain prefix, so it must end with a slash.
        /// </summary>
        private static readonly string ServiceBaseUrl = System.Configuration.ConfigurationManager.AppSettings["GcnServiceBaseUrl"] ?? "https://co-portal.example/desktopmodules/coportal/services/";

        private static BasicHttpBinding CreateBinding()
        {
            // Transport mode means every endpoint must be HTTPS; both size limits are raised to
            // 900,000,000 bytes so large responses are not rejected.
            return new BasicHttpBinding(BasicHttpSecurityMode.Transport)
            {
                MaxBufferPoolSize = 900000000L,
                MaxReceivedMessageSize = 900000000L
            };
        }

        private static EndpointAddress Endpoint(string serviceFileName)
        {
            // The file name is appended to the base URL by plain string concatenation, with no
            // separator added.
            return new EndpointAddress(ServiceBaseUrl + serviceFileName);
        }

        /// <summary>
        /// Returns Fail only when the certificate lookup yields null; any service or report
        /// exception disposes the partly built document and is rethrown. On success the caller owns
        /// Document and must dispose the outcome.
        /// </summary>
        internal static BuildOutcome Build(GcnPrintRequest request)
        {
            int coId = request.CertificateOriginId;

            // Each client gets its own binding instance; all six are closed in the finally block,
            // including on the early failure return.
            CertificateOriginServiceSoapClient coClient = new CertificateOriginServiceSoapClient(CreateBinding(), Endpoint("CertificateOriginService.asmx"));
            ListGoodCOServiceSoapClient goodCoClient = new ListGoodCOServiceSoapClient(CreateBinding(), Endpoint("ListGoodCOService.asmx"));
            VoucherCOServiceSoapClient voucherClient = new VoucherCOServiceSoapClient(CreateBinding(), Endpoint("VoucherCOService.asmx"));
            ImportCompanyServiceSoapClient importCompanyClient = new ImportCompanyServiceSoapClient(CreateBinding(), Endpoint("ImportCompanyService.asmx"));
            CompanyServiceSoapClient companyClient = new CompanyServiceSoapClient(CreateBinding(), Endpoint("CompanyService.asmx"));
            CoDCompServiceSoapClient codClient = new CoDCompServiceSoapClient(CreateBinding(), Endpoint("CoDCompService.asmx"));

            ReportDocument reportDocument = null;

            try
            {
                // The layout file is resolved under a Report folder beside the running executable,
                // not the current directory.
                string reportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report", "CONew.rpt");
                reportDocument = new ReportDocument();

                // Every service defines its own AuthHeader type, so the same token is wrapped
                // separately for each call.
                CertificateOriginAPI.AuthHeader authHeader = new CertificateOriginAPI.AuthHeader { Token = request.Token };

                CertificateOrigin coInfo = coClient.GetCertificateOrigin(authHeader, coId);
                if (coInfo == null)
                {
                    // The document was created but never loaded, so it is disposed here because
                    // the returned outcome does not carry it.
                    BuildOutcome failure = BuildOutcome.Fail("Không tìm thấy hồ sơ Giấy chứng nhận mã " + coId + ".");
                    reportDocument.Dispose();
                    return failure;
                }

                DataTable listGoodsCoTable = BuildGoodsTable(goodCoClient, coId, request.Token);
                TelreRix.Report.Comis comis = new TelreRix.Report.Comis();

                // The goods rows are merged into the dataset's ListGoodsCO table, so the column
                // names built by BuildGoodsTable must match that table.
                comis.Tables["ListGoodsCO"].Merge(listGoodsCoTable);
                reportDocument.Load(reportPath);
                // The dataset is bound only after Load, and every parameter below is set after the
                // binding.
                reportDocument.SetDataSource(comis);

                // Voucher list checkboxes
                Voucher[] allVouchers = voucherClient.GetAllVoucher();
                VoucherAPI.AuthHeader voucherAuth = new VoucherAPI.AuthHeader { Token = request.Token };
                Voucher[] selectedVouchers = voucherClient.GetAllVoucherByCO(voucherAuth, coId);

                string leftColumn = string.Empty;
                string rightColumn = string.Empty;
                if (allVouchers != null)
                {
                    for (int i = 0; i < allVouchers.Length; i++)
                    {
                        // Vouchers already attached to this certificate are ticked and the rest
                        // get an empty box.
                        string mark = CheckVoucher(selectedVouchers, allVouchers[i].ID) ? "√   " : "☐   ";
                        // Even indices fill the left column and odd ones the right, so five
                        // vouchers put items 0, 2 and 4 on the left and 1 and 3 on the right.
                        if (i % 2 == 0)
                        {
                            leftColumn += mark + allVouchers[i].Name + "\r\n";
                        }
                        else
                        {
                            rightColumn += mark + allVouchers[i].Name + "\r\n";
                        }
                    }
                }

                // This block is fixed text with every box unticked; nothing from the certificate
                // changes it.
                reportDocument.SetParameterValue("Dongdau", "☐   Duplicate\r\n☐   Certified True Copy\r\n☐   Issue Retrospectively\r\n☐   Issue Retroactively\r\n☐   Correction\r\n");

                // Level 0 prints the new-issue label; Level 2, for example, prints "Cấp lại lần
                // 2".
                string issueOrdinal = coInfo.Level == 0 ? "Cấp mới" : "Cấp lại lần " + coInfo.Level;

                ImportCompanyAPI.AuthHeader importCompanyAuth = new ImportCompanyAPI.AuthHeader { Token = request.Token };
                // The result may be null; the importer parameters below fall back to empty strings
                // in that case.
                ImportCompany importCompanyInfo = importCompanyClient.GetImportCompany(importCompanyAuth, coInfo.ImportCompanyID);

                CompanyAPI.AuthHeader companyAuth = new CompanyAPI.AuthHeader { Token = request.Token };
                // No company ID is passed, only the auth header; a null result leaves the English
                // name as null and the unit code empty.
                Company issuingCompany = companyClient.GetCompany(companyAuth);

                reportDocument.SetParameterValue("lancap", "Lần cấp: " + issueOrdinal);
                reportDocument.SetParameterValue("SoCO", coInfo.NumberCO);
                reportDocument.SetParameterValue("lydo", Convert.ToString(coInfo.Notes));
                reportDocument.SetParameterValue("ToCap", coInfo.GroupName);
                reportDocument.SetParameterValue("Form", coInfo.FormCOName);
                reportDocument.SetParameterValue("Tentiengviet", Convert.ToString(coInfo.CompanyName));
                reportDocument.SetParameterValue("Tentienganh", issuingCompany != null ? issuingCompany.Name_Us : null);
                reportDocument.SetParameterValue("Ghichu", coInfo.Products);
                reportDocument.SetParameterValue("Diachi", coInfo.CompanyAddress);
                // The importer name is printed only when the importer record was found and the
                // certificate carries a name.
                reportDocument.SetParameterValue(
                    "Congtynhapkhau",
                    importCompanyInfo != null && coInfo.ImportCompanyName != null ? coInfo.ImportCompanyName : string.Empty
                );
                reportDocument.SetParameterValue("DiachiImportCompany", importCompanyInfo?.Address ?? string.Empty);
                reportDocument.SetParameterValue("DienthoaiImportCompany", importCompanyInfo?.Tel ?? string.Empty);
                reportDocument.SetParameterValue("FaxImportCompany", importCompanyInfo?.Fax ?? string.Empty);
                reportDocument.SetParameterValue("Voucher1", leftColumn);
                reportDocument.SetParameterValue("Voucher2", rightColumn);
                // The place line uses today's date at build time, not any date stored on the
                // certificate.
                reportDocument.SetParameterValue(
                    "Location",
                    "Làm tại " + coInfo.Location + ", ngày " + DateTime.Now.Day + " tháng " + DateTime.Now.Month + " năm " + DateTime.Now.Year
                );
                reportDocument.SetParameterValue("OrderNo", coInfo.OrderNo);
                // Dates print as dd/MM/yyyy; a missing date leaves only the "Ngày " prefix so the
                // label still appears.
                reportDocument.SetParameterValue(
                    "OrderDate",
                    coInfo.OrderDate.HasValue ? "Ngày " + Convert.ToDateTime(coInfo.OrderDate).ToString("dd/MM/yyyy") : "Ngày "
                );
                reportDocument.SetParameterValue("sotokhaihaiquan", coInfo.DeclarationNo);
                reportDocument.SetParameterValue(
                    "ngaykhaihaiquan",
                    coInfo.DeclarationDate.HasValue ? "Ngày " + Convert.ToDateTime(coInfo.DeclarationDate).ToString("dd/MM/yyyy") : "Ngày "
                );
                reportDocument.SetParameterValue("CountryName", coInfo.CountryName);
                reportDocument.SetParameterValue("sovandon", coInfo.GoodsType);
                reportDocument.SetParameterValue(
                    "ngayvandon",
                    coInfo.DeliveryDate.HasValue ? "Ngày " + Convert.ToDateTime(coInfo.DeliveryDate).ToString("dd/MM/yyyy") : "Ngày "
                );

                // Without a licensing date the current time is used as the period cutoff for the
                // prior document lookup.
                DateTime licensingDate = coInfo.LicensingDate.HasValue ? Convert.ToDateTime(coInfo.LicensingDate) : DateTime.Now;

                VoucherAPI.AuthHeader docAuth = new VoucherAPI.AuthHeader { Token = request.Token };
                Voucher[] priorDocs = voucherClient.GetAllVoucherByCONOPeriod(docAuth, coId, licensingDate);

                CoDCompAPI.AuthHeader codAuth = new CoDCompAPI.AuthHeader { Token = request.Token };
                CoDComp[] subsequentDocs = codClient.GetAllCoDCompByCO(codAuth, coId);

                string priorDocSummary = JoinNames(priorDocs);
                string subsequentDocSummary = JoinNames(subsequentDocs);

                reportDocument.SetParameterValue("nochungtu", priorDocSummary);
                reportDocument.SetParameterValue("chungtuthuongmai", subsequentDocSummary);
                reportDocument.SetParameterValue("diachisanxuat", !string.IsNullOrEmpty(coInfo.Address) ? coInfo.Address : string.Empty);
                reportDocument.SetParameterValue(
                    "txtMaDonVi",
                    issuingCompany != null && !string.IsNullOrEmpty(issuingCompany.Code) ? issuingCompany.Code : string.Empty
                );

                // Ownership of reportDocument transfers to the caller here, so
                // it must NOT be disposed by the finally block below.
                return BuildOutcome.Ok(reportDocument);
            }
            catch
            {
                // The catch disposes the document before rethrowing with the original stack; the
                // finally block still closes the clients afterwards.
                if (reportDocument != null)
                {
                    reportDocument.Dispose();
                }

                throw;
            }
            finally
            {
                // Closing the clients does not touch reportDocument, so the returned document
                // stays usable after this block.
                CloseQuietly(coClient);
                CloseQuietly(goodCoClient);
                CloseQuietly(voucherClient);
                CloseQuietly(importCompanyClient);
                CloseQuietly(companyClient);
                CloseQuietly(codClient);
            }
        }

        /// <summary>
        /// Produces a string-only table named ListGoodsCO, padded with blank rows so the report
        /// always has at least seven lines.
        /// </summary>
        private static DataTable BuildGoodsTable(ListGoodCOServiceSoapClient client, int coId, string token)
        {
            DataTable listGoodsCoTable = new DataTable("ListGoodsCO");
            listGoodsCoTable.Columns.Add("Code", typeof(string));
            listGoodsCoTable.Columns.Add("Name", typeof(string));
            listGoodsCoTable.Columns.Add("Soluong", typeof(string));
            listGoodsCoTable.Columns.Add("UoM", typeof(string));
            listGoodsCoTable.Columns.Add("Tongtien", typeof(string));
            listGoodsCoTable.Columns.Add("ForeignCurrency", typeof(string));
            listGoodsCoTable.Columns.Add("OrderNo", typeof(string));
            listGoodsCoTable.Columns.Add("DeclarationNo", typeof(string));
            listGoodsCoTable.Columns.Add("CAT", typeof(string));

            ListGoodCOAPI.AuthHeader goodsAuth = new ListGoodCOAPI.AuthHeader { Token = token };
            // A null reply from the service is treated as an empty list, which yields seven blank
            // rows.
            ListGoodsCO[] goods = client.GetAllListGoodsCOByCOID(goodsAuth, coId) ?? new ListGoodsCO[0];

            int rowIndex = 0;
            foreach (ListGoodsCO good in goods)
            {
                rowIndex++;
                DataRow row = listGoodsCoTable.NewRow();

                row["Code"] = good.Code;
                row["Name"] = good.Name;
                // Quantities above 1 use grouping, so 1234.5 with UoM kg becomes "1,234.5 kg"; 1
                // or less uses the default conversion, giving "1 kg".
                row["Soluong"] = good.Quantity > 1 ? good.Quantity.ToString("#,###.##", CultureInfo.InvariantCulture) + " " + good.UoM : good.Quantity + " " + good.UoM;
                row["UoM"] = good.UoM;
                // The amount is parsed with en-US rules, so "1234.5" becomes "1,234.5 USD"; with
                // this pattern an amount of 0 formats as an empty number.
                row["Tongtien"] = Convert.ToDouble(good.TotalAmount, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,###.##", CultureInfo.InvariantCulture)
                    + " " + good.ForeignCurrency;
                if (good.OrderDate.HasValue)
                {
                    // Order number and date share one cell, with a two-digit year such as "PO12 -
                    // 05/03/24"; with no order date the cell stays empty.
                    row["OrderNo"] = good.OrderNo + " - " + Convert.ToDateTime(good.OrderDate).ToString("dd/MM/yy");
                }

                if (good.DeliveryDate.HasValue)
                {
                    // This column pairs the declaration number with the delivery date, not a
                    // declaration date.
                    row["DeclarationNo"] = good.DeclarationNo + " - " + Convert.ToDateTime(good.DeliveryDate).ToString("dd/MM/yy");
                }

                row["ForeignCurrency"] = good.ForeignCurrency;
                row["CAT"] = good.CAT;
                listGoodsCoTable.Rows.Add(row);
            }

            // Starts from the number of goods rows, so three goods add four blank rows and seven
            // or more add none.
            for (int i = rowIndex; i < 7; i++)
            {
                listGoodsCoTable.Rows.Add(listGoodsCoTable.NewRow());
            }

            return listGoodsCoTable;
        }

        /// <summary>
        /// Linear search by ID; a null list counts as no match, so every box is left unticked.
        /// </summary>
        private static bool CheckVoucher(Voucher[] list, int id)
        {
            if (list == null)
            {
                return false;
            }

            foreach (Voucher voucher in list)
            {
                if (voucher.ID == id)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Joins names with " ," and strips the trailing pair, so names A and B give "A ,B"; a null
        /// or empty list gives an empty string.
        /// </summary>
        private static string JoinNames(Voucher[] list)
        {
            if (list == null || list.Length == 0)
            {
                return string.Empty;
            }

            string joined = string.Empty;
            foreach (Voucher voucher in list)
            {
                joined += voucher.Name + " ,";
            }

            // The trim applies only when the text is longer than two characters, so a single empty
            // name returns " ," unchanged.
            return joined.Length > 2 ? joined.Remove(joined.Length - 2) : joined;
        }

        /// <summary>
        /// Same joining and trimming rules as the Voucher overload, applied to CoDComp names.
        /// </summary>
        private static string JoinNames(CoDComp[] list)
        {
            if (list == null || list.Length == 0)
            {
                return string.Empty;
            }

            string joined = string.Empty;
            foreach (CoDComp entry in list)
            {
                joined += entry.Name + " ,";
            }

            return joined.Length > 2 ? joined.Remove(joined.Length - 2) : joined;
        }

        // A faulted channel cannot be closed cleanly, so it is aborted instead.
        private static void CloseQuietly(System.ServiceModel.ICommunicationObject client)
        {
            // A null client is skipped so the method can be called whatever state the caller
            // reached.
            if (client == null)
            {
                return;
            }

            try
            {
                if (client.State == System.ServiceModel.CommunicationState.Faulted)
                {
                    client.Abort();
                }
                else
                {
                    client.Close();
                }
            }
            catch
            {
                // Close can throw, for example on a timeout, so Abort is the fallback that still
                // releases the channel.
                client.Abort();
            }
        }

        /// <summary>
        /// Either an error message or a document: Succeeded is true exactly when Error is null, and
        /// a Fail outcome has no document, so disposing it does nothing.
        /// </summary>
        internal sealed class BuildOutcome : IDisposable
        {
            public ReportDocument Document;
            public string Error;

            public bool Succeeded
            {
                get { return Error == null; }
            }

            public static BuildOutcome Ok(ReportDocument document)
            {
                return new BuildOutcome { Document = document };
            }

            public static BuildOutcome Fail(string error)
            {
                return new BuildOutcome { Error = error };
            }

            public void Dispose()
            {
                if (Document == null)
                {
                    return;
                }

                try
                {
                    // A failure in Close is ignored so that Dispose below still runs and releases
                    // the document.
                    Document.Close();
                }
                catch
                {
                }

                Document.Dispose();
            }
        }
    }
}
