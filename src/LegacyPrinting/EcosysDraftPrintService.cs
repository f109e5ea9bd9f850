/*
 * Turns an Ecosys draft request into a PDF. It converts the request to a CertificateOrigin,
 * dispatches on the normalised form name to the matching PrintFormECOSYS loader, and then checks
 * the file that was written. ExportAsync validates on the caller's thread, then runs
 * ExportOnStaThread on a new background STA thread and exposes the result through a
 * TaskCompletionSource. While the export runs, the static FuntionLib.CountryCacheForCurrentPrint
 * holds the list from BuildCountryCache, and a finally clears it. BuildCountryCache and
 * ToCertificateOrigin are internal, and EcosysDraftPreviewService calls both of them to set up its
 * own build in the same way.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using CrystalDecisions.CrystalReports.Engine;
using TelreRix.Lib;
using TelreRix.Models.ECOSYS;
using TelreRix.PrintContracts;

namespace TelreRix.LegacyPrinting
{
    /// <summary>
    /// Exports the Form nháp (ECOSYS) C/O draft <c>.rpt</c> to PDF on a dedicated STA
    /// thread, one form per request.
    /// </summary>
    public sealed class EcosysDraftPrintService : IEcosysDraftPrintService
    {
        /// <summary>
        /// An invalid request or path returns a completed task holding the validator's failure, and
        /// no thread is started.
        /// </summary>
        public Task<EcosysDraftPrintResult> ExportAsync(EcosysDraftPrintRequest request, string exportPath)
        {
            EcosysDraftPrintResult invalid = EcosysDraftPrintValidator.Validate(request, exportPath);
            if (invalid != null)
            {
                return Task.FromResult(invalid);
            }

            TaskCompletionSource<EcosysDraftPrintResult> tcs = new TaskCompletionSource<EcosysDraftPrintResult>();

            // ExportOnStaThread catches its own exceptions from the delete onward, so this catch
            // mainly sees conversion errors that escape it. TrySetResult leaves a result that is
            // already set untouched.
            Thread thread = new Thread(delegate ()
            {
                try
                {
                    tcs.SetResult(ExportOnStaThread(request, exportPath));
                }
                catch (Exception ex)
                {
                    tcs.TrySetResult(EcosysDraftPrintResult.Fail("Không tạo được Form nháp: " + ex));
                }
            });

            // The apartment state must be set before Start. As a background thread, an export that
            // never finishes does not keep the process alive at exit.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();

            // Returned at once, and it completes when the thread stores a result, so awaiting it
            // does not block the caller's thread.
            return tcs.Task;
        }

        /// <summary>
        /// Runs entirely on the STA thread started by <see cref="ExportAsync"/>.
        /// </summary>
        private static EcosysDraftPrintResult ExportOnStaThread(EcosysDraftPrintRequest request, string exportPath)
        {
            // Conversion and normalisation run before the try, so an exception here reaches the
            // thread delegate's catch, and the country cache has not been set yet.
            CertificateOrigin certificateOrigin = ToCertificateOrigin(request);
            string normalizedForm = EcosysDraftPrintValidator.Normalize(request.FormName);

            // Set before any loader runs and cleared in the outer finally, so the cache holds this
            // request's countries only while the export runs.
            FuntionLib.CountryCacheForCurrentPrint = BuildCountryCache(request);
            try
            {
                // Deleting first ensures that the file checks after the switch see only what the
                // loader wrote.
                if (File.Exists(exportPath))
                {
                    File.Delete(exportPath);
                }

                // Each Load method receives the export path together with the report. The checks
                // below then judge success only by the file found at that path.
                PrintFormECOSYS printFormEcosys = new PrintFormECOSYS();
                ReportDocument reportDocument = new ReportDocument();

                try
                {
                    // Only the listed normalised names are supported. For example, "FORMAK" calls
                    // LoadFormAK, while an unlisted name returns a failure, and the finally still
                    // closes and disposes the unused report.
                    switch (normalizedForm)
                    {
                        case "FORMD":
                            printFormEcosys.LoadFormD(certificateOrigin, reportDocument, exportPath);
                            break;
                        case "FORMEUR.1":
                            printFormEcosys.LoadFORMEUR1(certificateOrigin, reportDocument, exportPath);
                            break;
                        case "FORMEUR.1UK":
                            printFormEcosys.LoadFORMEUR1UK(certificateOrigin, reportDocument, exportPath);
                            break;
                        case "FORME":
                            printFormEcosys.LoadFormE(certificateOrigin, reportDocument, exportPath);
                            break;
                        case "FORMCPTPP":
                            printFormEcosys.LoadFormCPTPP(certificateOrigin, reportDocument, exportPath);
                            break;
                        case "FORMAANZ":
                            printFormEcosys.LoadFormAANZ(certificateOrigin, reportDocument, exportPath);
                            break;
                        case "FORMAK":
                            printFormEcosys.LoadFormAK(certificateOrigin, reportDocument, exportPath);
                            break;
                        case "FORMVK":
                            printFormEcosys.LoadFormVK(certificateOrigin, reportDocument, exportPath);
                            break;
                        case "FORMAJ":
                            printFormEcosys.LoadFormAJ(certificateOrigin, reportDocument, exportPath);
                            break;
                        case "FORMVJ":
                            printFormEcosys.LoadFormVJ(certificateOrigin, reportDocument, exportPath);
                            break;
                        case "FORMAI":
                            printFormEcosys.LoadFormAI(certificateOrigin, reportDocument, exportPath);
                            break;
                        case "FORMEAV":
                            printFormEcosys.LoadFormEAV(certificateOrigin, reportDocument, exportPath);
                            break;
                        case "FORMRCEP":
                            printFormEcosys.LoadFORMRCEP(certificateOrigin, reportDocument, exportPath);
                            break;
                        case "FORMVC":
                            printFormEcosys.LoadFormVC(certificateOrigin, reportDocument, exportPath);
                            break;
                        case "FORMB":
                            printFormEcosys.LoadFormB(certificateOrigin, reportDocument, exportPath);
                            break;
                        case "FORMS":
                            printFormEcosys.LoadFormS(certificateOrigin, reportDocument, exportPath);
                            break;
                        case "FORMVI":
                            printFormEcosys.LoadFormVI(certificateOrigin, reportDocument, exportPath);
                            break;
                        case "FORMAHK":
                            printFormEcosys.LoadFormAHK(certificateOrigin, reportDocument, exportPath);
                            break;
                        default:
                            return EcosysDraftPrintResult.Fail("Mẫu C/O \"" + request.FormName + "\" chưa có Form nháp tương ứng.");
                    }
                }
                finally
                {
                    // Close errors are ignored so that Dispose still runs and the switch's return
                    // value or exception is not replaced.
                    try
                    {
                        reportDocument.Close();
                    }
                    catch
                    {
                    }
                    reportDocument.Dispose();
                }

                // A loader that returns without writing a file is reported as a failure that names
                // a missing runtime or template as likely causes.
                if (!File.Exists(exportPath))
                {
                    return EcosysDraftPrintResult.Fail(
                        "Không tạo được Form nháp (mẫu " + request.FormName + "). Có thể do thiếu SAP Crystal Reports runtime (CR13) trên máy này, hoặc thiếu file mẫu .rpt.");
                }

                FileInfo fileInfo = new FileInfo(exportPath);
                // An empty file is a failure. Only a file that exists and is non-empty yields Ok
                // with exportPath.
                if (fileInfo.Length == 0)
                {
                    return EcosysDraftPrintResult.Fail("Không tạo được Form nháp (mẫu " + request.FormName + "): file PDF tạo ra rỗng.");
                }

                return EcosysDraftPrintResult.Ok(exportPath);
            }
            catch (Exception ex)
            {
                // Exceptions from deleting, loading or checking the file become a failed result,
                // and the finally below still clears the cache.
                return EcosysDraftPrintResult.Fail("Không tạo được Form nháp: " + ex);
            }
            finally
            {
                FuntionLib.CountryCacheForCurrentPrint = null;
            }
        }

        /// <summary>
        /// Seeds the per-print country cache with the country names carried on the
        /// request's goods items and options; option entries skip ids already present.
        /// </summary>
        internal static List<DMThiTruongChung> BuildCountryCache(EcosysDraftPrintRequest request)
        {
            List<DMThiTruongChung> cache = new List<DMThiTruongChung>();
            // A null request yields an empty list, not null.
            if (request == null)
            {
                return cache;
            }

            // Each goods item with a name and an id that parses as an invariant integer is added,
            // even if that id repeats. For example, "84" adds Id 84, while "84a" or a blank id is
            // skipped.
            if (request.Items != null)
            {
                foreach (EcosysPrintGoodsItem item in request.Items)
                {
                    int id;
                    if (!string.IsNullOrWhiteSpace(item.CountryOfOriginId)
                        && !string.IsNullOrWhiteSpace(item.CountryName)
                        && int.TryParse(item.CountryOfOriginId, NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                    {
                        cache.Add(new DMThiTruongChung { Id = id, Name = item.CountryName });
                    }
                }
            }

            // Options carry the country id in TextOption3 and are added only when that id is not
            // already present. So an item with id 84 and an option with "84" leave one entry with
            // the item's name, and among options the first one wins.
            if (request.Options != null)
            {
                foreach (EcosysPrintOption option in request.Options)
                {
                    int id;
                    if (!string.IsNullOrWhiteSpace(option.TextOption3)
                        && !string.IsNullOrWhiteSpace(option.CountryName)
                        && int.TryParse(option.TextOption3, NumberStyles.Integer, CultureInfo.InvariantCulture, out id)
                        && !cache.Exists(delegate (DMThiTruongChung c) { return c.Id == id; }))
                    {
                        cache.Add(new DMThiTruongChung { Id = id, Name = option.CountryName });
                    }
                }
            }

            return cache;
        }

        /// <summary>
        /// Builds the CertificateOrigin only from request fields. The FOB flag becomes "1" or "0",
        /// FormId becomes an invariant-culture string, and each lookup entity carries only a name.
        /// </summary>
        internal static CertificateOrigin ToCertificateOrigin(EcosysDraftPrintRequest request)
        {
            // The nested party objects are always created. A null GoodsConsignedFrom,
            // GoodsConsignedTo or Manufacturer on the request yields an object whose fields are
            // all null. Items and Options start empty so the loops below can add to them.
            CertificateOrigin certificateOrigin = new CertificateOrigin
            {
                CheckShowOnCo = request.ShowFobOnCertificate ? "1" : "0",
                Remarks = request.Remarks,
                VesselNameAircraft = request.VesselNameAircraft,
                DepartureDate = request.DepartureDate,
                CityName = request.CityName,
                Form = new DMFormChungInput
                {
                    Id = request.FormId.ToString(CultureInfo.InvariantCulture),
                    Name = request.FormName
                },
                Market = new DMThiTruongChungInput
                {
                    Name = request.MarketName
                },
                PortOfDischarge = new CangDoHangInput
                {
                    Name = request.PortOfDischargeName
                },
                PortOfLoading = new CangBocHangInput
                {
                    Name = request.PortOfLoadingName
                },
                DeclarationPlace = new DMNoiKhaiInput
                {
                    Name = request.DeclarationPlaceName
                },
                TransportMethod = new DMHinhThucVanChuyenInput
                {
                    Name = request.TransportMethodName
                },
                GoodsConsignedFrom = new GoodsConsignedFrom
                {
                    ExporterBusinessName = request.GoodsConsignedFrom?.Name,
                    AddressLine1 = request.GoodsConsignedFrom?.AddressLine1,
                    AddressLine2 = request.GoodsConsignedFrom?.AddressLine2
                },
                GoodsConsignedTo = new GoodsConsignedTo
                {
                    ConsigneeName = request.GoodsConsignedTo?.Name,
                    AddressLine1 = request.GoodsConsignedTo?.AddressLine1,
                    AddressLine2 = request.GoodsConsignedTo?.AddressLine2
                },
                Manufacturer = new Manufacturer
                {
                    ManufacturerName = request.Manufacturer?.Name,
                    AddressLine1 = request.Manufacturer?.AddressLine1,
                    AddressLine2 = request.Manufacturer?.AddressLine2
                },
                Items = new List<DanhMucHangHoaInput>(),
                Options = new List<DMTieuChiPhuInput>()
            };

            // Items are copied one to one in request order, and a null Items list leaves the empty
            // list in place.
            if (request.Items != null)
            {
                foreach (EcosysPrintGoodsItem item in request.Items)
                {
                    certificateOrigin.Items.Add(new DanhMucHangHoaInput
                    {
                        ExportingHSCode = item.ExportingHsCode,
                        ImportingHSCode = item.ImportingHsCode,
                        GoodsDescription = item.GoodsDescription,
                        Quantity = item.Quantity,
                        QuantityUnitName = item.QuantityUnitName,
                        GrossWeight = item.GrossWeight,
                        GrossWeightUnitName = item.GrossWeightUnitName,
                        PackageQuantity = item.PackageQuantity,
                        PackageQuantityUnitName = item.PackageQuantityUnitName,
                        FOBValue = item.FobValue,
                        CurrencyCode = item.CurrencyCode,
                        OriginCriterion = item.OriginCriterion,
                        MarkAndNumberOnPackage = item.MarkAndNumberOnPackage,
                        InvoiceNumber = item.InvoiceNumber,
                        InvoiceDate = item.InvoiceDate,
                        CountryOfOriginId = item.CountryOfOriginId,
                        CountryName = item.CountryName
                    });
                }
            }

            // Options are copied the same way, with TextOption3 kept as text. BuildCountryCache
            // uses its parsed integer form instead.
            if (request.Options != null)
            {
                foreach (EcosysPrintOption option in request.Options)
                {
                    certificateOrigin.Options.Add(new DMTieuChiPhuInput
                    {
                        Name = option.Name,
                        TextOption1 = option.TextOption1,
                        TextOption2 = option.TextOption2,
                        TextOption3 = option.TextOption3
                    });
                }
            }

            return certificateOrigin;
        }
    }
}
