/*
 * Exports the certificate report to a PDF file on a dedicated STA thread and returns the result as
 * a task. ExportAsync validates the input and then starts the thread. ExportOnStaThread builds the
 * report with GcnReportBuilder, writes the PDF and confirms that a non-empty file exists before
 * reporting success. Failures are returned as results, not thrown.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using CrystalDecisions.Shared;
using TelreRix.PrintContracts;

namespace TelreRix.LegacyPrinting
{
    /// <summary>
    /// Dựng PDF Giấy chứng nhận CO,
    /// chạy trên STA thread riêng để engine Crystal không phụ thuộc thread hiện tại.
    /// </summary>
    public sealed class GcnPrintService : IGcnPrintService
    {
        public Task<GcnPrintResult> ExportAsync(GcnPrintRequest request, string exportPath)
        {
            // A non-null validation result is returned at once as a completed task, and no thread
            // is started.
            var validation = GcnPrintValidator.Validate(request, exportPath);
            if (validation != null)
            {
                return Task.FromResult(validation);
            }

            var tcs = new TaskCompletionSource<GcnPrintResult>();
            var thread = new Thread(() =>
            {
                try
                {
                    // ExportOnStaThread catches its own exceptions; the outer catch uses
                    // TrySetResult, so it cannot throw if a result was already set.
                    tcs.SetResult(ExportOnStaThread(request, exportPath));
                }
                catch (Exception ex)
                {
                    tcs.TrySetResult(GcnPrintResult.Fail("Không tạo được PDF Giấy chứng nhận: " + ex));
                }
            });
            // The apartment state must be set before Start; it cannot be changed once the thread
            // runs.
            thread.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the process alive if the application exits during
            // an export.
            thread.IsBackground = true;
            thread.Start();
            return tcs.Task;
        }

        private static GcnPrintResult ExportOnStaThread(GcnPrintRequest request, string exportPath)
        {
            try
            {
                // An older file is removed first, so the existence and size checks below only see
                // this export's output.
                if (File.Exists(exportPath)) File.Delete(exportPath);

                using (var outcome = GcnReportBuilder.Build(request))
                {
                    if (!outcome.Succeeded)
                    {
                        return GcnPrintResult.Fail(outcome.Error);
                    }
                    // The export runs inside the using block, so the document is disposed only
                    // after it has been written.
                    outcome.Document.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);
                }

                if (!File.Exists(exportPath))
                {
                    return GcnPrintResult.Fail(
                        "Không tạo được PDF Giấy chứng nhận. Có thể do thiếu SAP Crystal Reports runtime (CR13) trên máy này, hoặc thiếu file mẫu CONew.rpt.");
                }
                // An empty file is still a failure: the export created the file but wrote no
                // content.
                if (new FileInfo(exportPath).Length == 0)
                {
                    return GcnPrintResult.Fail("Không tạo được PDF Giấy chứng nhận: file PDF tạo ra rỗng.");
                }
                return GcnPrintResult.Ok(exportPath);
            }
            catch (Exception ex)
            {
                return GcnPrintResult.Fail("Không tạo được PDF Giấy chứng nhận: " + ex);
            }
        }
    }
}
