using System;
using System.Collections.Generic;

namespace TelreRix.Models.ECOSYS
{
    /// <summary>
    /// Reply wrapper for one certificate; message, note and transId are carried as received, and
    /// data holds the certificate itself.
    /// </summary>
    public class OutputCertificateOrigin
    {
        public int message { get; set; }
        public string note { get; set; }
        public string transId { get; set; }
        public CertificateOrigin data { get; set; }
    }

    /// <summary>
    /// Certificate of origin as exchanged with the service, grouping exporter, consignee,
    /// manufacturer, transport, ports, goods, files and history.
    /// </summary>
    public class CertificateOrigin
    {
        // ===== THÔNG TIN CƠ BẢN =====
        public string TT { get; set; }  // STT
        public string CertificateId { get; set; }
        public string Status { get; set; }
        public string StatusName { get; set; }
        public string PaymentStatus { get; set; }
        /// <summary>
        /// Token carried with the certificate record; this model only holds the value.
        /// </summary>
        public string AccessToken { get; set; }
        public string SerialNumber { get; set; }
        public string CertificateSignedName { get; set; }
        /// <summary>
        /// SignMD5 and SignHash are kept as strings; this model does not compute or check them.
        /// </summary>
        public string SignMD5 { get; set; }
        public string SignHash { get; set; }
        public string CheckShowOnCo { get; set; }
        public string VesselNameAircraft { get; set; }
        public string DepartureDate { get; set; }
        public string Remarks { get; set; }

        // ===== THÔNG TIN CÔNG TY =====
        public CompanyInput Company { get; set; }

        // ===== THÔNG TIN PHÒNG BAN =====
        public DMPhongBanInput Department { get; set; }

        // ===== THÔNG TIN BIỂU MẪU =====
        public DMFormChungInput Form { get; set; }

        // ===== THÔNG TIN THỊ TRƯỜNG =====
        public DMThiTruongChungInput Market { get; set; }

        // ===== THÔNG TIN TỜ KHAI XUẤT KHẨU =====
        public List<ExportDeclarationInput> ExportDeclarationList { get; set; }

        // ===== THÔNG TIN NGÀY THÁNG =====
        public DateTime? CertificateSubmitDate { get; set; }      // Ngày nộp C/O
        /// <summary>
        /// Unlike the other dates this one is not nullable, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CertificateDate { get; set; }              // Ngày cấp C/O
        public DateTime? CertificateReviewDate { get; set; }       // Ngày hồ sơ được xem xét
        public DateTime? CertificateApproveDate { get; set; }      // Ngày hồ sơ được cấp C/O

        // ===== THÔNG TIN NGƯỜI XUẤT =====
        public GoodsConsignedFrom GoodsConsignedFrom { get; set; }

        // ===== THÔNG TIN NGƯỜI NHẬP =====
        public GoodsConsignedTo GoodsConsignedTo { get; set; }

        // ===== THÔNG TIN NHÀ SẢN XUẤT =====
        public Manufacturer Manufacturer { get; set; }

        // ===== THÔNG TIN VẬN CHUYỂN =====
        public DMHinhThucVanChuyenInput TransportMethod { get; set; }

        // ===== THÔNG TIN CẢNG =====
        public CangDoHangInput PortOfDischarge { get; set; }       // Cảng đến
        /// <summary>
        /// Port of loading and port of discharge use separate input types even though both carry
        /// only Name and Id.
        /// </summary>
        public CangBocHangInput PortOfLoading { get; set; }        // Cảng đi

        // ===== THÔNG TIN NƠI KHAI =====
        public DMNoiKhaiInput DeclarationPlace { get; set; }

        // ===== CHI TIẾT HÀNG HÓA =====
        public List<DanhMucHangHoaInput> Items { get; set; }

        // ===== FILE ĐÍNH KÈM =====
        public List<FileUploadInput> Files { get; set; }

        // ===== ĐIỀU KIỆN P2/D2 =====
        public List<DMTieuChiPhuInput> Options { get; set; }

        // ===== LỊCH SỬ =====
        public List<Histories> Histories { get; set; }

        // ===== THÔNG TIN THÊM =====
        public string CertificateNumber { get; set; }              // Số C/O
        public string ButtonPrintCO { get; set; }
        public string LinkPrintCO { get; set; }
        public string Reason { get; set; }
        public string RenewNote { get; set; }
        public string CityName { get; set; }
    }

    /// <summary>
    /// Typed form of an export declaration with an integer Id and DateTime date, unlike
    /// ExportDeclarationInput.
    /// </summary>
    public class ExportDeclaration
    {
        public int ExportDeclarationId { get; set; }       // ID từ DB
        public string Number { get; set; }                 // Số tờ khai
        public DateTime Date { get; set; }                 // Ngày đăng ký
        public string FileLink { get; set; }               // Link file đính kèm
    }

    /// <summary>
    /// Input form of ExportDeclaration: Id and Date are strings here, while DateView holds a
    /// DateTime alongside the string date.
    /// </summary>
    public class ExportDeclarationInput
    {
        public string ExportDeclarationId { get; set; }       // ID từ DB
        public string Number { get; set; }                 // Số tờ khai
        public string Date { get; set; }                 // Ngày đăng ký
        public DateTime DateView { get; set; }
        public string FileLink { get; set; }               // Link file đính kèm
    }

    public class GoodsConsignedFrom
    {
        public string ExporterBusinessName { get; set; }   // Tên người xuất khẩu
        public string AddressLine1 { get; set; }           // Địa chỉ line 1
        public string AddressLine2 { get; set; }           // Địa chỉ line 2
    }

    public class GoodsConsignedTo
    {
        public string ConsigneeName { get; set; }          // Tên người nhập khẩu
        public string AddressLine1 { get; set; }           // Địa chỉ line 1
        public string AddressLine2 { get; set; }           // Địa chỉ line 2
    }

    public class Manufacturer
    {
        public string ManufacturerName { get; set; }       // Tên nhà sản xuất
        public string AddressLine1 { get; set; }           // Địa chỉ line 1
        public string AddressLine2 { get; set; }           // Địa chỉ line 2
    }

    /// <summary>
    /// One history entry of the certificate, with its time and detail text.
    /// </summary>
    public class Histories
    {
        public int Id { get; set; }
        public DateTime CreatedAt { get; set; }            // Thời gian
        public string Detail { get; set; }                 // Nội dung
    }
}
