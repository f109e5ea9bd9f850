/*
 * Plain data types with public get/set properties and no logic: goods rows, uploaded files and
 * criterion lists, each with an Input variant. The Input variants carry most ids and numbers as
 * strings where the other type uses int or double, so a value must be parsed before it moves
 * across. The Output types pair an int message and a string note with a data payload.
 */
using System;
using System.Collections.Generic;

namespace TelreRix.Models.ECOSYS {
    /// <summary>
    /// Typed goods row; unlike DanhMucHangHoaInput it also has a declaration number and date,
    /// CountryOriginName and IsDeleted.
    /// </summary>
    public class DanhMucHangHoa {
        public int Idx { get; set; }
        public int ItemId { get; set; }
        public int ExportingHSCodeId { get; set; }
        public string ExportingHSCode { get; set; }
        public string ImportingHSCode { get; set; }
        public string GoodsDescription { get; set; }
        public double Quantity { get; set; }
        public int QuantityUnitId { get; set; }
        public string QuantityUnitName { get; set; }
        public double GrossWeight { get; set; }
        public int GrossWeightUnitId { get; set; }
        public string GrossWeightUnitName { get; set; }
        public double PackageQuantity { get; set; }
        public int PackageQuantityUnitId { get; set; }
        public string PackageQuantityUnitName { get; set; }
        public double FOBValue { get; set; }
        public int CurrencyId { get; set; }
        public string CurrencyCode { get; set; }
        public string OriginCriterion { get; set; }
        public string MarkAndNumberOnPackage { get; set; }
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// DateTime is a value type, so a date that is never set reads as DateTime.MinValue, not
        /// null.
        /// </summary>
        public DateTime InvoiceDate { get; set; }
        public string DeclarationNumber { get; set; }
        public DateTime DeclarationDate { get; set; }
        public string CountryOfOrigin { get; set; }
        public int CountryOfOriginId { get; set; }
        public string CountryName { get; set; }
        public string CountryOriginName { get; set; }
        public int IsDeleted { get; set; }
        public string ProductCode { get; set; }
    }

    /// <summary>
    /// String-typed goods row that FuntionLib.ConvertDanhMucHangHoa2 edits in place.
    /// </summary>
    public class DanhMucHangHoaInput {
        /// <summary>
        /// ConvertDanhMucHangHoa2 overwrites this with the 1-based row position, so the third row
        /// gets 3.
        /// </summary>
        public int Idx { get; set; }
        public string ItemId { get; set; }
        public string ExportingHSCodeId { get; set; }
        public string ExportingHSCode { get; set; }
        public string ImportingHSCode { get; set; }
        public string GoodsDescription { get; set; }
        public string Quantity { get; set; }
        public string QuantityUnitId { get; set; }
        public string QuantityUnitName { get; set; }
        public string GrossWeight { get; set; }
        public string GrossWeightUnitId { get; set; }
        public string GrossWeightUnitName { get; set; }
        public string PackageQuantity { get; set; }
        public string PackageQuantityUnitId { get; set; }
        public string PackageQuantityUnitName { get; set; }
        public string FOBValue { get; set; }
        public string CurrencyId { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// For any form other than 20, ConvertDanhMucHangHoa2 copies this into CountryOfOrigin,
        /// replacing whatever was there.
        /// </summary>
        public string OriginCriterion { get; set; }
        public string MarkAndNumberOnPackage { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string CountryOfOrigin { get; set; }
        /// <summary>
        /// Set only for form 20, from the Name of the cached DMThiTruongChung whose Id text equals
        /// CountryOfOriginId; with no match it keeps its old value.
        /// </summary>
        public string CountryName { get; set; }
        /// <summary>
        /// Used only as text for that lookup, so it must be written exactly as the Id prints in
        /// invariant culture.
        /// </summary>
        public string CountryOfOriginId { get; set; }
        public string ProductCode { get; set; }
    }

    public class OutputFileUpload {
        public int message { get; set; }
        public string note { get; set; }
        public FileUpload data { get; set; }
    }

    /// <summary>
    /// Typed file record; FileUploadInput holds the same fields, but with FileId and TypeId as
    /// strings and with no IsDeleted.
    /// </summary>
    public class FileUpload {
        public int FileId { get; set; }
        public string Id { get; set; }
        public string AccessToken { get; set; }
        public string FileName { get; set; }
        public string FileContent { get; set; }
        public string FileLink { get; set; }
        public int TypeId { get; set; }
        public int IsDeleted { get; set; }
        public int IsSent { get; set; }
    }

    public class FileUploadInput {
        public string Id { get; set; }
        public string FileId { get; set; }
        public string AccessToken { get; set; }
        public string FileName { get; set; }
        public string FileContent { get; set; }
        public string FileLink { get; set; }
        public string TypeId { get; set; }
        public int IsSent { get; set; }
    }

    public class OutputDMTieuChiPhu {
        public int message { get; set; }
        public string note { get; set; }
        public List<DMTieuChiPhu> data { get; set; }
    }

    public class OutputDMTieuChiPhuInput {
        public int message { get; set; }
        public string note { get; set; }
        public List<DMTieuChiPhuInput> data { get; set; }
    }

    /// <summary>
    /// Typed criterion with an int Id; its Input variant drops the Id and adds three option texts.
    /// </summary>
    public class DMTieuChiPhu {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// One option (criterion) of a certificate; the forms match it by Name and print its texts.
    /// </summary>
    public class DMTieuChiPhuInput {
        public string Name { get; set; }
        public string TextOption1 { get; set; }
        public string TextOption2 { get; set; }
        public string TextOption3 { get; set; }
    }
}
