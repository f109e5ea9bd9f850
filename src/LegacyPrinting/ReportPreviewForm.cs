using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRix.LegacyPrinting
{
    /// <summary>
    /// Viewer for a Crystal Report rendered locally.
    /// </summary>
    /// <remarks>
    /// The form only binds the report and does NOT dispose it - disposing
    /// stays with the caller.
    /// </remarks>
    internal sealed class ReportPreviewForm : Form
    {
        private readonly CrystalReportViewer _viewer;

        /// <summary>
        /// The report is bound but not owned. The caller keeps it alive for the life of the form
        /// and disposes it afterwards.
        /// </summary>
        public ReportPreviewForm(ReportDocument reportDocument)
        {
            _viewer = new CrystalReportViewer
            {
                ActiveViewIndex = -1,
                BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle,
                Dock = DockStyle.Fill,
                ToolPanelView = ToolPanelViewType.None
            };
            SuspendLayout();
            ClientSize = new Size(984, 661);
            // The form opens maximized, so ClientSize only sets the restored size.
            WindowState = FormWindowState.Maximized;
            Controls.Add(_viewer);
            Name = "ReportPreviewForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "In Form";
            ResumeLayout(false);
            // The report is bound after layout is resumed and the viewer is docked.
            _viewer.ReportSource = reportDocument;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The viewer is refreshed once the window is first shown, so the report renders in the
            // visible window.
            _viewer.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unbind before the viewer is disposed so the report is not
                // disposed twice by two different owners.
                _viewer.ReportSource = null;
            }
            base.Dispose(disposing);
        }
    }
}
