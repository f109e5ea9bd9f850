using System;
using CrystalDecisions.CrystalReports.Engine;
using TelreRix.PrintContracts;

namespace TelreRix.LegacyPrinting
{
    public sealed class GcnPreviewService : IGcnPreviewService
    {
        public GcnPrintResult ShowPreview(GcnPrintRequest request, IntPtr ownerHandle)
        {
            // Validation runs before the STA check, so a bad request reports its own error even
            // when called on a non-STA thread.
            var validation = GcnPrintValidator.ValidateForPreview(request);
            if (validation != null)
            {
                return validation;
            }
            if (System.Threading.Thread.CurrentThread.GetApartmentState() != System.Threading.ApartmentState.STA)
            {
                return GcnPrintResult.Fail("Không thể mở Form xem trước: thread hiện tại không phải STA.");
            }

            // Dùng chung builder với PDF export để định dạng xem trước khớp kết quả in Giấy chứng nhận.
            // A service error from the builder is a failed result too, as in the export.
            try
            {
                // Disposing the outcome releases the report after the dialog closes, and also on
                // the early failure return.
                using (var outcome = GcnReportBuilder.Build(request))
                {
                    if (!outcome.Succeeded)
                    {
                        return GcnPrintResult.Fail(outcome.Error);
                    }
                    using (var preview = new ReportPreviewForm(outcome.Document))
                    {
                        if (ownerHandle == IntPtr.Zero) preview.ShowDialog();
                        else preview.ShowDialog(new Win32WindowWrapper(ownerHandle));
                    }
                    return GcnPrintResult.Ok(null);
                }
            }
            catch (Exception ex)
            {
                return GcnPrintResult.Fail("Không mở được Form xem trước Giấy chứng nhận: " + ex);
            }
        }
    }
}
