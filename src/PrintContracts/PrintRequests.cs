using System;
using System.Collections.Generic;

namespace TelreRix.PrintContracts
{
    /// <summary>
    /// A C/O certificate (GCN) to print, fetched from the portal with the caller's token.
    /// </summary>
    public class GcnPrintRequest
    {
        public int CertificateOriginId { get; set; }
        public string Token { get; set; }
    }

    /// <summary>
    /// A commercial document (CoDComp) to print, fetched from the portal with the caller's token.
    /// </summary>
    public class CoDCompPrintRequest
    {
        public int CoDCompId { get; set; }
        public string Token { get; set; }
    }

    /// <summary>
    /// An ECOSYS draft C/O carried whole by the caller; FormName picks the form.
    /// </summary>
    public class EcosysDraftPrintRequest
    {
        public int FormId { get; set; }
        public string FormName { get; set; }
        public bool ShowFobOnCertificate { get; set; }
        public string Remarks { get; set; }
        public string VesselNameAircraft { get; set; }
        public string DepartureDate { get; set; }
        public string CityName { get; set; }
        public string MarketName { get; set; }
        public string PortOfLoadingName { get; set; }
        public string PortOfDischargeName { get; set; }
        public string DeclarationPlaceName { get; set; }
        public string TransportMethodName { get; set; }
        public EcosysPrintParty GoodsConsignedFrom { get; set; }
        public EcosysPrintParty GoodsConsignedTo { get; set; }
        public EcosysPrintParty Manufacturer { get; set; }
        public List<EcosysPrintGoodsItem> Items { get; set; }
        public List<EcosysPrintOption> Options { get; set; }
    }

    /// <summary>
    /// Exporter, consignee or manufacturer of a draft.
    /// </summary>
    public class EcosysPrintParty
    {
        public string Name { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
    }

    /// <summary>
    /// One goods line of a draft; amounts are text as the forms parse them.
    /// </summary>
    public class EcosysPrintGoodsItem
    {
        public string ExportingHsCode { get; set; }
        public string ImportingHsCode { get; set; }
        public string GoodsDescription { get; set; }
        public string Quantity { get; set; }
        public string QuantityUnitName { get; set; }
        public string GrossWeight { get; set; }
        public string GrossWeightUnitName { get; set; }
        public string PackageQuantity { get; set; }
        public string PackageQuantityUnitName { get; set; }
        public string FobValue { get; set; }
        public string CurrencyCode { get; set; }
        public string OriginCriterion { get; set; }
        public string MarkAndNumberOnPackage { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string CountryOfOriginId { get; set; }
        public string CountryName { get; set; }
    }

    /// <summary>
    /// A ticked option (criterion) of a draft; TextOption3 holds a country id named by CountryName.
    /// </summary>
    public class EcosysPrintOption
    {
        public string Name { get; set; }
        public string TextOption1 { get; set; }
        public string TextOption2 { get; set; }
        public string TextOption3 { get; set; }
        public string CountryName { get; set; }
    }
}
