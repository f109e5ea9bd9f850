/*
 * Contracts of the printing services. For GCN certificates, CoDComp documents and ECOSYS drafts,
 * ExportAsync writes to the given path, and a synchronous ShowPreview takes an owner handle. Form
 * X goes in two steps: LoadAsync for its fields, then ShowPreview with the Fields of a successful
 * load.
 */
using System;
using System.Threading.Tasks;

namespace TelreRix.PrintContracts
{
    /// <summary>
    /// The public calls of the printing services; callers create a service and call it.
    /// </summary>
    public interface IGcnPrintService
    {
        Task<GcnPrintResult> ExportAsync(GcnPrintRequest request, string exportPath);
    }

    public interface IGcnPreviewService
    {
        GcnPrintResult ShowPreview(GcnPrintRequest request, IntPtr ownerHandle);
    }

    public interface IGcnFormXFieldsService
    {
        Task<GcnFormXFieldsResult> LoadAsync(GcnPrintRequest request);
    }

    public interface IGcnFormXPreviewService
    {
        GcnPrintResult ShowPreview(GcnFormXFields fields, IntPtr ownerHandle);
    }

    public interface ICoDCompPrintService
    {
        Task<CoDCompPrintResult> ExportAsync(CoDCompPrintRequest request, string exportPath);
    }

    public interface ICoDCompPreviewService
    {
        CoDCompPrintResult ShowPreview(CoDCompPrintRequest request, IntPtr ownerHandle);
    }

    public interface IEcosysDraftPrintService
    {
        Task<EcosysDraftPrintResult> ExportAsync(EcosysDraftPrintRequest request, string exportPath);
    }

    public interface IEcosysDraftPreviewService
    {
        EcosysDraftPrintResult ShowPreview(EcosysDraftPrintRequest request, IntPtr ownerHandle);
    }
}
