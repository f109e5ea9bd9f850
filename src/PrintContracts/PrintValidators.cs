/*
 * Request checks for printing, as static helpers for each request kind. Export validation is the
 * preview check followed by a path check. The GCN and CoDComp checks share PrintValidation, which
 * tests the id before the token, so only the first failure is reported, with its Vietnamese
 * message. ECOSYS drafts are checked only for a form name, and Normalize turns that name into a
 * key.
 */
using System.Linq;

namespace TelreRix.PrintContracts
{
    /// <summary>
    /// Checks a request before any work starts: null when it is valid, else the Fail result.
    /// </summary>
    public static class GcnPrintValidator
    {
        public static GcnPrintResult Validate(GcnPrintRequest request, string exportPath)
        {
            // The ?? operator runs the path check only when the request checks return null, so a
            // bad request is reported ahead of a missing path.
            return ValidateForPreview(request) ?? PrintValidation.CheckExportPath<GcnPrintResult>(exportPath);
        }

        public static GcnPrintResult ValidateForPreview(GcnPrintRequest request)
        {
            return request == null
                ? GcnPrintResult.Fail(PrintValidation.NoRequest)
                : PrintValidation.CheckIdAndToken<GcnPrintResult>(request.CertificateOriginId, request.Token, "Hồ sơ chưa có mã hợp lệ để in.");
        }
    }

    public static class CoDCompPrintValidator
    {
        public static CoDCompPrintResult Validate(CoDCompPrintRequest request, string exportPath)
        {
            return ValidateForPreview(request) ?? PrintValidation.CheckExportPath<CoDCompPrintResult>(exportPath);
        }

        public static CoDCompPrintResult ValidateForPreview(CoDCompPrintRequest request)
        {
            return request == null
                ? CoDCompPrintResult.Fail(PrintValidation.NoRequest)
                : PrintValidation.CheckIdAndToken<CoDCompPrintResult>(request.CoDCompId, request.Token, "Chứng từ chưa có mã hợp lệ để in.");
        }
    }

    public static class EcosysDraftPrintValidator
    {
        public static EcosysDraftPrintResult Validate(EcosysDraftPrintRequest request, string exportPath)
        {
            return ValidateForPreview(request) ?? PrintValidation.CheckExportPath<EcosysDraftPrintResult>(exportPath);
        }

        public static EcosysDraftPrintResult ValidateForPreview(EcosysDraftPrintRequest request)
        {
            if (request == null)
            {
                return EcosysDraftPrintResult.Fail(PrintValidation.NoRequest);
            }
            // Only the form name is required here; FormId, Items, the parties and Options may be
            // empty or null.
            if (string.IsNullOrWhiteSpace(request.FormName))
            {
                return EcosysDraftPrintResult.Fail("Chưa chọn mẫu C/O để in.");
            }
            return null;
        }

        /// <summary>
        /// Turns a form's display name into the services' switch key: "Form EUR.1 UK" gives "FORMEUR.1UK".
        /// </summary>
        public static string Normalize(string formName)
        {
            // All whitespace is removed, tabs and line breaks too, and ToUpperInvariant gives the
            // same key under any culture, so "Form D" gives "FORMD". A null name throws from
            // Where, so Normalize has to come after ValidateForPreview.
            return new string(formName.Where(c => !char.IsWhiteSpace(c)).ToArray()).ToUpperInvariant();
        }
    }

    internal static class PrintValidation
    {
        internal const string NoRequest = "Không có dữ liệu hồ sơ để in.";

        internal static TResult CheckIdAndToken<TResult>(int id, string token, string idMessage)
            where TResult : PrintResult<TResult>, new()
        {
            // Zero and negative ids fail; 1 is the first id accepted.
            if (id <= 0)
            {
                return PrintResult<TResult>.Fail(idMessage);
            }
            if (string.IsNullOrWhiteSpace(token))
            {
                return PrintResult<TResult>.Fail("Phiên đăng nhập chưa có token, vui lòng đăng nhập lại.");
            }
            return null;
        }

        internal static TResult CheckExportPath<TResult>(string exportPath)
            where TResult : PrintResult<TResult>, new()
        {
            // A path of only spaces fails like a missing one.
            return string.IsNullOrWhiteSpace(exportPath) ? PrintResult<TResult>.Fail("Chưa có đường dẫn lưu file PDF.") : null;
        }
    }
}
