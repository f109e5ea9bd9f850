/*
 * Builds the Chứng từ thương mại report from two SOAP services and exports it to PDF on a separate
 * STA thread. ExportAsync validates the request on the caller's thread, then starts a background
 * STA thread that runs ExportOnStaThread and passes its result through a TaskCompletionSource, so
 * callers await a task instead of the thread. ExportOnStaThread deletes any old file, asks
 * CoDCompReportBuilder.Build for a loaded report with its parameters set, exports it, and then
 * checks that a non-empty file exists. Build fetches the record and the company through SOAP
 * clients that it closes on every exit, loads CoD.rpt and returns the document inside a
 * BuildOutcome, which the caller disposes.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using TelreRix.CoDCompAPI;
using TelreRix.CompanyAPI;
using TelreRix.PrintContracts;

namespace TelreRix.LegacyPrinting
{
    /// <summary>
    /// Exports the Chứng từ thương mại <c>.rpt</c> (CoD.rpt) to PDF on a dedicated STA thread.
    /// </summary>
    public sealed class CoDCompPrintService : ICoDCompPrintService
    {
        /// <summary>
        /// Invalid input returns an already-completed task that holds the validator's failure, and
        /// no thread is started. A null from the validator means the request may go ahead.
        /// </summary>
        public Task<CoDCompPrintResult> ExportAsync(CoDCompPrintRequest request, string exportPath)
        {
            CoDCompPrintResult invalid = CoDCompPrintValidator.Validate(request, exportPath);
            if (invalid != null)
            {
                return Task.FromResult(invalid);
            }

            // Every path through the thread body sets the result, so the returned task always
            // completes and never faults. The catch only tries: under Mono, an exit aborts the
            // thread even after its result is set.
            TaskCompletionSource<CoDCompPrintResult> tcs = new TaskCompletionSource<CoDCompPrintResult>();

            // ExportOnStaThread returns failures as results instead of throwing, so this catch is
            // reached only by exceptions that escape it, for example from SetResult itself.
            Thread thread = new Thread(delegate ()
            {
                try
                {
                    tcs.SetResult(ExportOnStaThread(request, exportPath));
                }
                catch (Exception ex)
                {
                    tcs.TrySetResult(CoDCompPrintResult.Fail("Không tạo được PDF Chứng từ thương mại: " + ex));
                }
            });

            // The apartment state has to be set before Start. Making the thread a background
            // thread means an export that never finishes does not keep the process running at
            // exit.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();

            // Returned at once. The task completes when the thread calls SetResult or
            // TrySetResult.
            return tcs.Task;
        }

        /// <summary>
        /// Every failure, including exceptions, comes back as a failed result. Success returns the
        /// path only after the file is confirmed to exist and to be non-empty.
        /// </summary>
        private static CoDCompPrintResult ExportOnStaThread(CoDCompPrintRequest request, string exportPath)
        {
            try
            {
                // Removing a previous file first means the existence and size checks below can
                // only see what this export wrote.
                if (File.Exists(exportPath))
                {
                    File.Delete(exportPath);
                }

                // The using closes and disposes the report before the file checks run. This also
                // happens on the early failure return, where the outcome has no document and so
                // nothing is disposed.
                using (CoDCompReportBuilder.BuildOutcome outcome = CoDCompReportBuilder.Build(request))
                {
                    if (!outcome.Succeeded)
                    {
                        return CoDCompPrintResult.Fail(outcome.Error);
                    }

                    // The report must already have every parameter set by Build before it is
                    // written to exportPath as PDF.
                    outcome.Document.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);
                }

                // If the export returns without producing a file, this is reported as a failure
                // that names a missing runtime or template as likely causes, not treated as
                // success.
                if (!File.Exists(exportPath))
                {
                    return CoDCompPrintResult.Fail(
                        "Không tạo được PDF Chứng từ thương mại. Có thể do thiếu SAP Crystal Reports runtime (CR13) trên máy này, hoặc thiếu file mẫu CoD.rpt.");
                }

                FileInfo fileInfo = new FileInfo(exportPath);
                // A zero-length file counts as a failure. For example, a 0-byte file at exportPath
                // returns Fail, not Ok with the path.
                if (fileInfo.Length == 0)
                {
                    return CoDCompPrintResult.Fail("Không tạo được PDF Chứng từ thương mại: file PDF tạo ra rỗng.");
                }

                return CoDCompPrintResult.Ok(exportPath);
            }
            catch (Exception ex)
            {
                return CoDCompPrintResult.Fail("Không tạo được PDF Chứng từ thương mại: " + ex);
            }
        }
    }

    /// <summary>
    /// Shared by the PDF export and by CoDCompPreviewService. Build makes every service call and
    /// loads the report, so both paths set the same parameters.
    /// </summary>
    internal static class CoDCompReportBuilder
    {
        /// <summary>
        /// Read once, when the class is first used, and a missing app setting falls back to the
        /// built-in base. The value must end with '/' because Endpoint joins it to the file name
        /// with no separator.
        /// </summary>
        private static readonly string ServiceBaseUrl = System.Configuration.ConfigurationManager.AppSettings["CoDCompServiceBaseUrl"] ?? "http://coportal.example/desktopmodules/coportal/services/";

        /// <summary>
        /// Each client gets its own binding. The raised buffer-pool and message-size limits let
        /// large SOAP replies through instead of failing at the default size.
        /// </summary>
        private static BasicHttpBinding CreateBinding()
        {
            return new BasicHttpBinding
            {
                MaxBufferPoolSize = 900000000L,
                MaxReceivedMessageSize = 900000000L
            };
        }

        /// <summary>
        /// For example, passing "CompanyService.asmx" appends that name to the base to form that
        /// service's address.
        /// </summary>
        private static EndpointAddress Endpoint(string serviceFileName)
        {
            return new EndpointAddress(ServiceBaseUrl + serviceFileName);
        }

        /// <summary>
        /// A missing record returns a failed outcome. Any service, load or parameter exception
        /// propagates after the partly built report is disposed, and both SOAP clients are closed
        /// in every case.
        /// </summary>
        internal static BuildOutcome Build(CoDCompPrintRequest request)
        {
            int codComPId = request.CoDCompId;

            CoDCompAPI.CoDCompServiceSoapClient serviceCoDCompService = new CoDCompAPI.CoDCompServiceSoapClient(CreateBinding(), Endpoint("CoDCompService.asmx"));
            CompanyAPI.CompanyServiceSoapClient serviceCompanyAPI = new CompanyAPI.CompanyServiceSoapClient(CreateBinding(), Endpoint("CompanyService.asmx"));

            // Declared outside the try so the catch can dispose whatever was created before a
            // failure.
            ReportDocument reportDocument = null;
            try
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report", "CoD.rpt");

                CoDCompAPI.AuthHeader authCoDCompService = new CoDCompAPI.AuthHeader { Token = request.Token };
                // The record is fetched before the template is loaded, so a missing record returns
                // without creating a ReportDocument.
                CoDCompAPI.CoDComp coDComp = serviceCoDCompService.GetCoDComp(authCoDCompService, codComPId);
                if (coDComp == null)
                {
                    return BuildOutcome.Fail("Không tìm thấy hồ sơ Chứng từ thương mại mã " + codComPId + ".");
                }

                reportDocument = new ReportDocument();
                // The template is read from the Report folder under the application base
                // directory. A missing or broken file throws here, and the catch disposes the
                // report and rethrows.
                reportDocument.Load(path);

                // Level 0 prints the first-issue text. Any other level prints its number, so Level
                // 2 gives "Cấp lại lần 2".
                string level = coDComp.Level == 0 ? "Cấp mới" : "Cấp lại lần " + coDComp.Level;

                CompanyAPI.AuthHeader authCompanyAPI = new CompanyAPI.AuthHeader { Token = request.Token };
                // company may be null. The company fields below use ?. and pass null to the report
                // in that case.
                CompanyAPI.Company company = serviceCompanyAPI.GetCompany(authCompanyAPI);

                reportDocument.SetParameterValue("lancap", "Lần cấp: " + level);
                reportDocument.SetParameterValue("SoCO", coDComp.CoDcompNumber);
                reportDocument.SetParameterValue("lydo", !string.IsNullOrEmpty(coDComp.Notes) ? coDComp.Notes : string.Empty);
                reportDocument.SetParameterValue("ToCap", coDComp.GroupName);
                // A COId greater than zero selects the attached-C/O wording with NumberCO. Zero or
                // a negative value selects the not-attached text.
                reportDocument.SetParameterValue("NumberCO", coDComp.COId > 0 ? "Đính kèm theo C/O số: " + coDComp.NumberCO : "Không đính kèm theo C/O");
                reportDocument.SetParameterValue("Tentiengviet", Convert.ToString(company?.Name_Vi));
                reportDocument.SetParameterValue("Tentienganh", company?.Name_Us);
                reportDocument.SetParameterValue("Ghichu", coDComp.Description);
                reportDocument.SetParameterValue("Diachi", company?.Address);
                reportDocument.SetParameterValue("Congtynhapkhau", coDComp.ImportCompanyName);
                reportDocument.SetParameterValue("DiachiImportCompany", coDComp.ImportCompanyAddress);
                reportDocument.SetParameterValue("DienthoaiImportCompany", coDComp.ImportCompanyTel);
                reportDocument.SetParameterValue("Name", coDComp.Name);
                reportDocument.SetParameterValue("NumberDocument", coDComp.NumberDocument);
                // Uses the local clock at build time, without zero-padding. For example, day 5 of
                // month 3 gives "Ngày 5 tháng 3 năm" followed by the year.
                reportDocument.SetParameterValue("Location", "Ngày " + DateTime.Now.Day + " tháng " + DateTime.Now.Month + " năm " + DateTime.Now.Year);
                // A release date prints as dd/MM/yyyy after "Ngày ". Without one, only "Ngày " is
                // printed.
                reportDocument.SetParameterValue("ReleaseDate", coDComp.ReleaseDate.HasValue ? "Ngày " + Convert.ToDateTime(coDComp.ReleaseDate).ToString("dd/MM/yyyy") : "Ngày ");
                reportDocument.SetParameterValue("txtMaDonVi", !string.IsNullOrEmpty(company?.Code) ? company.Code : string.Empty);

                // From here the outcome owns reportDocument, and the catch below no longer
                // disposes it.
                return BuildOutcome.Ok(reportDocument);
            }
            catch
            {
                // Disposes only a report that this call created, then rethrows so the caller's
                // catch builds the failure message.
                reportDocument?.Dispose();
                throw;
            }
            finally
            {
                // Runs on every exit, including the early not-found return, so neither client is
                // left open.
                CloseQuietly(serviceCoDCompService);
                CloseQuietly(serviceCompanyAPI);
            }
        }

        /// <summary>
        /// A faulted WCF client is aborted instead of closed, because Close on a faulted channel
        /// throws. Any exception from Close also falls back to Abort, so Close failures do not
        /// escape into Build's finally.
        /// </summary>
        private static void CloseQuietly(ICommunicationObject client)
        {
            if (client == null)
            {
                return;
            }

            try
            {
                if (client.State == CommunicationState.Faulted)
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
                client.Abort();
            }
        }

        /// <summary>
        /// Wraps a <see cref="CoDCompReportBuilder.Build"/> result. The caller owns
        /// <see cref="Document"/>'s lifetime (dispose it when finished with it) except in
        /// the "Fail" case, where <see cref="Document"/> is always null.
        /// </summary>
        internal sealed class BuildOutcome : IDisposable
        {
            public ReportDocument Document;
            public string Error;
            public bool Succeeded { get { return Error == null; } }

            public static BuildOutcome Ok(ReportDocument document)
            {
                return new BuildOutcome { Document = document };
            }

            public static BuildOutcome Fail(string error)
            {
                return new BuildOutcome { Error = error };
            }

            /// <summary>
            /// A failed outcome has no document and returns at once. Close errors are swallowed so
            /// that Document.Dispose still runs.
            /// </summary>
            public void Dispose()
            {
                if (Document == null)
                {
                    return;
                }
                try
                {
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
