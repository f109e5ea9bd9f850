/*
 * Opens a modal preview of an Ecosys C/O draft on the caller's own thread. ShowPreview validates
 * the request and checks that the thread is STA. It then fills the static
 * FuntionLib.CountryCacheForCurrentPrint from the request for the whole build and dialog, and
 * clears it afterwards. ShowOnCurrentThread reuses the export service's request conversion and
 * form-name normalisation and picks the EcosysReportBuilder method for the form. It then shows the
 * filled report in ReportPreviewForm, owned by ownerHandle when one is given.
 */
using System;
using System.Threading;
using CrystalDecisions.CrystalReports.Engine;
using TelreRix.Lib;
using TelreRix.Models.ECOSYS;
using TelreRix.PrintContracts;

namespace TelreRix.LegacyPrinting
{
    /// <summary>
    /// Form xem trước tinh gọn cho C/O Draft Ecosys. Báo cáo được dựng qua
    /// EcosysReportBuilder rồi mở trong ReportPreviewForm trên chính thread gọi.
    /// Thread bắt buộc là STA.
    /// </summary>
    public sealed class EcosysDraftPreviewService : IEcosysDraftPreviewService
    {
        /// <summary>
        /// Invalid input, a non-STA thread and any error while building or showing all come back as
        /// a failed result instead of an exception.
        /// </summary>
        public EcosysDraftPrintResult ShowPreview(EcosysDraftPrintRequest request, IntPtr ownerHandle)
        {
            EcosysDraftPrintResult invalid = EcosysDraftPrintValidator.ValidateForPreview(request);
            if (invalid != null)
            {
                return invalid;
            }

            // Checked before anything is built, because the dialog opens on this very thread and
            // no STA thread is started in its place.
            if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
            {
                return EcosysDraftPrintResult.Fail("Không thể mở Form xem trước: thread hiện tại không phải STA.");
            }

            // Set before building so it is in place for the whole build and dialog. The finally
            // clears it even when the preview fails, so a later print does not see these
            // countries.
            FuntionLib.CountryCacheForCurrentPrint = EcosysDraftPrintService.BuildCountryCache(request);
            try
            {
                return ShowOnCurrentThread(request, ownerHandle);
            }
            finally
            {
                FuntionLib.CountryCacheForCurrentPrint = null;
            }
        }

        /// <summary>
        /// Same per-form switch as <see cref="EcosysDraftPrintService"/>'s export, but the
        /// report is built via EcosysReportBuilder and shown in ReportPreviewForm.
        /// </summary>
        private static EcosysDraftPrintResult ShowOnCurrentThread(EcosysDraftPrintRequest request, IntPtr ownerHandle)
        {
            // Both values come from the same helpers the PDF export uses, so the preview and the
            // export work from identical data and form keys.
            CertificateOrigin certificateOrigin = EcosysDraftPrintService.ToCertificateOrigin(request);
            string normalizedForm = EcosysDraftPrintValidator.Normalize(request.FormName);

            // The using disposes the report after the finally below has closed it. This happens on
            // every return path, including the unknown-form failure.
            using (ReportDocument reportDocument = new ReportDocument())
            {
                try
                {
                    // Dispatch is on the normalised name. For example, a form that normalises to
                    // "FORMEUR.1UK" selects BuildFORMEUR1UK, and a name with no case returns a
                    // failure before any dialog opens.
                    switch (normalizedForm)
                    {
                        case "FORMD":
                            EcosysReportBuilder.BuildFormD(certificateOrigin, reportDocument);
                            break;
                        case "FORMEUR.1":
                            EcosysReportBuilder.BuildFORMEUR1(certificateOrigin, reportDocument);
                            break;
                        case "FORMEUR.1UK":
                            EcosysReportBuilder.BuildFORMEUR1UK(certificateOrigin, reportDocument);
                            break;
                        case "FORME":
                            EcosysReportBuilder.BuildFormE(certificateOrigin, reportDocument);
                            break;
                        case "FORMCPTPP":
                            EcosysReportBuilder.BuildFormCPTPP(certificateOrigin, reportDocument);
                            break;
                        case "FORMAANZ":
                            EcosysReportBuilder.BuildFormAANZ(certificateOrigin, reportDocument);
                            break;
                        case "FORMAK":
                            EcosysReportBuilder.BuildFormAK(certificateOrigin, reportDocument);
                            break;
                        case "FORMVK":
                            EcosysReportBuilder.BuildFormVK(certificateOrigin, reportDocument);
                            break;
                        case "FORMAJ":
                            EcosysReportBuilder.BuildFormAJ(certificateOrigin, reportDocument);
                            break;
                        case "FORMVJ":
                            EcosysReportBuilder.BuildFormVJ(certificateOrigin, reportDocument);
                            break;
                        case "FORMAI":
                            EcosysReportBuilder.BuildFormAI(certificateOrigin, reportDocument);
                            break;
                        case "FORMEAV":
                            EcosysReportBuilder.BuildFormEAV(certificateOrigin, reportDocument);
                            break;
                        case "FORMRCEP":
                            EcosysReportBuilder.BuildFORMRCEP(certificateOrigin, reportDocument);
                            break;
                        case "FORMVC":
                            EcosysReportBuilder.BuildFormVC(certificateOrigin, reportDocument);
                            break;
                        case "FORMB":
                            EcosysReportBuilder.BuildFormB(certificateOrigin, reportDocument);
                            break;
                        case "FORMS":
                            EcosysReportBuilder.BuildFormS(certificateOrigin, reportDocument);
                            break;
                        case "FORMVI":
                            EcosysReportBuilder.BuildFormVI(certificateOrigin, reportDocument);
                            break;
                        case "FORMAHK":
                            EcosysReportBuilder.BuildFormAHK(certificateOrigin, reportDocument);
                            break;
                        default:
                            return EcosysDraftPrintResult.Fail("Mẫu C/O \"" + request.FormName + "\" chưa có Form xem trước tương ứng.");
                    }

                    // Reached only after a builder has returned. The dialog blocks until the user
                    // closes it, and the form is disposed before the report.
                    using (ReportPreviewForm form = new ReportPreviewForm(reportDocument))
                    {
                        // A zero handle opens the dialog with no owner. Otherwise the raw window
                        // handle is wrapped so that it can act as the dialog's owner.
                        if (ownerHandle == IntPtr.Zero)
                        {
                            form.ShowDialog();
                        }
                        else
                        {
                            form.ShowDialog(new Win32WindowWrapper(ownerHandle));
                        }
                    }

                    return EcosysDraftPrintResult.Ok(null);
                }
                catch (Exception ex)
                {
                    // Builder and dialog exceptions become a failed result that names the
                    // requested form and carries the full exception text.
                    return EcosysDraftPrintResult.Fail("Không mở được Form xem trước (mẫu " + request.FormName + "): " + ex);
                }
                finally
                {
                    // Close errors are ignored so they cannot replace the result that has already
                    // been chosen.
                    try
                    {
                        reportDocument.Close();
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
