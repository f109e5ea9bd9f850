// Stand-in for SAP Crystal Reports' WinForms viewer: it shows the text a ReportDocument renders
// (the same text its PDF export writes) in a read-only text box.
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox _page = new TextBox
        {
            Multiline = true,
            ReadOnly = true,
            ScrollBars = ScrollBars.Both,
            WordWrap = false,
            TabStop = false,
            Dock = DockStyle.Fill
        };
        private object _reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(_page);
        }

        public int ActiveViewIndex { get; set; }

        public ToolPanelViewType ToolPanelView { get; set; }

        public object ReportSource
        {
            get { return _reportSource; }
            set
            {
                _reportSource = value;
                ShowReport();
            }
        }

        public override void Refresh()
        {
            ShowReport();
            base.Refresh();
        }

        private void ShowReport()
        {
            ReportDocument report = _reportSource as ReportDocument;
            _page.Text = report == null ? string.Empty : string.Join("\r\n", report.RenderLines());
        }
    }
}
