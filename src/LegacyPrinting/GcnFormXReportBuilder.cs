/*
 * Loads the Form X report template from the Report folder beside the application and fills its
 * parameters from a GcnFormXFields. On success the caller owns the returned document and must
 * close and dispose it. On any failure the document is disposed and the exception is rethrown.
 */
using System;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using TelreRix.PrintContracts;

namespace TelreRix.LegacyPrinting
{
    /// <summary>
    /// Nạp FormX.rpt từ Report\ (cạnh exe) và gán tham số — dùng chung cho xem trước.
    /// </summary>
    internal static class GcnFormXReportBuilder
    {
        internal static ReportDocument Build(GcnFormXFields fields)
        {
            // The path is resolved from the application base directory, not from the current
            // working directory.
            var rptPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report", "FormX.rpt");
            var doc = new ReportDocument();
            try
            {
                doc.Load(rptPath);
                // The parameter names must match the ones defined in FormX.rpt exactly; a name the
                // report lacks makes this call throw.
                doc.SetParameterValue("NumberCO", fields.NumberCO);
                doc.SetParameterValue("Text1", fields.Text1);
                doc.SetParameterValue("Text2", fields.Text2);
                doc.SetParameterValue("Text3", fields.Text3);
                doc.SetParameterValue("Text4", fields.Text4);
                doc.SetParameterValue("Text5", fields.Text5);
                doc.SetParameterValue("Text6", fields.Text6);
                doc.SetParameterValue("Text7", fields.Text7);
                doc.SetParameterValue("Text8", fields.Text8);
                doc.SetParameterValue("Text9", fields.Text9);
                doc.SetParameterValue("Text9a", fields.Text9a);
                doc.SetParameterValue("Text10", fields.Text10);
                // The report's parameter names differ from the property names, including the
                // spelling "TextQuatity", and must stay as written.
                doc.SetParameterValue("txtTextGroupName", fields.TextGroupName);
                doc.SetParameterValue("TextQuatity", fields.Quantity);
                doc.SetParameterValue("TextOrderNo", fields.OrderNo);
                return doc;
            }
            catch
            {
                // Disposed before rethrowing, because no caller receives a reference to a
                // half-built document.
                doc.Dispose();
                throw;
            }
        }
    }
}
