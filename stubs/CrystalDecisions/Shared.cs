// Stand-in for the enumerations of SAP Crystal Reports (CrystalDecisions.Shared) that the
// library uses; only the members it names.
namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        PortableDocFormat
    }

    public enum ToolPanelViewType
    {
        None
    }
}
