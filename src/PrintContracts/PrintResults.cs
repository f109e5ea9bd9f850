/*
 * Result types of the print services. PrintResult<TResult> is a self-referencing generic base, so
 * GcnPrintResult, CoDCompPrintResult and EcosysDraftPrintResult share Ok and Fail, yet each
 * factory returns its own type. GcnFormXFieldsResult repeats the pattern with loaded Form X texts
 * in place of a file path. Private setters leave the factories as the way to fill a result.
 */
namespace TelreRix.PrintContracts
{
    /// <summary>
    /// Outcome of an export or a preview: the file written (null for a preview), or the error.
    /// </summary>
    public abstract class PrintResult<TResult> where TResult : PrintResult<TResult>, new()
    {
        public bool Succeeded { get; private set; }
        public string FilePath { get; private set; }
        public string Error { get; private set; }

        public static TResult Ok(string filePath)
        {
            // The initializer may set private setters because this code is in the base class, and
            // new() lets it create the derived TResult.
            return new TResult { Succeeded = true, FilePath = filePath };
        }

        public static TResult Fail(string error)
        {
            // Succeeded stays false and FilePath null, so Succeeded, not FilePath, tells a failure
            // from a preview: both have a null path.
            return new TResult { Error = error };
        }
    }

    public sealed class GcnPrintResult : PrintResult<GcnPrintResult>
    {
    }

    public sealed class CoDCompPrintResult : PrintResult<CoDCompPrintResult>
    {
    }

    public sealed class EcosysDraftPrintResult : PrintResult<EcosysDraftPrintResult>
    {
    }

    public sealed class GcnFormXFieldsResult
    {
        public bool Succeeded { get; private set; }
        public GcnFormXFields Fields { get; private set; }
        public string Error { get; private set; }

        public static GcnFormXFieldsResult Ok(GcnFormXFields fields)
        {
            return new GcnFormXFieldsResult { Succeeded = true, Fields = fields };
        }

        public static GcnFormXFieldsResult Fail(string error)
        {
            return new GcnFormXFieldsResult { Error = error };
        }
    }

    /// <summary>
    /// The texts of the Form X template, loaded by GcnFormXFieldsService.
    /// </summary>
    public class GcnFormXFields
    {
        public string NumberCO { get; set; }
        public string TextGroupName { get; set; }
        public string Quantity { get; set; }
        public string OrderNo { get; set; }
        public string Text1 { get; set; }
        public string Text2 { get; set; }
        public string Text3 { get; set; }
        public string Text4 { get; set; }
        public string Text5 { get; set; }
        public string Text6 { get; set; }
        public string Text7 { get; set; }
        public string Text8 { get; set; }
        public string Text9 { get; set; }
        public string Text9a { get; set; }
        public string Text10 { get; set; }
    }
}
