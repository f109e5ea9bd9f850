/*
 * Shows the Form X report in a modal preview window and reports success or failure as a
 * GcnPrintResult instead of throwing. The report document comes from GcnFormXReportBuilder and is
 * closed and disposed here once the window is closed.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using TelreRix.PrintContracts;

namespace TelreRix.LegacyPrinting
{
    /// <summary>
    /// Mở form xem trước Giấy chứng nhận Form X (Report\FormX.rpt)
    /// </summary>
    public sealed class GcnFormXPreviewService : IGcnFormXPreviewService
    {
        public GcnPrintResult ShowPreview(GcnFormXFields fields, IntPtr ownerHandle)
        {
            if (fields == null)
            {
                return GcnPrintResult.Fail("Không có dữ liệu Form để xem trước.");
            }
            // A modal WinForms window needs an STA thread, so the call fails early before any
            // report is loaded.
            if (System.Threading.Thread.CurrentThread.GetApartmentState() != System.Threading.ApartmentState.STA)
            {
                return GcnPrintResult.Fail("Không thể mở Form xem trước: thread hiện tại không phải STA.");
            }
            ReportDocument document = null;
            try
            {
                document = GcnFormXReportBuilder.Build(fields);
                using (var form = new ReportPreviewForm(document))
                {
                    // A zero handle opens the dialog with no owner; otherwise the native window is
                    // wrapped so it can own the dialog.
                    if (ownerHandle == IntPtr.Zero) form.ShowDialog();
                    else form.ShowDialog(new Win32WindowWrapper(ownerHandle));
                }
                // Success carries no path, because nothing is written to disk.
                return GcnPrintResult.Ok(null);
            }
            catch (Exception ex)
            {
                return GcnPrintResult.Fail("Không mở được Form xem trước: " + ex);
            }
            finally
            {
                if (document != null)
                {
                    // Close errors are swallowed so that Dispose still runs.
                    try { document.Close(); } catch { }
                    document.Dispose();
                }
            }
        }
    }
}
