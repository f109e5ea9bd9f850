using System;
using System.Threading;
using CrystalDecisions.CrystalReports.Engine;
using TelreRix.PrintContracts;

namespace TelreRix.LegacyPrinting
{
    /// <summary>
    /// Form xem trước tinh gọn cho Chứng từ thương mại, mở trên chính thread gọi (bắt buộc STA).
    /// </summary>
    public sealed class CoDCompPreviewService : ICoDCompPreviewService
    {
        /// <summary>
        /// Shows the report modally on the calling thread, so the call only returns after the
        /// preview window closes; success carries no file path.
        /// </summary>
        public CoDCompPrintResult ShowPreview(CoDCompPrintRequest request, IntPtr ownerHandle)
        {
            CoDCompPrintResult invalid = CoDCompPrintValidator.ValidateForPreview(request);
            if (invalid != null)
            {
                return invalid;
            }

            // The report viewer is a Windows Forms control and needs an STA thread; checked before
            // any service call so a wrong thread costs nothing.
            if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
            {
                return CoDCompPrintResult.Fail("Không thể mở Form xem trước: thread hiện tại không phải STA.");
            }

            // Disposing the outcome closes and disposes the report after the dialog is gone,
            // including when ShowDialog throws. A service error from the builder is a failed
            // result too, as in the export.
            try
            {
                using (CoDCompReportBuilder.BuildOutcome outcome = CoDCompReportBuilder.Build(request))
                {
                    if (!outcome.Succeeded)
                    {
                        return CoDCompPrintResult.Fail(outcome.Error);
                    }

                    using (ReportPreviewForm form = new ReportPreviewForm(outcome.Document))
                    {
                        // A zero handle opens the dialog unowned; otherwise the native handle is
                        // wrapped so the preview stays above the caller's window.
                        if (ownerHandle == IntPtr.Zero)
                        {
                            form.ShowDialog();
                        }
                        else
                        {
                            form.ShowDialog(new Win32WindowWrapper(ownerHandle));
                        }
                    }

                    return CoDCompPrintResult.Ok(null);
                }
            }
            catch (Exception ex)
            {
                return CoDCompPrintResult.Fail("Không mở được Form xem trước Chứng từ thương mại: " + ex);
            }
        }
    }
}
