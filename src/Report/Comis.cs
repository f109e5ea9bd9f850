using System.Data;

namespace TelreRix.Report
{
    /// <summary>
    /// The data set the report templates bind to: the builders merge their goods rows into
    /// "ListGoodsCO" (GCN certificate) or "ECOSYSListGoodsCO" (ECOSYS drafts).
    /// </summary>
    public class Comis : DataSet
    {
        public Comis()
        {
            DataSetName = "Comis";
            Tables.Add("ListGoodsCO");
            Tables.Add("ECOSYSListGoodsCO");
        }
    }
}
