/*
 * Fills Crystal Reports certificate-of-origin templates from a CertificateOrigin and exports each
 * one to a PDF file, with one public Load method per template. Each Load method builds a goods
 * DataTable with a GetAllListGood builder, in which every column holds a string. It merges that
 * table into a new Comis dataset, loads the .rpt from the application's Report folder, binds it,
 * sets parameters and exports. It then closes and disposes the caller's ReportDocument. GetTieuChi
 * helpers turn option entries into one line of text, which most builders append to the last goods
 * row. The fields tieuchiVK and invoice are written by one method and read by a later one on the
 * same instance.
 */
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using TelreRix.Models.ECOSYS;
using TelreRix.Report;
using CrystalDecisions.Shared;

namespace TelreRix.Lib
{
    /// <summary>
    /// The two string fields start empty and keep their values between calls. A single instance
    /// reused for several certificates therefore carries the last VK option text and the last VI
    /// invoice text forward until they are overwritten. All other members work only on their
    /// arguments and locals.
    /// </summary>
    public class PrintFormECOSYS
    {
        #region Form D - ASEAN 
        /// <summary>
        /// Renders the Form D template for info and writes the PDF to exportPath.
        /// info.DeclarationPlace, GoodsConsignedFrom, PortOfDischarge, GoodsConsignedTo, Market and
        /// Items must be non-null, because their members are read without checks. info.Options may
        /// be null. When the method returns normally, the cryRpt passed in has been closed and
        /// disposed, so it cannot be used for another report.
        /// </summary>
        public void LoadFormD(CertificateOrigin info, ReportDocument cryRpt, string exportPath)
        {
            try
            {
                // The template path is the folder of the running executable plus a fixed relative
                // part, so the .rpt files must be shipped in a Report subfolder next to the
                // program. The leading backslash in the literal supplies the separator between the
                // two parts.
                string strPathApp = Application.StartupPath;
                string strPath = "\\Report\\ECOSYSFormD.rpt";
                string strPathDes = strPathApp + strPath;

                // A new Comis dataset for each call keeps goods rows from earlier certificates out
                // of this report. Its table collection must contain "ECOSYSListGoodsCO". The name
                // indexer returns null for a missing table, and the Merge call below would then
                // throw NullReferenceException.
                Comis oDs = new Comis();

                ////////////Xử lý danh sách hàng hóa/////////
                DataTable dtDanhMucHangHoa = new DataTable();
                // The text placed under the last goods row is the TCI line, then a line break,
                // then info.Remarks. With no "Third-Country Invoicing" option, GetTieuChiFormD
                // returns an empty string, so the text starts with the line break. With Remarks
                // "R" and a TCI line "TCI: X, Y, Z", the text is "TCI: X, Y, Z\r\nR".
                string TieuChi = GetTieuChiFormD(info.Options) + "\r\n" + info.Remarks;
                // CheckShowOnCo is converted to int and passed as checkShowOnCo. Only the value 1
                // makes the builder print FOB values. The TieuChi text reaches only the final row.
                dtDanhMucHangHoa = GetAllListGoodD(info.Items, Convert.ToInt32(info.CheckShowOnCo), TieuChi);
                // The builder names its table "ListGoodsCO". Renaming it here gives it the same
                // name as the dataset table that receives its rows.
                dtDanhMucHangHoa.TableName = "ECOSYSListGoodsCO";
                // DataTable.Merge with its default options copies the built rows into the
                // dataset's table and adds any columns the target lacks. This way every column the
                // builder filled reaches the report's data source.
                oDs.Tables["ECOSYSListGoodsCO"].Merge(dtDanhMucHangHoa);
                ////////Load mẫu mặc định///////
                cryRpt.Load(strPathDes);
                // SetDataSource comes after Load because binding needs the loaded template. The
                // parameters are set after binding and before the export that reads them.
                cryRpt.SetDataSource(oDs);
                // The place name is upper-cased and followed by the date of printing, not a stored
                // date. In the "dd/MM/yyyy" pattern, "/" is the date-separator placeholder, so the
                // separator that prints follows the current culture.
                cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
                cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
                cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
                cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
                cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
                cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
                cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
                cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
                // DepartureDate goes through Convert.ToDateTime. A null value becomes
                // DateTime.MinValue instead of throwing, and a text value is parsed with the
                // current culture's date rules.
                cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));
                // All seven checkbox parameters first get an unticked "☐" label, so each has a
                // value even when no option matches. The loop below overwrites only the matched
                // ones. Moving these calls after the loop would replace every tick with the
                // unticked label.
                cryRpt.SetParameterValue("ThirdCountryInvoicing", "☐   Third-Country Invoicing");
                cryRpt.SetParameterValue("Exhibition", "☐   Exhibition");
                cryRpt.SetParameterValue("Accumulation", "☐   Accumulation");
                cryRpt.SetParameterValue("Back-to-BackCO", "☐   Back-to-Back CO");
                cryRpt.SetParameterValue("PartialCumulation", "☐   Partial Cumulation");
                cryRpt.SetParameterValue("DeMinimis", "☐   De Minimis");
                cryRpt.SetParameterValue("IssuedRetroactively", "☐   Issued Retroactively");
                // With null or empty Options, the unticked labels stay as they are. Each option is
                // tested against every name with separate ifs and case-sensitive ==, so
                // "exhibition" in lower case ticks nothing. A repeated option just sets the same
                // value again.
                if (info.Options != null && info.Options.Count > 0)
                {
                    // A matched box gets "√", three spaces and the option's own Name, for example
                    // "√   De Minimis". The parameter names used here, such as "Back-to-BackCO",
                    // must match the template's parameter names exactly.
                    foreach (DMTieuChiPhuInput item in info.Options)
                    {
                        if (item.Name == "Third-Country Invoicing")
                        {
                            cryRpt.SetParameterValue("ThirdCountryInvoicing", "√   " + item.Name);
                        }
                        if (item.Name == "Exhibition")
                        {
                            cryRpt.SetParameterValue("Exhibition", "√   " + item.Name);
                        }
                        if (item.Name == "Accumulation")
                        {
                            cryRpt.SetParameterValue("Accumulation", "√   " + item.Name);
                        }
                        if (item.Name == "Back-to-Back CO")
                        {
                            cryRpt.SetParameterValue("Back-to-BackCO", "√   " + item.Name);
                        }
                        if (item.Name == "Partial Cumulation")
                        {
                            cryRpt.SetParameterValue("PartialCumulation", "√   " + item.Name);
                        }
                        if (item.Name == "De Minimis")
                        {
                            cryRpt.SetParameterValue("DeMinimis", "√   " + item.Name);
                        }
                        if (item.Name == "Issued Retroactively")
                        {
                            cryRpt.SetParameterValue("IssuedRetroactively", "√   " + item.Name);
                        }
                    }
                }

                // The PDF is written only after every parameter has its final value, and it goes
                // to exportPath exactly as the caller supplied it.
                cryRpt.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

                // Close and Dispose act on the caller's ReportDocument, which holds the loaded
                // template, so the caller needs a new ReportDocument for the next report. On
                // failure the catch below runs instead and these two calls are skipped.
                cryRpt.Close();
                cryRpt.Dispose();
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box and rethrown, so the caller, as with the other
                // Load methods, which have no catch, learns that no PDF was written.
                MessageBox.Show("Lỗi khi xuất PDF: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }
        /// <summary>
        /// Turns each goods item into one row of strings formatted for printing. Rows are numbered
        /// from 1 in list order. Each description gets an "HS Code:" line with ImportingHSCode, and
        /// a package line when PackageQuantity is above zero. The last description also gets
        /// tieuchi. QuantityUnitName ends up holding a stacked block of gross weight, quantity and
        /// FOB value rather than a unit name. A null list throws at the foreach. An empty list
        /// yields an empty table, and tieuchi then appears nowhere.
        /// </summary>
        DataTable GetAllListGoodD(List<DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            // The table name is only a default, because each Load method that calls this builder
            // renames the table to "ECOSYSListGoodsCO" before merging.
            DataTable dt = new DataTable("ListGoodsCO");
            // Every column is typed string, so numbers and dates are stored already formatted and
            // the template prints them exactly as stored.
            dt.Columns.Add("Idx", typeof(string));
            dt.Columns.Add("ExportingHSCode", typeof(string));
            dt.Columns.Add("ImportingHSCode", typeof(string));
            dt.Columns.Add("GoodsDescription", typeof(string));
            dt.Columns.Add("Quantity", typeof(string));
            dt.Columns.Add("QuantityUnitName", typeof(string));
            dt.Columns.Add("GrossWeight", typeof(string));
            dt.Columns.Add("GrossWeightUnitName", typeof(string));
            dt.Columns.Add("PackageQuantity", typeof(string));
            dt.Columns.Add("PackageQuantityUnitName", typeof(string));
            dt.Columns.Add("FOBValue", typeof(string));
            dt.Columns.Add("CurrencyCode", typeof(string));
            dt.Columns.Add("OriginCriterion", typeof(string));
            dt.Columns.Add("MarkAndNumberOnPackage", typeof(string));
            dt.Columns.Add("InvoiceNumber", typeof(string));
            dt.Columns.Add("InvoiceDate", typeof(string));
            dt.Columns.Add("CountryOfOrigin", typeof(string));
            // Idx is the printed row number and also the test for the last row, since it equals
            // list.Count only on the final pass.
            int Idx = 0;            
            foreach (DanhMucHangHoaInput item in list)
            {
                Idx++;
                DataRow dr = dt.NewRow();
                dr["Idx"] = Idx.ToString();
                dr["ExportingHSCode"] = item.ExportingHSCode;
                dr["ImportingHSCode"] = item.ImportingHSCode;

                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                // Only the row whose Idx equals list.Count gets tieuchi. For two items A and B
                // with tieuchi "T", the first description is "A\r\nHS Code: " plus A's code, and
                // the second ends with B's code, then any package line, then "\r\nT".
                if (Idx == list.Count)
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dr["OriginCriterion"] = item.OriginCriterion;
                dr["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                // Quantity is always written, even when it is zero. The en-US provider only
                // matters when the value is text that has to be parsed. ToString("#,##0.##") has
                // no provider, so the separators follow the current culture. Under en-US, 1234.567
                // prints as "1,234.57", 12 as "12" and 0.5 as "0.5", each followed by a space and
                // QuantityUnitName.
                dr["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                // A zero, negative or null gross weight leaves the cell as an empty string, which
                // keeps it out of the stacked block built further down.
                if (Convert.ToDouble(item.GrossWeight) > 0)
                {
                    dr["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                } else
                {
                    dr["GrossWeight"] = string.Empty;
                }
                // PackageQuantityUnitName holds the whole "quantity unit" text. It is the same
                // text as the package suffix in the description, but without the leading line
                // break.
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    dr["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else dr["PackageQuantityUnitName"] = string.Empty;

                // When checkShowOnCo is anything other than 1, the FOBValue cell is never assigned
                // and stays DBNull. DBNull.ToString() returns an empty string, so the stack check
                // below skips it.
                if (checkShowOnCo == 1)
                {
                    dr["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dr["InvoiceNumber"] = item.InvoiceNumber;
                // InvoiceDate is converted the same way as the departure date, so null prints as
                // the minimum DateTime and text is parsed with the current culture.
                dr["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                // strNW stacks the non-empty gross weight, quantity and FOB cells, in that fixed
                // order, each followed by a line break. Under en-US, gross weight 1500 KGM,
                // quantity 20 PCE and a shown FOB of 3000.5 USD give "1,500 KGM\r\n20
                // PCE\r\n3,000.5 USD\r\n". The quantity cell always holds at least its number, so
                // its line is never skipped here.
                string strNW = "";
                if (!string.IsNullOrEmpty(dr["GrossWeight"].ToString().Trim()))
                {
                    strNW = dr["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dr["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dr["FOBValue"].ToString() + "\r\n";
                }
                // The stacked block replaces the QuantityUnitName cell, so that column carries the
                // combined figures. It has to be built after the three cells it reads are filled.
                dr["QuantityUnitName"] = strNW;
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Returns the third-country invoicing line, or an empty string when the list is null or
        /// empty, or when no item is named exactly "Third-Country Invoicing". For example, an item
        /// with TextOption1 "X", TextOption2 "Y" and TextOption3 "5", together with a market whose
        /// Id prints as "5" and whose name is "Z", gives "TCI: X, Y, Z".
        /// </summary>
        string GetTieuChiFormD(List<DMTieuChiPhuInput> list)
        {
            // The market list is fetched on every call, before the empty check, and it is read
            // only inside the loop.
            List<DMThiTruongChung> lstThiTruong = FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0) return string.Empty;
            string tieuchi = string.Empty;
            foreach (DMTieuChiPhuInput item in list)
            {
                // Each matching item overwrites tieuchi, so with two such items only the last one
                // is printed.
                if (item.Name == "Third-Country Invoicing")
                {
                    string nuocIn = string.Empty;
                    // TextOption3 is compared with the string form of each market Id. The scan
                    // runs to the end of the list, so a later duplicate Id wins. With no match the
                    // country name stays empty and the line ends in ", ".
                    foreach (DMThiTruongChung t in lstThiTruong)
                    {
                        if (t.Id.ToString() == item.TextOption3)
                        {
                            nuocIn = t.Name;
                        }
                    }
                    tieuchi = "TCI: " + item.TextOption1 + ", " + item.TextOption2 + ", " + nuocIn;
                }
            }
            return tieuchi;
        }
        #endregion

        #region EUR.1
        /// <summary>
        /// Builds the EUR.1 goods rows like GetAllListGoodD, but copies GoodsDescription unchanged,
        /// with no HS code line, no package line and no appended text. It takes no tieuchi
        /// argument. All three EUR.1 Load methods use it.
        /// </summary>
        public DataTable GetAllListGoodEUR1(List<DanhMucHangHoaInput> list, int checkShowOnCo)
        {
            DataTable dt = new DataTable("ListGoodsCO");
            dt.Columns.Add("Idx", typeof(string));
            dt.Columns.Add("ExportingHSCode", typeof(string));
            dt.Columns.Add("ImportingHSCode", typeof(string));
            dt.Columns.Add("GoodsDescription", typeof(string));
            dt.Columns.Add("Quantity", typeof(string));
            dt.Columns.Add("QuantityUnitName", typeof(string));
            dt.Columns.Add("GrossWeight", typeof(string));
            dt.Columns.Add("GrossWeightUnitName", typeof(string));
            dt.Columns.Add("PackageQuantity", typeof(string));
            dt.Columns.Add("PackageQuantityUnitName", typeof(string));
            dt.Columns.Add("FOBValue", typeof(string));
            dt.Columns.Add("CurrencyCode", typeof(string));
            dt.Columns.Add("OriginCriterion", typeof(string));
            dt.Columns.Add("MarkAndNumberOnPackage", typeof(string));
            dt.Columns.Add("InvoiceNumber", typeof(string));
            dt.Columns.Add("InvoiceDate", typeof(string));
            dt.Columns.Add("CountryOfOrigin", typeof(string));
            
            int Idx = 0;

            foreach (DanhMucHangHoaInput item in list)
            {
                Idx++;
                DataRow dr = dt.NewRow();
                dr["Idx"] = Idx.ToString();
                dr["ExportingHSCode"] = item.ExportingHSCode;
                dr["ImportingHSCode"] = item.ImportingHSCode;
                
                // The description is stored unchanged, so anything else the EUR.1 template shows
                // beside it must come from the other columns or from the Remarks parameter.
                dr["GoodsDescription"] = item.GoodsDescription;
                
                dr["OriginCriterion"] = item.OriginCriterion;
                dr["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                // The formatting matches the Form D builder: the figure with up to two decimals
                // and group separators from the current culture, then a space and the unit name.
                dr["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0)
                {
                    dr["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dr["GrossWeight"] = string.Empty;
                }
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    dr["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else dr["PackageQuantityUnitName"] = string.Empty;

                // The FOB cell stays DBNull unless checkShowOnCo is 1, which also keeps it out of
                // the stacked block.
                if (checkShowOnCo == 1)
                {
                    dr["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dr["InvoiceNumber"] = item.InvoiceNumber;
                dr["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dr["GrossWeight"].ToString().Trim()))
                {
                    strNW = dr["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dr["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dr["FOBValue"].ToString() + "\r\n";
                }
                // As in the other builders, the stacked gross weight, quantity and FOB text
                // replaces the unit-name cell.
                dr["QuantityUnitName"] = strNW;
                dt.Rows.Add(dr);
            }
            return dt;
        }        
        /// <summary>
        /// Renders ECOSYSFormEUR1.rpt. Besides the parameters Form D sets, it reads
        /// info.PortOfLoading and info.TransportMethod, which must be non-null. It passes
        /// info.Remarks into a Remarks parameter of its own, because the EUR.1 goods rows carry no
        /// appended text. There is no catch here, so an exception reaches the caller directly, and
        /// Close and Dispose are then left to the caller.
        /// </summary>
        public void LoadFORMEUR1(CertificateOrigin info, ReportDocument cryRpt, string exportPath)
        {
            string strPathApp = Application.StartupPath;
            string strPath = "\\Report\\ECOSYSFormEUR1.rpt";
            string strPathDes = strPathApp + strPath;

            Comis oDs = new Comis();

            ////////////Xử lý danh sách hàng hóa/////////
            DataTable dtDanhMucHangHoa = new DataTable();
            string TieuChi = GetTieuChiFormD(info.Options);
            // Items go through the EUR.1 builder, so the descriptions print without an HS code
            // line or a package line.
            dtDanhMucHangHoa = GetAllListGoodEUR1(info.Items, Convert.ToInt32(info.CheckShowOnCo));
            dtDanhMucHangHoa.TableName = "ECOSYSListGoodsCO";
            oDs.Tables["ECOSYSListGoodsCO"].Merge(dtDanhMucHangHoa);
            ////////Load mẫu mặc định///////
            cryRpt.Load(strPathDes);
            cryRpt.SetDataSource(oDs);
            
            // These are the same header parameters as Form D: declaration place with today's date,
            // exporter, consignee, port of discharge, market, vessel and departure date.
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));
            
            // PortOfLoading.Name and TransportMethod.Name are read without null checks.
            cryRpt.SetParameterValue("PortOfLoading", info.PortOfLoading.Name);
            cryRpt.SetParameterValue("TransportMethod", info.TransportMethod.Name);
            // Remarks is passed exactly as stored, without any option text in front of it.
            cryRpt.SetParameterValue("Remarks", info.Remarks);
            // Unticked defaults for the same seven options as Form D. The loop below overwrites
            // only the options present in info.Options.
            cryRpt.SetParameterValue("ThirdCountryInvoicing", "☐   Third-Country Invoicing");
            cryRpt.SetParameterValue("Exhibition", "☐   Exhibition");
            cryRpt.SetParameterValue("Accumulation", "☐   Accumulation");
            cryRpt.SetParameterValue("Back-to-BackCO", "☐   Back-to-Back CO");
            cryRpt.SetParameterValue("PartialCumulation", "☐   Partial Cumulation");
            cryRpt.SetParameterValue("DeMinimis", "☐   De Minimis");
            cryRpt.SetParameterValue("IssuedRetroactively", "☐   Issued Retroactively");

            // Matching uses the exact, case-sensitive option name, with a separate if for each
            // option.
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (DMTieuChiPhuInput item in info.Options)
                {
                    if (item.Name == "Third-Country Invoicing")
                    {
                        cryRpt.SetParameterValue("ThirdCountryInvoicing", "√   " + item.Name);
                    }
                    if (item.Name == "Exhibition")
                    {
                        cryRpt.SetParameterValue("Exhibition", "√   " + item.Name);
                    }
                    if (item.Name == "Accumulation")
                    {
                        cryRpt.SetParameterValue("Accumulation", "√   " + item.Name);
                    }
                    if (item.Name == "Back-to-Back CO")
                    {
                        cryRpt.SetParameterValue("Back-to-BackCO", "√   " + item.Name);
                    }
                    if (item.Name == "Partial Cumulation")
                    {
                        cryRpt.SetParameterValue("PartialCumulation", "√   " + item.Name);
                    }
                    if (item.Name == "De Minimis")
                    {
                        cryRpt.SetParameterValue("DeMinimis", "√   " + item.Name);
                    }
                    if (item.Name == "Issued Retroactively")
                    {
                        cryRpt.SetParameterValue("IssuedRetroactively", "√   " + item.Name);
                    }
                }
            }

            // The PDF export follows the last parameter change.
            cryRpt.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

            // The caller's document is closed and disposed here, but only on the path where
            // nothing threw.
            cryRpt.Close();
            cryRpt.Dispose();
        }

		/// <summary>
		/// Same as LoadFORMEUR1, except that it loads ECOSYSFormEUR1_1.rpt and also fills NumberCO
		/// from info.CertificateNumber. All other parameters and the checkbox handling are the
		/// same.
		/// </summary>
		public void LoadFORMEUR1_2(CertificateOrigin info, ReportDocument cryRpt, string exportPath)
		{
			string strPathApp = Application.StartupPath;
			string strPath = "\\Report\\ECOSYSFormEUR1_1.rpt";
			string strPathDes = strPathApp + strPath;

			Comis oDs = new Comis();

			////////////Xử lý danh sách hàng hóa/////////
			DataTable dtDanhMucHangHoa = new DataTable();
			string TieuChi = GetTieuChiFormD(info.Options);
			dtDanhMucHangHoa = GetAllListGoodEUR1(info.Items, Convert.ToInt32(info.CheckShowOnCo));
			dtDanhMucHangHoa.TableName = "ECOSYSListGoodsCO";
			oDs.Tables["ECOSYSListGoodsCO"].Merge(dtDanhMucHangHoa);
			////////Load mẫu mặc định///////
			cryRpt.Load(strPathDes);
			cryRpt.SetDataSource(oDs);
            // NumberCO prints the stored certificate number. LoadFormB sets a parameter with the
            // same name to an empty string instead.
            cryRpt.SetParameterValue("NumberCO", info.CertificateNumber);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
			cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
			cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
			cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
			cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
			cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
			cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
			cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
			cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));

			cryRpt.SetParameterValue("PortOfLoading", info.PortOfLoading.Name);
			cryRpt.SetParameterValue("TransportMethod", info.TransportMethod.Name);
			cryRpt.SetParameterValue("Remarks", info.Remarks);
			cryRpt.SetParameterValue("ThirdCountryInvoicing", "☐   Third-Country Invoicing");
			cryRpt.SetParameterValue("Exhibition", "☐   Exhibition");
			cryRpt.SetParameterValue("Accumulation", "☐   Accumulation");
			cryRpt.SetParameterValue("Back-to-BackCO", "☐   Back-to-Back CO");
			cryRpt.SetParameterValue("PartialCumulation", "☐   Partial Cumulation");
			cryRpt.SetParameterValue("DeMinimis", "☐   De Minimis");
			cryRpt.SetParameterValue("IssuedRetroactively", "☐   Issued Retroactively");

			if (info.Options != null && info.Options.Count > 0)
			{
				foreach (DMTieuChiPhuInput item in info.Options)
				{
					if (item.Name == "Third-Country Invoicing")
					{
						cryRpt.SetParameterValue("ThirdCountryInvoicing", "√   " + item.Name);
					}
					if (item.Name == "Exhibition")
					{
						cryRpt.SetParameterValue("Exhibition", "√   " + item.Name);
					}
					if (item.Name == "Accumulation")
					{
						cryRpt.SetParameterValue("Accumulation", "√   " + item.Name);
					}
					if (item.Name == "Back-to-Back CO")
					{
						cryRpt.SetParameterValue("Back-to-BackCO", "√   " + item.Name);
					}
					if (item.Name == "Partial Cumulation")
					{
						cryRpt.SetParameterValue("PartialCumulation", "√   " + item.Name);
					}
					if (item.Name == "De Minimis")
					{
						cryRpt.SetParameterValue("DeMinimis", "√   " + item.Name);
					}
					if (item.Name == "Issued Retroactively")
					{
						cryRpt.SetParameterValue("IssuedRetroactively", "√   " + item.Name);
					}
				}
			}

			cryRpt.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

			cryRpt.Close();
			cryRpt.Dispose();
		}

		/// <summary>
		/// Same steps and parameters as LoadFORMEUR1. Only the template file, ECOSYSFormEUR1UK.rpt,
		/// differs.
		/// </summary>
		public void LoadFORMEUR1UK(CertificateOrigin info, ReportDocument cryRpt, string exportPath)
        {
            string strPathApp = Application.StartupPath;
            string strPath = "\\Report\\ECOSYSFormEUR1UK.rpt";
            string strPathDes = strPathApp + strPath;

            Comis oDs = new Comis();

            ////////////Xử lý danh sách hàng hóa/////////
            DataTable dtDanhMucHangHoa = new DataTable();
            string TieuChi = GetTieuChiFormD(info.Options);
            dtDanhMucHangHoa = GetAllListGoodEUR1(info.Items, Convert.ToInt32(info.CheckShowOnCo));
            dtDanhMucHangHoa.TableName = "ECOSYSListGoodsCO";
            oDs.Tables["ECOSYSListGoodsCO"].Merge(dtDanhMucHangHoa);
            ////////Load mẫu mặc định///////
            cryRpt.Load(strPathDes);
            cryRpt.SetDataSource(oDs);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));
            
            cryRpt.SetParameterValue("PortOfLoading", info.PortOfLoading.Name);
            cryRpt.SetParameterValue("TransportMethod", info.TransportMethod.Name);
            cryRpt.SetParameterValue("Remarks", info.Remarks);
            // The same seven unticked defaults as the other EUR.1 methods, set before the option
            // loop.
            cryRpt.SetParameterValue("ThirdCountryInvoicing", "☐   Third-Country Invoicing");
            cryRpt.SetParameterValue("Exhibition", "☐   Exhibition");
            cryRpt.SetParameterValue("Accumulation", "☐   Accumulation");
            cryRpt.SetParameterValue("Back-to-BackCO", "☐   Back-to-Back CO");
            cryRpt.SetParameterValue("PartialCumulation", "☐   Partial Cumulation");
            cryRpt.SetParameterValue("DeMinimis", "☐   De Minimis");
            cryRpt.SetParameterValue("IssuedRetroactively", "☐   Issued Retroactively");

            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (DMTieuChiPhuInput item in info.Options)
                {
                    if (item.Name == "Third-Country Invoicing")
                    {
                        cryRpt.SetParameterValue("ThirdCountryInvoicing", "√   " + item.Name);
                    }
                    if (item.Name == "Exhibition")
                    {
                        cryRpt.SetParameterValue("Exhibition", "√   " + item.Name);
                    }
                    if (item.Name == "Accumulation")
                    {
                        cryRpt.SetParameterValue("Accumulation", "√   " + item.Name);
                    }
                    if (item.Name == "Back-to-Back CO")
                    {
                        cryRpt.SetParameterValue("Back-to-BackCO", "√   " + item.Name);
                    }
                    if (item.Name == "Partial Cumulation")
                    {
                        cryRpt.SetParameterValue("PartialCumulation", "√   " + item.Name);
                    }
                    if (item.Name == "De Minimis")
                    {
                        cryRpt.SetParameterValue("DeMinimis", "√   " + item.Name);
                    }
                    if (item.Name == "Issued Retroactively")
                    {
                        cryRpt.SetParameterValue("IssuedRetroactively", "√   " + item.Name);
                    }
                }
            }

            cryRpt.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

            cryRpt.Close();
            cryRpt.Dispose();
        }

        #endregion

        #region Form E - China 
        /// <summary>
        /// Builds the Form E goods rows with logic identical to GetAllListGoodD: HS code and
        /// package lines in every description, tieuchi only under the last row, and the stacked
        /// gross weight, quantity and FOB block in QuantityUnitName. LoadFormCPTPP also uses this
        /// builder.
        /// </summary>
        public DataTable GetAllListGoodE(List<DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable dt = new DataTable("ListGoodsCO");
            dt.Columns.Add("Idx", typeof(string));
            dt.Columns.Add("ExportingHSCode", typeof(string));
            dt.Columns.Add("ImportingHSCode", typeof(string));
            dt.Columns.Add("GoodsDescription", typeof(string));
            dt.Columns.Add("Quantity", typeof(string));
            dt.Columns.Add("QuantityUnitName", typeof(string));
            dt.Columns.Add("GrossWeight", typeof(string));
            dt.Columns.Add("GrossWeightUnitName", typeof(string));
            dt.Columns.Add("PackageQuantity", typeof(string));
            dt.Columns.Add("PackageQuantityUnitName", typeof(string));
            dt.Columns.Add("FOBValue", typeof(string));
            dt.Columns.Add("CurrencyCode", typeof(string));
            dt.Columns.Add("OriginCriterion", typeof(string));
            dt.Columns.Add("MarkAndNumberOnPackage", typeof(string));
            dt.Columns.Add("InvoiceNumber", typeof(string));
            dt.Columns.Add("InvoiceDate", typeof(string));
            dt.Columns.Add("CountryOfOrigin", typeof(string));
            int Idx = 0;

            foreach (DanhMucHangHoaInput item in list)
            {
                Idx++;
                DataRow dr = dt.NewRow();
                dr["Idx"] = Idx.ToString();
                dr["ExportingHSCode"] = item.ExportingHSCode;
                dr["ImportingHSCode"] = item.ImportingHSCode;
                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                // Only the last row carries the text passed in as tieuchi, which for Form E is the
                // TCI line followed by the remarks.
                if (Idx == list.Count)
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dr["OriginCriterion"] = item.OriginCriterion;
                dr["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dr["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0)
                {
                    dr["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dr["GrossWeight"] = string.Empty;
                }
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    dr["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else dr["PackageQuantityUnitName"] = string.Empty;

                if (checkShowOnCo == 1)
                {
                    dr["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dr["InvoiceNumber"] = item.InvoiceNumber;
                dr["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dr["GrossWeight"].ToString().Trim()))
                {
                    strNW = dr["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dr["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dr["FOBValue"].ToString() + "\r\n";
                }
                dr["QuantityUnitName"] = strNW;
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Gives the same result as GetTieuChiFormD. It returns "TCI: " followed by TextOption1,
        /// TextOption2 and the market name matched on TextOption3, taken from the last item named
        /// exactly "Third-Country Invoicing". Otherwise it returns an empty string.
        /// </summary>
        string GetTieuChiFormE(List<DMTieuChiPhuInput> list)
        {
            List<DMThiTruongChung> lstThiTruong = FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0) return string.Empty;
            string tieuchi = string.Empty;
            foreach (DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Third-Country Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (DMThiTruongChung t in lstThiTruong)
                    {
                        if (t.Id.ToString() == item.TextOption3)
                        {
                            nuocIn = t.Name;
                        }
                    }
                    tieuchi = "TCI: " + item.TextOption1 + ", " + item.TextOption2 + ", " + nuocIn;
                }                                
            }
            return tieuchi;
        }
        /// <summary>
        /// Renders ECOSYSFormE.rpt. It sets the common header parameters plus TransportMethod, and
        /// four checkbox parameters: ThirdPartyInvoicing, Exhibition, MovementCertificate and
        /// IssuedRetroactively. info.TransportMethod must be non-null. There is no catch block, so
        /// failures reach the caller and skip the close and dispose steps.
        /// </summary>
        public void LoadFormE(CertificateOrigin info, ReportDocument cryRpt, string exportPath)
        {
            string strPathApp = Application.StartupPath;
            string strPath = "\\Report\\ECOSYSFormE.rpt";
            string strPathDes = strPathApp + strPath;

            Comis oDs = new Comis();

            ////////////Xử lý danh sách hàng hóa/////////
            DataTable dtDanhMucHangHoa = new DataTable();
            // The TCI line comes first, then a line break, then the remarks. With no TCI option
            // the text begins with the line break.
            string TieuChi = GetTieuChiFormE(info.Options) + "\r\n" + info.Remarks;
            dtDanhMucHangHoa = GetAllListGoodE(info.Items, Convert.ToInt32(info.CheckShowOnCo), TieuChi);
            dtDanhMucHangHoa.TableName = "ECOSYSListGoodsCO";
            oDs.Tables["ECOSYSListGoodsCO"].Merge(dtDanhMucHangHoa);
            ////////Load mẫu mặc định///////
            cryRpt.Load(strPathDes);
            cryRpt.SetDataSource(oDs);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));
            // The unticked label reads "Third Party Invoicing", but the option that ticks it is
            // named "Third-Country Invoicing", so the ticked text reads "√   Third-Country
            // Invoicing".
            cryRpt.SetParameterValue("ThirdPartyInvoicing", "☐   Third Party Invoicing");
            cryRpt.SetParameterValue("Exhibition", "☐   Exhibition");
            cryRpt.SetParameterValue("MovementCertificate", "☐   Movement Certificate");
            cryRpt.SetParameterValue("IssuedRetroactively", "☐   Issued Retroactively");
            // TransportMethod is a plain text parameter set before the loop. The loop does not
            // touch it.
            cryRpt.SetParameterValue("TransportMethod", info.TransportMethod.Name);
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (DMTieuChiPhuInput item in info.Options)
                {
                    if (item.Name == "Third-Country Invoicing")
                    {
                        cryRpt.SetParameterValue("ThirdPartyInvoicing", "√   " + item.Name);
                    }
                    if (item.Name == "Exhibition")
                    {
                        cryRpt.SetParameterValue("Exhibition", "√   " + item.Name);
                    }
                    // "Movement Certificate" is matched only on this form. The Form D option names
                    // Accumulation, Partial Cumulation and De Minimis tick nothing here.
                    if (item.Name == "Movement Certificate")
                    {
                        cryRpt.SetParameterValue("MovementCertificate", "√   " + item.Name);
                    }                    
                    if (item.Name == "Issued Retroactively")
                    {
                        cryRpt.SetParameterValue("IssuedRetroactively", "√   " + item.Name);
                    }
                }
            }

            cryRpt.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

            cryRpt.Close();
            cryRpt.Dispose();
        }
        #endregion

        #region CPTPP        
        /// <summary>
        /// Builds rows exactly as GetAllListGoodE does, line for line. LoadFormCPTPP calls
        /// GetAllListGoodE, so its output follows that method.
        /// </summary>
        public DataTable GetAllListGoodCPTPP(List<DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable dt = new DataTable("ListGoodsCO");
            dt.Columns.Add("Idx", typeof(string));
            dt.Columns.Add("ExportingHSCode", typeof(string));
            dt.Columns.Add("ImportingHSCode", typeof(string));
            dt.Columns.Add("GoodsDescription", typeof(string));
            dt.Columns.Add("Quantity", typeof(string));
            dt.Columns.Add("QuantityUnitName", typeof(string));
            dt.Columns.Add("GrossWeight", typeof(string));
            dt.Columns.Add("GrossWeightUnitName", typeof(string));
            dt.Columns.Add("PackageQuantity", typeof(string));
            dt.Columns.Add("PackageQuantityUnitName", typeof(string));
            dt.Columns.Add("FOBValue", typeof(string));
            dt.Columns.Add("CurrencyCode", typeof(string));
            dt.Columns.Add("OriginCriterion", typeof(string));
            dt.Columns.Add("MarkAndNumberOnPackage", typeof(string));
            dt.Columns.Add("InvoiceNumber", typeof(string));
            dt.Columns.Add("InvoiceDate", typeof(string));
            dt.Columns.Add("CountryOfOrigin", typeof(string));
            int Idx = 0;

            foreach (DanhMucHangHoaInput item in list)
            {
                Idx++;
                DataRow dr = dt.NewRow();
                dr["Idx"] = Idx.ToString();
                dr["ExportingHSCode"] = item.ExportingHSCode;
                dr["ImportingHSCode"] = item.ImportingHSCode;
                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                if (Idx == list.Count)
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dr["OriginCriterion"] = item.OriginCriterion;
                dr["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dr["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0)
                {
                    dr["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dr["GrossWeight"] = string.Empty;
                }
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    dr["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else dr["PackageQuantityUnitName"] = string.Empty;

                if (checkShowOnCo == 1)
                {
                    dr["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dr["InvoiceNumber"] = item.InvoiceNumber;
                dr["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dr["GrossWeight"].ToString().Trim()))
                {
                    strNW = dr["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dr["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dr["FOBValue"].ToString() + "\r\n";
                }
                dr["QuantityUnitName"] = strNW;
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Looks for an item named exactly "Non-Party Invoicing" and returns "NON - PARTY
        /// INVOICING: " followed by TextOption1, TextOption2 and the matched market name, or an
        /// empty string. For example, "X", "Y" and market "Z" give "NON - PARTY INVOICING: X, Y,
        /// Z".
        /// </summary>
        string GetTieuChiFormCPTPP(List<DMTieuChiPhuInput> list)
        {
            List<DMThiTruongChung> lstThiTruong = FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0) return string.Empty;
            string tieuchi = string.Empty;
            foreach (DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Non-Party Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (DMThiTruongChung t in lstThiTruong)
                    {
                        if (t.Id.ToString() == item.TextOption3)
                        {
                            nuocIn = t.Name;
                        }
                    }
                    tieuchi = "NON - PARTY INVOICING: " + item.TextOption1 + ", " + item.TextOption2 + ", " + nuocIn;
                }
            }
            return tieuchi;
        }
        /// <summary>
        /// Renders ECOSYSFormCPTPP.rpt with the common header parameters plus ManufacturerName and
        /// ManufacturerAddress, so info.Manufacturer must be non-null. It sets two checkbox
        /// parameters: ThirdPartyInvoicing, which the "Non-Party Invoicing" option ticks, and
        /// CertifiedTrueCopy.
        /// </summary>
        public void LoadFormCPTPP(CertificateOrigin info, ReportDocument cryRpt, string exportPath)
        {
            string strPathApp = Application.StartupPath;
            string strPath = "\\Report\\ECOSYSFormCPTPP.rpt";
            string strPathDes = strPathApp + strPath;

            Comis oDs = new Comis();

            ////////////Xử lý danh sách hàng hóa/////////
            DataTable dtDanhMucHangHoa = new DataTable();
            // The non-party line comes first, then a line break and the remarks. Both end up under
            // the last goods row.
            string TieuChi = GetTieuChiFormCPTPP(info.Options) + "\r\n" + info.Remarks;
            // The rows are built with GetAllListGoodE, which produces the same rows as
            // GetAllListGoodCPTPP.
            dtDanhMucHangHoa = GetAllListGoodE(info.Items, Convert.ToInt32(info.CheckShowOnCo), TieuChi);
            dtDanhMucHangHoa.TableName = "ECOSYSListGoodsCO";
            oDs.Tables["ECOSYSListGoodsCO"].Merge(dtDanhMucHangHoa);
            ////////Load mẫu mặc định///////
            cryRpt.Load(strPathDes);
            cryRpt.SetDataSource(oDs);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            // The manufacturer's two address lines are joined with one space, like the exporter
            // and consignee addresses.
            cryRpt.SetParameterValue("ManufacturerName", info.Manufacturer.ManufacturerName);
            cryRpt.SetParameterValue("ManufacturerAddress", info.Manufacturer.AddressLine1 + " " + info.Manufacturer.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));
            
            // The unticked labels are set first, and the loop then overwrites one or both.
            cryRpt.SetParameterValue("ThirdPartyInvoicing", "☐   Third Party Invoicing");            
            cryRpt.SetParameterValue("CertifiedTrueCopy", "☐   Certified True Copy");
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (DMTieuChiPhuInput item in info.Options)
                {
                    if (item.Name == "Non-Party Invoicing")
                    {
                        // The tick shows the option name "Non-Party Invoicing", while the unticked
                        // label says "Third Party Invoicing".
                        cryRpt.SetParameterValue("ThirdPartyInvoicing", "√   " + item.Name);
                    }
                    if (item.Name == "Certified True Copy")
                    {
                        cryRpt.SetParameterValue("CertifiedTrueCopy", "√   " + item.Name);
                    }
                }
            }

            cryRpt.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

            cryRpt.Close();
            cryRpt.Dispose();
        }
        #endregion

        #region AANZ        
        /// <summary>
        /// Builds the AANZ goods rows with the same logic as the Form D builder, including the HS
        /// code and package lines and tieuchi under the last row.
        /// </summary>
        public DataTable GetAllListGoodAANZ(List<DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable dt = new DataTable("ListGoodsCO");
            dt.Columns.Add("Idx", typeof(string));
            dt.Columns.Add("ExportingHSCode", typeof(string));
            dt.Columns.Add("ImportingHSCode", typeof(string));
            dt.Columns.Add("GoodsDescription", typeof(string));
            dt.Columns.Add("Quantity", typeof(string));
            dt.Columns.Add("QuantityUnitName", typeof(string));
            dt.Columns.Add("GrossWeight", typeof(string));
            dt.Columns.Add("GrossWeightUnitName", typeof(string));
            dt.Columns.Add("PackageQuantity", typeof(string));
            dt.Columns.Add("PackageQuantityUnitName", typeof(string));
            dt.Columns.Add("FOBValue", typeof(string));
            dt.Columns.Add("CurrencyCode", typeof(string));
            dt.Columns.Add("OriginCriterion", typeof(string));
            dt.Columns.Add("MarkAndNumberOnPackage", typeof(string));
            dt.Columns.Add("InvoiceNumber", typeof(string));
            dt.Columns.Add("InvoiceDate", typeof(string));
            dt.Columns.Add("CountryOfOrigin", typeof(string));
            int Idx = 0;

            foreach (DanhMucHangHoaInput item in list)
            {
                Idx++;
                DataRow dr = dt.NewRow();
                dr["Idx"] = Idx.ToString();
                dr["ExportingHSCode"] = item.ExportingHSCode;
                dr["ImportingHSCode"] = item.ImportingHSCode;
                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                if (Idx == list.Count)
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dr["OriginCriterion"] = item.OriginCriterion;
                dr["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dr["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0)
                {
                    dr["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dr["GrossWeight"] = string.Empty;
                }
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    dr["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else dr["PackageQuantityUnitName"] = string.Empty;

                if (checkShowOnCo == 1)
                {
                    dr["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dr["InvoiceNumber"] = item.InvoiceNumber;
                dr["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dr["GrossWeight"].ToString().Trim()))
                {
                    strNW = dr["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dr["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dr["FOBValue"].ToString() + "\r\n";
                }
                dr["QuantityUnitName"] = strNW;
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Always returns an empty string, whatever the list holds. For AANZ, the appended text is
        /// therefore only a line break followed by info.Remarks.
        /// </summary>
        string GetTieuChiFormAANZ(List<DMTieuChiPhuInput> list)
        {
            return string.Empty;
        }
        /// <summary>
        /// Renders ECOSYSFormAANZ.rpt with the common header parameters, TransportMethod, and five
        /// checkbox parameters, one of them driven by an option named "Subject of third-party
        /// invoice". info.TransportMethod must be non-null.
        /// </summary>
        public void LoadFormAANZ(CertificateOrigin info, ReportDocument cryRpt, string exportPath)
        {
            string strPathApp = Application.StartupPath;
            string strPath = "\\Report\\ECOSYSFormAANZ.rpt";
            string strPathDes = strPathApp + strPath;

            Comis oDs = new Comis();

            ////////////Xử lý danh sách hàng hóa/////////
            DataTable dtDanhMucHangHoa = new DataTable();
            string TieuChi = GetTieuChiFormAANZ(info.Options) + "\r\n" + info.Remarks;
            dtDanhMucHangHoa = GetAllListGoodAANZ(info.Items, Convert.ToInt32(info.CheckShowOnCo), TieuChi);
            dtDanhMucHangHoa.TableName = "ECOSYSListGoodsCO";
            oDs.Tables["ECOSYSListGoodsCO"].Merge(dtDanhMucHangHoa);
            ////////Load mẫu mặc định///////
            cryRpt.Load(strPathDes);
            cryRpt.SetDataSource(oDs);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));

            // The parameter name "Subjectofthird-partyinvoice" drops the spaces but keeps the
            // hyphen, and must match the template's parameter name exactly.
            cryRpt.SetParameterValue("Subjectofthird-partyinvoice", "☐   Subject of third-party invoice");
            cryRpt.SetParameterValue("Accumulation", "☐   Accumulation");
            cryRpt.SetParameterValue("Back-to-BackCO", "☐   Back-to-Back CO");
            cryRpt.SetParameterValue("DeMinimis", "☐   De Minimis");
            cryRpt.SetParameterValue("IssuedRetroactively", "☐   Issued Retroactively");
            cryRpt.SetParameterValue("TransportMethod", info.TransportMethod.Name);
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (DMTieuChiPhuInput item in info.Options)
                {
                    if (item.Name == "Subject of third-party invoice")
                    {
                        cryRpt.SetParameterValue("Subjectofthird-partyinvoice", "√   " + item.Name);
                    }                    
                    if (item.Name == "Accumulation")
                    {
                        cryRpt.SetParameterValue("Accumulation", "√   " + item.Name);
                    }
                    if (item.Name == "Back-to-Back CO")
                    {
                        cryRpt.SetParameterValue("Back-to-BackCO", "√   " + item.Name);
                    }                   
                    if (item.Name == "De Minimis")
                    {
                        cryRpt.SetParameterValue("DeMinimis", "√   " + item.Name);
                    }
                    if (item.Name == "Issued Retroactively")
                    {
                        cryRpt.SetParameterValue("IssuedRetroactively", "√   " + item.Name);
                    }
                }
            }

            cryRpt.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

            cryRpt.Close();
            cryRpt.Dispose();
        }
        #endregion

        #region AK        
        /// <summary>
        /// Builds the AK goods rows like the Form D builder. The only difference is that
        /// InvoiceDate is filled after the stacked block.
        /// </summary>
        public DataTable GetAllListGoodAK(List<DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable dt = new DataTable("ListGoodsCO");
            dt.Columns.Add("Idx", typeof(string));
            dt.Columns.Add("ExportingHSCode", typeof(string));
            dt.Columns.Add("ImportingHSCode", typeof(string));
            dt.Columns.Add("GoodsDescription", typeof(string));
            dt.Columns.Add("Quantity", typeof(string));
            dt.Columns.Add("QuantityUnitName", typeof(string));
            dt.Columns.Add("GrossWeight", typeof(string));
            dt.Columns.Add("GrossWeightUnitName", typeof(string));
            dt.Columns.Add("PackageQuantity", typeof(string));
            dt.Columns.Add("PackageQuantityUnitName", typeof(string));
            dt.Columns.Add("FOBValue", typeof(string));
            dt.Columns.Add("CurrencyCode", typeof(string));
            dt.Columns.Add("OriginCriterion", typeof(string));
            dt.Columns.Add("MarkAndNumberOnPackage", typeof(string));
            dt.Columns.Add("InvoiceNumber", typeof(string));
            dt.Columns.Add("InvoiceDate", typeof(string));
            dt.Columns.Add("CountryOfOrigin", typeof(string));
            int Idx = 0;

            foreach (DanhMucHangHoaInput item in list)
            {
                Idx++;
                DataRow dr = dt.NewRow();
                dr["Idx"] = Idx.ToString();
                dr["ExportingHSCode"] = item.ExportingHSCode;
                dr["ImportingHSCode"] = item.ImportingHSCode;

                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                if (Idx == list.Count)
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dr["OriginCriterion"] = item.OriginCriterion;
                dr["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dr["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0)
                {
                    dr["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dr["GrossWeight"] = string.Empty;
                }
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    dr["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else dr["PackageQuantityUnitName"] = string.Empty;

                if (checkShowOnCo == 1)
                {
                    dr["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dr["InvoiceNumber"] = item.InvoiceNumber;
                string strNW = "";
                if (!string.IsNullOrEmpty(dr["GrossWeight"].ToString().Trim()))
                {
                    strNW = dr["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dr["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dr["FOBValue"].ToString() + "\r\n";
                }
                dr["QuantityUnitName"] = strNW;
                // InvoiceDate can be set this late because the stacked block reads only the gross
                // weight, quantity and FOB cells, so the result is the same as in the other
                // builders.
                dr["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Returns the same TCI line as GetTieuChiFormD, taken from the last item named exactly
        /// "Third-Country Invoicing".
        /// </summary>
        string GetTieuChiFormAK(List<DMTieuChiPhuInput> list)
        {
            List<DMThiTruongChung> lstThiTruong = FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0) return string.Empty;
            string tieuchi = string.Empty;
            foreach (DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Third-Country Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (DMThiTruongChung t in lstThiTruong)
                    {
                        if (t.Id.ToString() == item.TextOption3)
                        {
                            nuocIn = t.Name;
                        }
                    }
                    tieuchi = "TCI: " + item.TextOption1 + ", " + item.TextOption2 + ", " + nuocIn;
                }
            }
            return tieuchi;
        }
        /// <summary>
        /// Renders ECOSYSFormAK.rpt with the common header parameters and three "☐" checkbox
        /// parameters. IssuedRetroactively is handled differently. It is blank by default and, when
        /// the option is present, holds the bare option name with no box mark.
        /// </summary>
        public void LoadFormAK(CertificateOrigin info, ReportDocument cryRpt, string exportPath)
        {
            string strPathApp = Application.StartupPath;
            string strPath = "\\Report\\ECOSYSFormAK.rpt";
            string strPathDes = strPathApp + strPath;

            Comis oDs = new Comis();

            ////////////Xử lý danh sách hàng hóa/////////
            DataTable dtDanhMucHangHoa = new DataTable();
            string TieuChi = GetTieuChiFormAK(info.Options) + "\r\n" + info.Remarks;
            dtDanhMucHangHoa = GetAllListGoodAK(info.Items, Convert.ToInt32(info.CheckShowOnCo), TieuChi);
            dtDanhMucHangHoa.TableName = "ECOSYSListGoodsCO";
            oDs.Tables["ECOSYSListGoodsCO"].Merge(dtDanhMucHangHoa);
            ////////Load mẫu mặc định///////
            cryRpt.Load(strPathDes);
            cryRpt.SetDataSource(oDs);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));

            cryRpt.SetParameterValue("ThirdCountryInvoicing", "☐   Third-Country Invoicing");
            cryRpt.SetParameterValue("Exhibition", "☐   Exhibition");
            cryRpt.SetParameterValue("Back-to-BackCO", "☐   Back-to-Back CO");
            // Starts as an empty string, so the template prints nothing in that place unless the
            // option is chosen.
            cryRpt.SetParameterValue("IssuedRetroactively", "");
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (DMTieuChiPhuInput item in info.Options)
                {
                    if (item.Name == "Third-Country Invoicing")
                    {
                        cryRpt.SetParameterValue("ThirdCountryInvoicing", "√   " + item.Name);
                    }
                    if (item.Name == "Exhibition")
                    {
                        cryRpt.SetParameterValue("Exhibition", "√   " + item.Name);
                    }                    
                    if (item.Name == "Back-to-Back CO")
                    {
                        cryRpt.SetParameterValue("Back-to-BackCO", "√   " + item.Name);
                    }
                    if (item.Name == "Issued Retroactively")
                    {
                        // Only the plain option name "Issued Retroactively" is printed, without
                        // the "√" mark the other parameters on this form use.
                        cryRpt.SetParameterValue("IssuedRetroactively", item.Name ?? "");
                    }
                }
            }

            cryRpt.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

            cryRpt.Close();
            cryRpt.Dispose();
        }
        #endregion

        #region VK
        /// <summary>
        /// Set by GetTieuChiFormVK to the non-party invoicing details without a prefix, and read by
        /// LoadFormVK when it builds the Remarks parameter. It keeps its value between calls on the
        /// same instance until another "Non-Party Invoicing" item overwrites it.
        /// </summary>
        string tieuchiVK = "";
        /// <summary>
        /// Uses the same row logic as the Form D builder. LoadFormVK passes an empty tieuchi, so
        /// the last description ends with a bare line break, and the VK option text goes into
        /// Remarks instead.
        /// </summary>
        public DataTable GetAllListGoodVK(List<DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable dt = new DataTable("ListGoodsCO");
            dt.Columns.Add("Idx", typeof(string));
            dt.Columns.Add("ExportingHSCode", typeof(string));
            dt.Columns.Add("ImportingHSCode", typeof(string));
            dt.Columns.Add("GoodsDescription", typeof(string));
            dt.Columns.Add("Quantity", typeof(string));
            dt.Columns.Add("QuantityUnitName", typeof(string));
            dt.Columns.Add("GrossWeight", typeof(string));
            dt.Columns.Add("GrossWeightUnitName", typeof(string));
            dt.Columns.Add("PackageQuantity", typeof(string));
            dt.Columns.Add("PackageQuantityUnitName", typeof(string));
            dt.Columns.Add("FOBValue", typeof(string));
            dt.Columns.Add("CurrencyCode", typeof(string));
            dt.Columns.Add("OriginCriterion", typeof(string));
            dt.Columns.Add("MarkAndNumberOnPackage", typeof(string));
            dt.Columns.Add("InvoiceNumber", typeof(string));
            dt.Columns.Add("InvoiceDate", typeof(string));
            dt.Columns.Add("CountryOfOrigin", typeof(string));

            int Idx = 0;

            foreach (DanhMucHangHoaInput item in list)
            {
                Idx++;
                DataRow dr = dt.NewRow();
                dr["Idx"] = Idx.ToString();
                dr["ExportingHSCode"] = item.ExportingHSCode;                
                dr["ImportingHSCode"] = item.ImportingHSCode;
                
                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                if (Idx == list.Count)
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dr["OriginCriterion"] = item.OriginCriterion;
                dr["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dr["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0)
                {
                    dr["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dr["GrossWeight"] = string.Empty;
                }
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    dr["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else dr["PackageQuantityUnitName"] = string.Empty;

                if (checkShowOnCo == 1)
                {
                    dr["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dr["InvoiceNumber"] = item.InvoiceNumber;
                dr["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dr["GrossWeight"].ToString().Trim()))
                {
                    strNW = dr["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dr["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dr["FOBValue"].ToString() + "\r\n";
                }
                dr["QuantityUnitName"] = strNW;
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Besides returning a "TCI: " line for the last item named exactly "Non-Party Invoicing",
        /// this sets tieuchiVK to the same details without the prefix. For example, "X", "Y" and
        /// market "Z" give the return value "TCI: X, Y, Z" and tieuchiVK "X, Y, Z". With a null or
        /// empty list it returns before touching the field.
        /// </summary>
        string GetTieuChiFormVK(List<DMTieuChiPhuInput> list)
        {
            List<DMThiTruongChung> lstThiTruong = FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0) return string.Empty;
            string tieuchi = string.Empty;
            foreach (DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Non-Party Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (DMThiTruongChung t in lstThiTruong)
                    {
                        if (t.Id.ToString() == item.TextOption3)
                        {
                            nuocIn = t.Name;
                        }
                    }
                    // The field copy is what reaches the printed form. LoadFormVK reads the field,
                    // not the returned string.
                    tieuchiVK = item.TextOption1 + ", " + item.TextOption2 + ", " + nuocIn;
                    tieuchi = "TCI: " + item.TextOption1 + ", " + item.TextOption2 + ", " + nuocIn;
                }
            }
            return tieuchi;
        }
        /// <summary>
        /// Renders ECOSYSFormVK.rpt. It sets no checkbox parameters. Instead, the chosen options
        /// are written into the Remarks parameter as upper-cased text after info.Remarks.
        /// GetTieuChiFormVK must run before the remarks loop so that tieuchiVK holds this
        /// certificate's details.
        /// </summary>
        public void LoadFormVK(CertificateOrigin info, ReportDocument cryRpt, string exportPath)
        {
            string strPathApp = Application.StartupPath;
            string strPath = "\\Report\\ECOSYSFormVK.rpt";
            string strPathDes = strPathApp + strPath;

            Comis oDs = new Comis();

            ////////////Xử lý danh sách hàng hóa/////////
            DataTable dtDanhMucHangHoa = new DataTable();
            // Called before the loop below so that tieuchiVK is current. Whenever Options holds a
            // "Non-Party Invoicing" item, both this call and the loop see it, so the field the
            // loop reads always comes from this certificate.
            string TieuChi = GetTieuChiFormVK(info.Options);
            // An empty string is passed as tieuchi, so no option or remark text is appended to the
            // goods rows.
            dtDanhMucHangHoa = GetAllListGoodVK(info.Items, Convert.ToInt32(info.CheckShowOnCo), "");
            dtDanhMucHangHoa.TableName = "ECOSYSListGoodsCO";
            oDs.Tables["ECOSYSListGoodsCO"].Merge(dtDanhMucHangHoa);
            ////////Load mẫu mặc định///////
            cryRpt.Load(strPathDes);
            cryRpt.SetDataSource(oDs);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));

            // ishValue stays empty when there are no options. Otherwise it starts with a line
            // break even if no option below matches, and Remarks then ends with "\r\n".
            string ishValue = "";
            if (info.Options != null && info.Options.Count > 0)
            {
                ishValue = "\r\n";
                // Option text is appended in list order. For example, Remarks "R" with the options
                // "Issued Retroactively" then "Non-Party Invoicing", and tieuchiVK "x, y, z", give
                // "R\r\nISSUED RETROACTIVELY. NON-PARTY INVOICING: X, Y, Z".
                foreach (DMTieuChiPhuInput item in info.Options)
                {
                    if (item.Name == "Issued Retroactively")
                    {
                        ishValue = ishValue + item.Name.ToUpper() + ". ";
                    }
                    if (item.Name == "Non-Party Invoicing")
                    {
                        ishValue = ishValue + item.Name.ToUpper()+": "+tieuchiVK.ToUpper();
                    }
                }
            }
            // On this form, the combined text is the only place where the chosen options appear.
            cryRpt.SetParameterValue("Remarks", info.Remarks+ishValue);

            cryRpt.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

            cryRpt.Close();
            cryRpt.Dispose();
        }
        #endregion

        #region AJ        
        /// <summary>
        /// Builds the AJ goods rows with the same logic as the Form D builder, so the TCI line and
        /// remarks land under the last description.
        /// </summary>
        public DataTable GetAllListGoodAJ(List<DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable dt = new DataTable("ListGoodsCO");
            dt.Columns.Add("Idx", typeof(string));
            dt.Columns.Add("ExportingHSCode", typeof(string));
            dt.Columns.Add("ImportingHSCode", typeof(string));
            dt.Columns.Add("GoodsDescription", typeof(string));
            dt.Columns.Add("Quantity", typeof(string));
            dt.Columns.Add("QuantityUnitName", typeof(string));
            dt.Columns.Add("GrossWeight", typeof(string));
            dt.Columns.Add("GrossWeightUnitName", typeof(string));
            dt.Columns.Add("PackageQuantity", typeof(string));
            dt.Columns.Add("PackageQuantityUnitName", typeof(string));
            dt.Columns.Add("FOBValue", typeof(string));
            dt.Columns.Add("CurrencyCode", typeof(string));
            dt.Columns.Add("OriginCriterion", typeof(string));
            dt.Columns.Add("MarkAndNumberOnPackage", typeof(string));
            dt.Columns.Add("InvoiceNumber", typeof(string));
            dt.Columns.Add("InvoiceDate", typeof(string));
            dt.Columns.Add("CountryOfOrigin", typeof(string));
            int Idx = 0;

            foreach (DanhMucHangHoaInput item in list)
            {
                Idx++;
                DataRow dr = dt.NewRow();
                dr["Idx"] = Idx.ToString();
                dr["ExportingHSCode"] = item.ExportingHSCode;
                dr["ImportingHSCode"] = item.ImportingHSCode;

                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                if (Idx == list.Count)
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dr["OriginCriterion"] = item.OriginCriterion;
                dr["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dr["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0)
                {
                    dr["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dr["GrossWeight"] = string.Empty;
                }
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    dr["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else dr["PackageQuantityUnitName"] = string.Empty;

                if (checkShowOnCo == 1)
                {
                    dr["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dr["InvoiceNumber"] = item.InvoiceNumber;                
                dr["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dr["GrossWeight"].ToString().Trim()))
                {
                    strNW = dr["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dr["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dr["FOBValue"].ToString() + "\r\n";
                }
                dr["QuantityUnitName"] = strNW;
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Returns the same TCI line as GetTieuChiFormD, from the last item named exactly
        /// "Third-Country Invoicing".
        /// </summary>
        string GetTieuChiFormAJ(List<DMTieuChiPhuInput> list)
        {
            List<DMThiTruongChung> lstThiTruong = FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0) return string.Empty;
            string tieuchi = string.Empty;
            foreach (DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Third-Country Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (DMThiTruongChung t in lstThiTruong)
                    {
                        if (t.Id.ToString() == item.TextOption3)
                        {
                            nuocIn = t.Name;
                        }
                    }
                    tieuchi = "TCI: " + item.TextOption1 + ", " + item.TextOption2 + ", " + nuocIn;
                }
            }
            return tieuchi;
        }
        /// <summary>
        /// Renders ECOSYSFormAJ.rpt with the common header parameters, TransportMethod, and three
        /// checkbox parameters for Third-Country Invoicing, Back-to-Back CO and Issued
        /// Retroactively. The TCI line and remarks go under the last goods row.
        /// </summary>
        public void LoadFormAJ(CertificateOrigin info, ReportDocument cryRpt, string exportPath)
        {
            string strPathApp = Application.StartupPath;
            string strPath = "\\Report\\ECOSYSFormAJ.rpt";
            string strPathDes = strPathApp + strPath;

            Comis oDs = new Comis();

            ////////////Xử lý danh sách hàng hóa/////////
            DataTable dtDanhMucHangHoa = new DataTable();
            string TieuChi = GetTieuChiFormAJ(info.Options) + "\r\n" + info.Remarks;
            dtDanhMucHangHoa = GetAllListGoodAJ(info.Items, Convert.ToInt32(info.CheckShowOnCo), TieuChi);
            dtDanhMucHangHoa.TableName = "ECOSYSListGoodsCO";
            oDs.Tables["ECOSYSListGoodsCO"].Merge(dtDanhMucHangHoa);
            ////////Load mẫu mặc định///////
            cryRpt.Load(strPathDes);
            cryRpt.SetDataSource(oDs);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));

            // Only three defaults are set. Exhibition, Accumulation and the other Form D options
            // have no parameter on this form, so those options tick nothing.
            cryRpt.SetParameterValue("ThirdCountryInvoicing", "☐   Third-Country Invoicing");
            cryRpt.SetParameterValue("Back-to-BackCO", "☐   Back-to-Back CO");
            cryRpt.SetParameterValue("IssuedRetroactively", "☐   Issued Retroactively");
            cryRpt.SetParameterValue("TransportMethod", info.TransportMethod.Name);
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (DMTieuChiPhuInput item in info.Options)
                {
                    if (item.Name == "Third-Country Invoicing")
                    {
                        cryRpt.SetParameterValue("ThirdCountryInvoicing", "√   " + item.Name);
                    }                   
                    if (item.Name == "Back-to-Back CO")
                    {
                        cryRpt.SetParameterValue("Back-to-BackCO", "√   " + item.Name);
                    }
                    if (item.Name == "Issued Retroactively")
                    {
                        cryRpt.SetParameterValue("IssuedRetroactively", "√   " + item.Name);
                    }
                }
            }

            cryRpt.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

            cryRpt.Close();
            cryRpt.Dispose();
        }
        #endregion

        #region VJ        
        /// <summary>
        /// Builds the VJ goods rows. The description is copied unchanged, with no HS code line or
        /// package line, and nothing is appended to the last row. Gross weight, quantity and FOB
        /// are stacked into QuantityUnitName as in the other builders.
        /// </summary>
        public DataTable GetAllListGoodVJ(List<DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable dt = new DataTable("ListGoodsCO");
            dt.Columns.Add("Idx", typeof(string));
            dt.Columns.Add("ExportingHSCode", typeof(string));
            dt.Columns.Add("ImportingHSCode", typeof(string));
            dt.Columns.Add("GoodsDescription", typeof(string));
            dt.Columns.Add("Quantity", typeof(string));
            dt.Columns.Add("QuantityUnitName", typeof(string));
            dt.Columns.Add("GrossWeight", typeof(string));
            dt.Columns.Add("GrossWeightUnitName", typeof(string));
            dt.Columns.Add("PackageQuantity", typeof(string));
            dt.Columns.Add("PackageQuantityUnitName", typeof(string));
            dt.Columns.Add("FOBValue", typeof(string));
            dt.Columns.Add("CurrencyCode", typeof(string));
            dt.Columns.Add("OriginCriterion", typeof(string));
            dt.Columns.Add("MarkAndNumberOnPackage", typeof(string));
            dt.Columns.Add("InvoiceNumber", typeof(string));
            dt.Columns.Add("InvoiceDate", typeof(string));
            dt.Columns.Add("CountryOfOrigin", typeof(string));
            int Idx = 0;

            foreach (DanhMucHangHoaInput item in list)
            {
                Idx++;
                DataRow dr = dt.NewRow();
                dr["Idx"] = Idx.ToString();
                dr["ExportingHSCode"] = item.ExportingHSCode;
                dr["ImportingHSCode"] = item.ImportingHSCode;
                dr["GoodsDescription"] = item.GoodsDescription;
                dr["OriginCriterion"] = item.OriginCriterion;
                dr["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dr["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0)
                {
                    dr["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dr["GrossWeight"] = string.Empty;
                }
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    dr["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else dr["PackageQuantityUnitName"] = string.Empty;

                if (checkShowOnCo == 1)
                {
                    dr["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dr["InvoiceNumber"] = item.InvoiceNumber;
                dr["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dr["GrossWeight"].ToString().Trim()))
                {
                    strNW = dr["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dr["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dr["FOBValue"].ToString() + "\r\n";
                }
                dr["QuantityUnitName"] = strNW;
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        string GetTieuChiFormVJ(List<DMTieuChiPhuInput> list)
        {
            return string.Empty;
        }
        /// <summary>
        /// Renders ECOSYSFormVJ.rpt. Like VK, it has no checkbox parameters. Only the "Issued
        /// Retroactively" option is written, upper-cased, after info.Remarks in the Remarks
        /// parameter.
        /// </summary>
        public void LoadFormVJ(CertificateOrigin info, ReportDocument cryRpt, string exportPath)
        {
            string strPathApp = Application.StartupPath;
            string strPath = "\\Report\\ECOSYSFormVJ.rpt";
            string strPathDes = strPathApp + strPath;

            Comis oDs = new Comis();

            ////////////Xử lý danh sách hàng hóa/////////
            DataTable dtDanhMucHangHoa = new DataTable();
            string TieuChi = GetTieuChiFormVJ(info.Options);
            dtDanhMucHangHoa = GetAllListGoodVJ(info.Items, Convert.ToInt32(info.CheckShowOnCo), TieuChi);
            dtDanhMucHangHoa.TableName = "ECOSYSListGoodsCO";
            oDs.Tables["ECOSYSListGoodsCO"].Merge(dtDanhMucHangHoa);
            ////////Load mẫu mặc định///////
            cryRpt.Load(strPathDes);
            cryRpt.SetDataSource(oDs);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));

            // For example, Remarks "R" with that option gives "R\r\nISSUED RETROACTIVELY. ". A
            // non-empty option list with no matching item still adds the line break.
            string ishValue = "";
            if (info.Options != null && info.Options.Count > 0)
            {
                ishValue = "\r\n";
                foreach (DMTieuChiPhuInput item in info.Options)
                {
                    if (item.Name == "Issued Retroactively")
                    {
                        ishValue = ishValue + item.Name.ToUpper() + ". ";
                    }                    
                }
            }
            cryRpt.SetParameterValue("Remarks", info.Remarks+ ishValue);

            cryRpt.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

            cryRpt.Close();
            cryRpt.Dispose();
        }
        #endregion

        #region AI
        /// <summary>
        /// Although declared with the AI members, this field is written only by GetAllListGoodVI
        /// and read by LoadFormVI. It holds "number - date" for the last goods item that builder
        /// processed.
        /// </summary>
        string invoice = string.Empty;
        /// <summary>
        /// Builds the AI goods rows with the same logic as the Form D builder.
        /// </summary>
        public DataTable GetAllListGoodAI(List<DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable dt = new DataTable("ListGoodsCO");
            dt.Columns.Add("Idx", typeof(string));
            dt.Columns.Add("ExportingHSCode", typeof(string));
            dt.Columns.Add("ImportingHSCode", typeof(string));
            dt.Columns.Add("GoodsDescription", typeof(string));
            dt.Columns.Add("Quantity", typeof(string));
            dt.Columns.Add("QuantityUnitName", typeof(string));
            dt.Columns.Add("GrossWeight", typeof(string));
            dt.Columns.Add("GrossWeightUnitName", typeof(string));
            dt.Columns.Add("PackageQuantity", typeof(string));
            dt.Columns.Add("PackageQuantityUnitName", typeof(string));
            dt.Columns.Add("FOBValue", typeof(string));
            dt.Columns.Add("CurrencyCode", typeof(string));
            dt.Columns.Add("OriginCriterion", typeof(string));
            dt.Columns.Add("MarkAndNumberOnPackage", typeof(string));
            dt.Columns.Add("InvoiceNumber", typeof(string));
            dt.Columns.Add("InvoiceDate", typeof(string));
            dt.Columns.Add("CountryOfOrigin", typeof(string));
            int Idx = 0;

            foreach (DanhMucHangHoaInput item in list)
            {
                Idx++;
                DataRow dr = dt.NewRow();
                dr["Idx"] = Idx.ToString();
                dr["ExportingHSCode"] = item.ExportingHSCode;
                dr["ImportingHSCode"] = item.ImportingHSCode;
                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                if (Idx == list.Count)
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dr["OriginCriterion"] = item.OriginCriterion;
                dr["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dr["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0)
                {
                    dr["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dr["GrossWeight"] = string.Empty;
                }
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    dr["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else dr["PackageQuantityUnitName"] = string.Empty;

                if (checkShowOnCo == 1)
                {
                    dr["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dr["InvoiceNumber"] = item.InvoiceNumber;
                dr["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dr["GrossWeight"].ToString().Trim()))
                {
                    strNW = dr["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dr["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dr["FOBValue"].ToString() + "\r\n";
                }
                dr["QuantityUnitName"] = strNW;
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Public, unlike most of the TCI helpers. It returns the same TCI line as GetTieuChiFormD.
        /// </summary>
        public string GetTieuChiFormAI(List<DMTieuChiPhuInput> list)
        {
            List<DMThiTruongChung> lstThiTruong = FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0) return string.Empty;
            string tieuchi = string.Empty;
            foreach (DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Third-Country Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (DMThiTruongChung t in lstThiTruong)
                    {
                        if (t.Id.ToString() == item.TextOption3)
                        {
                            nuocIn = t.Name;
                        }
                    }
                    tieuchi = "TCI: " + item.TextOption1 + ", " + item.TextOption2 + ", " + nuocIn;
                }
            }
            return tieuchi;
        }
        /// <summary>
        /// Renders ECOSYSFormAI.rpt with the common header parameters and four checkbox parameters.
        /// The "Cumulation" parameter appears only on this form.
        /// </summary>
        public void LoadFormAI(CertificateOrigin info, ReportDocument cryRpt, string exportPath)
        {
            string strPathApp = Application.StartupPath;
            string strPath = "\\Report\\ECOSYSFormAI.rpt";
            string strPathDes = strPathApp + strPath;

            Comis oDs = new Comis();

            ////////////Xử lý danh sách hàng hóa/////////
            DataTable dtDanhMucHangHoa = new DataTable();
            string TieuChi = GetTieuChiFormAI(info.Options) + "\r\n" + info.Remarks;
            dtDanhMucHangHoa = GetAllListGoodAI(info.Items, Convert.ToInt32(info.CheckShowOnCo), TieuChi);
            dtDanhMucHangHoa.TableName = "ECOSYSListGoodsCO";
            oDs.Tables["ECOSYSListGoodsCO"].Merge(dtDanhMucHangHoa);
            ////////Load mẫu mặc định///////
            cryRpt.Load(strPathDes);
            cryRpt.SetDataSource(oDs);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));

            // The unticked defaults come before the loop, so each of the four parameters has a
            // value whether or not its option is chosen.
            cryRpt.SetParameterValue("ThirdCountryInvoicing", "☐   Third-Country Invoicing");
            cryRpt.SetParameterValue("Exhibition", "☐   Exhibition");
            cryRpt.SetParameterValue("Cumulation", "☐   Cumulation");
            cryRpt.SetParameterValue("Back-to-BackCO", "☐   Back-to-Back CO");
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (DMTieuChiPhuInput item in info.Options)
                {
                    if (item.Name == "Third-Country Invoicing")
                    {
                        cryRpt.SetParameterValue("ThirdCountryInvoicing", "√   " + item.Name);
                    }
                    if (item.Name == "Exhibition")
                    {
                        cryRpt.SetParameterValue("Exhibition", "√   " + item.Name);
                    }
                    if (item.Name == "Cumulation")
                    {
                        cryRpt.SetParameterValue("Cumulation", "√   " + item.Name);
                    }
                    if (item.Name == "Back-to-Back CO")
                    {
                        cryRpt.SetParameterValue("Back-to-BackCO", "√   " + item.Name);
                    }                    
                }
            }

            cryRpt.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

            cryRpt.Close();
            cryRpt.Dispose();
        }
        #endregion

        #region EAV
        /// <summary>
        /// Builds EAV goods rows with the same logic as the Form D builder. LoadFormEAV builds its
        /// rows with GetAllListGoodD, which yields identical rows.
        /// </summary>
        public DataTable GetAllListGoodEAV(List<DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable dt = new DataTable("ListGoodsCO");
            dt.Columns.Add("Idx", typeof(string));
            dt.Columns.Add("ExportingHSCode", typeof(string));
            dt.Columns.Add("ImportingHSCode", typeof(string));
            dt.Columns.Add("GoodsDescription", typeof(string));
            dt.Columns.Add("Quantity", typeof(string));
            dt.Columns.Add("QuantityUnitName", typeof(string));
            dt.Columns.Add("GrossWeight", typeof(string));
            dt.Columns.Add("GrossWeightUnitName", typeof(string));
            dt.Columns.Add("PackageQuantity", typeof(string));
            dt.Columns.Add("PackageQuantityUnitName", typeof(string));
            dt.Columns.Add("FOBValue", typeof(string));
            dt.Columns.Add("CurrencyCode", typeof(string));
            dt.Columns.Add("OriginCriterion", typeof(string));
            dt.Columns.Add("MarkAndNumberOnPackage", typeof(string));
            dt.Columns.Add("InvoiceNumber", typeof(string));
            dt.Columns.Add("InvoiceDate", typeof(string));
            dt.Columns.Add("CountryOfOrigin", typeof(string));
            int Idx = 0;

            foreach (DanhMucHangHoaInput item in list)
            {
                Idx++;
                DataRow dr = dt.NewRow();
                dr["Idx"] = Idx.ToString();
                dr["ExportingHSCode"] = item.ExportingHSCode;
                dr["ImportingHSCode"] = item.ImportingHSCode;
                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                if (Idx == list.Count)
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dr["OriginCriterion"] = item.OriginCriterion;
                dr["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dr["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0)
                {
                    dr["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dr["GrossWeight"] = string.Empty;
                }
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    dr["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else dr["PackageQuantityUnitName"] = string.Empty;

                if (checkShowOnCo == 1)
                {
                    dr["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dr["InvoiceNumber"] = item.InvoiceNumber;
                dr["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dr["GrossWeight"].ToString().Trim()))
                {
                    strNW = dr["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dr["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dr["FOBValue"].ToString() + "\r\n";
                }
                dr["QuantityUnitName"] = strNW;
                dt.Rows.Add(dr);
            }
            return dt;
        }        
        /// <summary>
        /// Renders ECOSYSFormEAV.rpt with the common header parameters only. There are no checkbox
        /// parameters and no option text, and info.Options is not read.
        /// </summary>
        public void LoadFormEAV(CertificateOrigin info, ReportDocument cryRpt, string exportPath)
        {
            string strPathApp = Application.StartupPath;
            string strPath = "\\Report\\ECOSYSFormEAV.rpt";
            string strPathDes = strPathApp + strPath;

            Comis oDs = new Comis();

            ////////////Xử lý danh sách hàng hóa/////////
            DataTable dtDanhMucHangHoa = new DataTable();
            // Only the remarks are appended. They have no leading line break, because no option
            // line comes before them.
            string TieuChi = info.Remarks;
            // The rows come from the Form D builder, with the remarks under the last description.
            dtDanhMucHangHoa = GetAllListGoodD(info.Items, Convert.ToInt32(info.CheckShowOnCo), TieuChi);
            dtDanhMucHangHoa.TableName = "ECOSYSListGoodsCO";
            oDs.Tables["ECOSYSListGoodsCO"].Merge(dtDanhMucHangHoa);
            ////////Load mẫu mặc định///////
            cryRpt.Load(strPathDes);
            cryRpt.SetDataSource(oDs);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));

            cryRpt.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

            cryRpt.Close();
            cryRpt.Dispose();
        }
        #endregion

        #region RCEP        
        /// <summary>
        /// Builds the RCEP goods rows. The description is unchanged, nothing is appended, and an
        /// extra CountryName column is filled from each item. There is no tieuchi argument, because
        /// RCEP option text goes to the Remarks parameter instead.
        /// </summary>
        public DataTable GetAllListGoodRCEP(List<DanhMucHangHoaInput> list, int checkShowOnCo)
        {
            DataTable dt = new DataTable("ListGoodsCO");
            dt.Columns.Add("Idx", typeof(string));
            dt.Columns.Add("ExportingHSCode", typeof(string));
            dt.Columns.Add("ImportingHSCode", typeof(string));
            dt.Columns.Add("GoodsDescription", typeof(string));
            dt.Columns.Add("Quantity", typeof(string));
            dt.Columns.Add("QuantityUnitName", typeof(string));
            dt.Columns.Add("GrossWeight", typeof(string));
            dt.Columns.Add("GrossWeightUnitName", typeof(string));
            dt.Columns.Add("PackageQuantity", typeof(string));
            dt.Columns.Add("PackageQuantityUnitName", typeof(string));
            dt.Columns.Add("FOBValue", typeof(string));
            dt.Columns.Add("CurrencyCode", typeof(string));
            dt.Columns.Add("OriginCriterion", typeof(string));
            dt.Columns.Add("MarkAndNumberOnPackage", typeof(string));
            dt.Columns.Add("InvoiceNumber", typeof(string));
            dt.Columns.Add("InvoiceDate", typeof(string));
            dt.Columns.Add("CountryOfOrigin", typeof(string));
            dt.Columns.Add("CountryName", typeof(string));
            int Idx = 0;
            foreach (DanhMucHangHoaInput item in list)
            {
                Idx++;
                DataRow dr = dt.NewRow();
                dr["Idx"] = Idx.ToString();
                dr["ExportingHSCode"] = item.ExportingHSCode;
                dr["ImportingHSCode"] = item.ImportingHSCode;
                dr["GoodsDescription"] = item.GoodsDescription;
                dr["OriginCriterion"] = item.OriginCriterion;
                dr["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dr["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0)
                {
                    dr["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dr["GrossWeight"] = string.Empty;
                }
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    dr["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else dr["PackageQuantityUnitName"] = string.Empty;

                if (checkShowOnCo == 1)
                {
                    dr["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dr["InvoiceNumber"] = item.InvoiceNumber;
                dr["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                // CountryName is added only by this builder and is copied from the item as stored.
                dr["CountryName"] = item.CountryName;
                string strNW = "";
                if (!string.IsNullOrEmpty(dr["GrossWeight"].ToString().Trim()))
                {
                    strNW = dr["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dr["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dr["FOBValue"].ToString() + "\r\n";
                }
                dr["QuantityUnitName"] = strNW;
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Looks for an item named exactly "Third-party invoicing", with a lower-case "p", and
        /// returns "TPI: " followed by the two text options and the matched market name.
        /// </summary>
        string GetTieuChiFormRCEP(List<DMTieuChiPhuInput> list)
        {
            List<DMThiTruongChung> lstThiTruong = FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0) return string.Empty;
            string tieuchi = string.Empty;
            foreach (DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Third-party invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (DMThiTruongChung t in lstThiTruong)
                    {
                        if (t.Id.ToString() == item.TextOption3)
                        {
                            nuocIn = t.Name;
                        }
                    }
                    tieuchi = "TPI: " + item.TextOption1 + ", " + item.TextOption2 + ", " + nuocIn;
                }
            }
            return tieuchi;
        }
        /// <summary>
        /// Renders ECOSYSFormRCEP.rpt. Items are first passed through
        /// FuntionLib.ConvertDanhMucHangHoa2 together with the form Id, and the returned list feeds
        /// the builder. The TPI line and remarks are set as the Remarks parameter, and the
        /// manufacturer parameters are filled, so info.Manufacturer and info.Form must be non-null.
        /// </summary>
        public void LoadFORMRCEP(CertificateOrigin info, ReportDocument cryRpt, string exportPath)
        {
            string strPathApp = Application.StartupPath;
            string strPath = "\\Report\\ECOSYSFormRCEP.rpt";
            string strPathDes = strPathApp + strPath;

            Comis oDs = new Comis();

            ////////////Xử lý danh sách hàng hóa/////////
            DataTable dtDanhMucHangHoa = new DataTable();
            string TieuChi = GetTieuChiFormRCEP(info.Options) + "\r\n" + info.Remarks;
            // The form Id is converted with Convert.ToInt32 before the call. The rows printed come
            // from the returned list, not directly from info.Items.
            List<DanhMucHangHoaInput> lst = FuntionLib.ConvertDanhMucHangHoa2(info.Items, Convert.ToInt32(info.Form.Id));
            dtDanhMucHangHoa = GetAllListGoodRCEP(lst, Convert.ToInt32(info.CheckShowOnCo));
            dtDanhMucHangHoa.TableName = "ECOSYSListGoodsCO";
            oDs.Tables["ECOSYSListGoodsCO"].Merge(dtDanhMucHangHoa);
            ////////Load mẫu mặc định///////
            cryRpt.Load(strPathDes);
            cryRpt.SetDataSource(oDs);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("ManufacturerName", info.Manufacturer.ManufacturerName);
            cryRpt.SetParameterValue("ManufacturerAddress", info.Manufacturer.AddressLine1 + " " + info.Manufacturer.AddressLine2);
            // On this form, the option line and remarks are a parameter rather than text under the
            // last goods row. With no TPI option, the text starts with a line break.
            cryRpt.SetParameterValue("Remarks", TieuChi);

            // RCEP labels and option names use different case from the other forms. Item names
            // must match "Third-party invoicing", "Back-to-back Certificate of Origin" and "ISSUED
            // RETROACTIVELY" exactly.
            cryRpt.SetParameterValue("ThirdCountryInvoicing", "☐   Third-party invoicing");
            cryRpt.SetParameterValue("Back-to-BackCO", "☐   Back-to-back Certificate of Origin");
            cryRpt.SetParameterValue("IssuedRetroactively", "☐    ISSUED RETROACTIVELY");
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (DMTieuChiPhuInput item in info.Options)
                {
                    if (item.Name == "Third-party invoicing")
                    {
                        cryRpt.SetParameterValue("ThirdCountryInvoicing", "√   " + item.Name);
                    }                    
                    if (item.Name == "Back-to-back Certificate of Origin")
                    {
                        cryRpt.SetParameterValue("Back-to-BackCO", "√   " + item.Name);
                    }
                    // The all-capitals name is compared case-sensitively, so "Issued
                    // Retroactively" as used by other forms does not tick this box.
                    if (item.Name == "ISSUED RETROACTIVELY")
                    {
                        cryRpt.SetParameterValue("IssuedRetroactively", "√   " + item.Name);
                    }
                }
            }

            cryRpt.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

            cryRpt.Close();
            cryRpt.Dispose();
        }
        #endregion

        #region VC        
        /// <summary>
        /// Builds the VC goods rows with the same logic as the Form D builder.
        /// </summary>
        public DataTable GetAllListGoodVC(List<DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable dt = new DataTable("ListGoodsCO");
            dt.Columns.Add("Idx", typeof(string));
            dt.Columns.Add("ExportingHSCode", typeof(string));
            dt.Columns.Add("ImportingHSCode", typeof(string));
            dt.Columns.Add("GoodsDescription", typeof(string));
            dt.Columns.Add("Quantity", typeof(string));
            dt.Columns.Add("QuantityUnitName", typeof(string));
            dt.Columns.Add("GrossWeight", typeof(string));
            dt.Columns.Add("GrossWeightUnitName", typeof(string));
            dt.Columns.Add("PackageQuantity", typeof(string));
            dt.Columns.Add("PackageQuantityUnitName", typeof(string));
            dt.Columns.Add("FOBValue", typeof(string));
            dt.Columns.Add("CurrencyCode", typeof(string));
            dt.Columns.Add("OriginCriterion", typeof(string));
            dt.Columns.Add("MarkAndNumberOnPackage", typeof(string));
            dt.Columns.Add("InvoiceNumber", typeof(string));
            dt.Columns.Add("InvoiceDate", typeof(string));
            dt.Columns.Add("CountryOfOrigin", typeof(string));
            int Idx = 0;

            foreach (DanhMucHangHoaInput item in list)
            {
                Idx++;
                DataRow dr = dt.NewRow();
                dr["Idx"] = Idx.ToString();
                dr["ExportingHSCode"] = item.ExportingHSCode;
                dr["ImportingHSCode"] = item.ImportingHSCode;

                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                if (Idx == list.Count)
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dr["OriginCriterion"] = item.OriginCriterion;
                dr["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dr["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0)
                {
                    dr["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dr["GrossWeight"] = string.Empty;
                }
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    dr["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else dr["PackageQuantityUnitName"] = string.Empty;

                if (checkShowOnCo == 1)
                {
                    dr["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dr["InvoiceNumber"] = item.InvoiceNumber;
                dr["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dr["GrossWeight"].ToString().Trim()))
                {
                    strNW = dr["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dr["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dr["FOBValue"].ToString() + "\r\n";
                }
                dr["QuantityUnitName"] = strNW;
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Looks for "Non-Party Invoicing" and prefixes the result with "Non-Party Invoicing: ".
        /// For example, "X", "Y" and market "Z" give "Non-Party Invoicing: X, Y, Z".
        /// </summary>
        string GetTieuChiFormVC(List<DMTieuChiPhuInput> list)
        {
            List<DMThiTruongChung> lstThiTruong = FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0) return string.Empty;
            string tieuchi = string.Empty;
            foreach (DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Non-Party Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (DMThiTruongChung t in lstThiTruong)
                    {
                        if (t.Id.ToString() == item.TextOption3)
                        {
                            nuocIn = t.Name;
                        }
                    }
                    tieuchi = "Non-Party Invoicing: " + item.TextOption1 + ", " + item.TextOption2 + ", " + nuocIn;
                }
            }
            return tieuchi;
        }
        /// <summary>
        /// Renders ECOSYSFormVC.rpt with the common header parameters and three checkbox
        /// parameters. The "Non-Party Invoicing" option ticks the parameter named
        /// ThirdCountryInvoicing.
        /// </summary>
        public void LoadFormVC(CertificateOrigin info, ReportDocument cryRpt, string exportPath)
        {
            string strPathApp = Application.StartupPath;
            string strPath = "\\Report\\ECOSYSFormVC.rpt";
            string strPathDes = strPathApp + strPath;

            Comis oDs = new Comis();

            ////////////Xử lý danh sách hàng hóa/////////
            DataTable dtDanhMucHangHoa = new DataTable();
            string TieuChi = GetTieuChiFormVC(info.Options) + "\r\n" + info.Remarks;
            dtDanhMucHangHoa = GetAllListGoodVC(info.Items, Convert.ToInt32(info.CheckShowOnCo), TieuChi);
            dtDanhMucHangHoa.TableName = "ECOSYSListGoodsCO";
            oDs.Tables["ECOSYSListGoodsCO"].Merge(dtDanhMucHangHoa);
            ////////Load mẫu mặc định///////
            cryRpt.Load(strPathDes);
            cryRpt.SetDataSource(oDs);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));

            // The default label here says "Non-Party Invoicing", so the ticked and unticked texts
            // use the same wording.
            cryRpt.SetParameterValue("ThirdCountryInvoicing", "☐   Non-Party Invoicing");
            cryRpt.SetParameterValue("CertifiedTrueCopy", "☐   Certified True Copy");
            cryRpt.SetParameterValue("IssuedRetroactively", "☐   Issued Retroactively");
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (DMTieuChiPhuInput item in info.Options)
                {
                    if (item.Name == "Non-Party Invoicing")
                    {
                        cryRpt.SetParameterValue("ThirdCountryInvoicing", "√   " + item.Name);
                    }
                    if (item.Name == "Certified True Copy")
                    {
                        cryRpt.SetParameterValue("CertifiedTrueCopy", "√   " + item.Name);
                    }
                    if (item.Name == "Issued Retroactively")
                    {
                        cryRpt.SetParameterValue("IssuedRetroactively", "√   " + item.Name);
                    }
                }
            }

            cryRpt.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

            cryRpt.Close();
            cryRpt.Dispose();
        }
        #endregion

        #region AHK
        /// <summary>
        /// Builds the AHK goods rows with the same logic as the Form D builder. LoadFormAHK passes
        /// its TCI line and remarks as tieuchi.
        /// </summary>
        public DataTable GetAllListGoodAHK(List<DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable dt = new DataTable("ListGoodsCO");
            dt.Columns.Add("Idx", typeof(string));
            dt.Columns.Add("ExportingHSCode", typeof(string));
            dt.Columns.Add("ImportingHSCode", typeof(string));
            dt.Columns.Add("GoodsDescription", typeof(string));
            dt.Columns.Add("Quantity", typeof(string));
            dt.Columns.Add("QuantityUnitName", typeof(string));
            dt.Columns.Add("GrossWeight", typeof(string));
            dt.Columns.Add("GrossWeightUnitName", typeof(string));
            dt.Columns.Add("PackageQuantity", typeof(string));
            dt.Columns.Add("PackageQuantityUnitName", typeof(string));
            dt.Columns.Add("FOBValue", typeof(string));
            dt.Columns.Add("CurrencyCode", typeof(string));
            dt.Columns.Add("OriginCriterion", typeof(string));
            dt.Columns.Add("MarkAndNumberOnPackage", typeof(string));
            dt.Columns.Add("InvoiceNumber", typeof(string));
            dt.Columns.Add("InvoiceDate", typeof(string));
            dt.Columns.Add("CountryOfOrigin", typeof(string));
            int Idx = 0;

            foreach (DanhMucHangHoaInput item in list)
            {
                Idx++;
                DataRow dr = dt.NewRow();
                dr["Idx"] = Idx.ToString();
                dr["ExportingHSCode"] = item.ExportingHSCode;
                dr["ImportingHSCode"] = item.ImportingHSCode;

                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                if (Idx == list.Count)
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dr["OriginCriterion"] = item.OriginCriterion;
                dr["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dr["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0)
                {
                    dr["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dr["GrossWeight"] = string.Empty;
                }
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    dr["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else dr["PackageQuantityUnitName"] = string.Empty;

                if (checkShowOnCo == 1)
                {
                    dr["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dr["InvoiceNumber"] = item.InvoiceNumber;
                dr["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dr["GrossWeight"].ToString().Trim()))
                {
                    strNW = dr["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dr["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dr["FOBValue"].ToString() + "\r\n";
                }
                dr["QuantityUnitName"] = strNW;
                dt.Rows.Add(dr);
            }
            return dt;
        }
        #endregion

        #region B
        /// <summary>
        /// Builds the Form B rows with different formats. Figures always show two decimals,
        /// quantity is left out when it is not above zero, and tieuchi goes into the
        /// PackageQuantityUnitName cell of the last row instead of the description. Here every &gt;
        /// 0 test also passes the en-US provider.
        /// </summary>
        public DataTable GetAllListGoodB(List<DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable dt = new DataTable("ListGoodsCO");
            dt.Columns.Add("Idx", typeof(string));
            dt.Columns.Add("ExportingHSCode", typeof(string));
            dt.Columns.Add("ImportingHSCode", typeof(string));
            dt.Columns.Add("GoodsDescription", typeof(string));
            dt.Columns.Add("Quantity", typeof(string));
            dt.Columns.Add("QuantityUnitName", typeof(string));
            dt.Columns.Add("GrossWeight", typeof(string));
            dt.Columns.Add("GrossWeightUnitName", typeof(string));
            dt.Columns.Add("PackageQuantity", typeof(string));
            dt.Columns.Add("PackageQuantityUnitName", typeof(string));
            dt.Columns.Add("FOBValue", typeof(string));
            dt.Columns.Add("CurrencyCode", typeof(string));
            dt.Columns.Add("OriginCriterion", typeof(string));
            dt.Columns.Add("MarkAndNumberOnPackage", typeof(string));
            dt.Columns.Add("InvoiceNumber", typeof(string));
            dt.Columns.Add("InvoiceDate", typeof(string));
            dt.Columns.Add("CountryOfOrigin", typeof(string));

            int Idx = 0;

            foreach (DanhMucHangHoaInput item in list)
            {
                Idx++;
                DataRow dr = dt.NewRow();
                dr["Idx"] = Idx.ToString();
                dr["ExportingHSCode"] = item.ExportingHSCode;
                dr["ImportingHSCode"] = item.ImportingHSCode;
                dr["GoodsDescription"] = item.GoodsDescription;                
                dr["OriginCriterion"] = item.OriginCriterion;
                dr["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                // A quantity that is not above zero leaves the cell DBNull, which drops the
                // quantity line from the stacked block.
                if (Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")) > 0)
                {
                    // "#,###.00" always shows two decimals. Under en-US, 1234.5 prints as
                    // "1,234.50", while 0.5 prints as ".50", because "#" before the point shows no
                    // leading zero.
                    dr["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,###.00") + " " + item.QuantityUnitName;
                } 
                if (Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")) > 0)
                {
                    dr["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,###.00") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dr["GrossWeight"] = string.Empty;
                }
                // On the last row, tieuchi follows the package text after a line break. If that
                // row has no package, the cell holds tieuchi alone. Earlier rows without a package
                // stay DBNull.
                if (Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")) > 0)
                {
                    if (Idx == list.Count)
                        dr["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,###.00") + " " + item.PackageQuantityUnitName + "\r\n" + tieuchi;
                    else dr["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,###.00") + " " + item.PackageQuantityUnitName;
                } else
                {
                    if (Idx == list.Count)
                        dr["PackageQuantityUnitName"] = tieuchi;
                }

                if (checkShowOnCo == 1)
                {
                    // InvariantCulture fixes the output separators regardless of the machine
                    // culture. For example, 3000.5 with currency "USD" prints as "3,000.50 USD".
                    dr["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-US")).ToString("#,###.00", CultureInfo.InvariantCulture) + " " + item.CurrencyCode;
                }
                dr["InvoiceNumber"] = item.InvoiceNumber;
                dr["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dr["GrossWeight"].ToString().Trim()))
                {
                    strNW = dr["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dr["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dr["FOBValue"].ToString() + "\r\n";
                }
                dr["QuantityUnitName"] = strNW;
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Matches an item named "Third Party Invoicing", without the hyphen, yet still prefixes
        /// the line with "TCI: ". The format is otherwise the same as GetTieuChiFormD.
        /// </summary>
        string GetTieuChiFormAHK(List<DMTieuChiPhuInput> list)
        {
            List<DMThiTruongChung> lstThiTruong = FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0) return string.Empty;
            string tieuchi = string.Empty;
            foreach (DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Third Party Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (DMThiTruongChung t in lstThiTruong)
                    {
                        if (t.Id.ToString() == item.TextOption3)
                        {
                            nuocIn = t.Name;
                        }
                    }
                    tieuchi = "TCI: " + item.TextOption1 + ", " + item.TextOption2 + ", " + nuocIn;
                }
            }
            return tieuchi;
        }
        /// <summary>
        /// Builds the Form B variant of the TCI line. A line break follows TextOption1, and the
        /// country name is upper-cased. For example, "X", "Y" and market "z" give "TCI: X, \r\nY,
        /// Z".
        /// </summary>
        string GetTieuChiFormB(List<DMTieuChiPhuInput> list)
        {
            List<DMThiTruongChung> lstThiTruong = FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0) return string.Empty;
            string tieuchi = string.Empty;
            foreach (DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Third-Country Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (DMThiTruongChung t in lstThiTruong)
                    {
                        if (t.Id.ToString() == item.TextOption3)
                        {
                            nuocIn = t.Name;
                        }
                    }
                    tieuchi = "TCI: " + item.TextOption1 + ", \r\n" + item.TextOption2 + ", "+nuocIn.ToUpper();
                }
            }
            return tieuchi;
        }
        /// <summary>
        /// Renders ECOSYSFormAHK.rpt with the common header parameters, TransportMethod, and six
        /// checkbox parameters, including MovementConfirmation. The TCI line and remarks go under
        /// the last goods row.
        /// </summary>
        public void LoadFormAHK(CertificateOrigin info, ReportDocument cryRpt, string exportPath)
        {
            string strPathApp = Application.StartupPath;
            string strPath = "\\Report\\ECOSYSFormAHK.rpt";
            string strPathDes = strPathApp + strPath;

            Comis oDs = new Comis();

            ////////////Xử lý danh sách hàng hóa/////////
            DataTable dtDanhMucHangHoa = new DataTable();
            // The AHK TCI line comes first, then a line break and the remarks. With no matching
            // option, the text begins with the line break.
            string TieuChi = GetTieuChiFormAHK(info.Options)+"\r\n"+info.Remarks;
            dtDanhMucHangHoa = GetAllListGoodAHK(info.Items, Convert.ToInt32(info.CheckShowOnCo), TieuChi);
            dtDanhMucHangHoa.TableName = "ECOSYSListGoodsCO";
            oDs.Tables["ECOSYSListGoodsCO"].Merge(dtDanhMucHangHoa);
            ////////Load mẫu mặc định///////
            cryRpt.Load(strPathDes);
            cryRpt.SetDataSource(oDs);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("TransportMethod", info.TransportMethod.Name);            
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));
            
            // The six unticked defaults are set before the loop, which ticks only the options
            // present by exact name.
            cryRpt.SetParameterValue("ThirdPartyInvoicing", "☐   Third Party Invoicing");
            cryRpt.SetParameterValue("Exhibition", "☐   Exhibition");
            cryRpt.SetParameterValue("IssuedRetroactively", "☐   Issued Retroactively");
            cryRpt.SetParameterValue("MovementConfirmation", "☐   Movement Confirmation");
            cryRpt.SetParameterValue("Accumulation", "☐   Accumulation");
            cryRpt.SetParameterValue("DeMinimis", "☐   De Minimis");
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (DMTieuChiPhuInput item in info.Options)
                {
                    if (item.Name == "Third Party Invoicing")
                    {
                        cryRpt.SetParameterValue("ThirdPartyInvoicing", "√   " + item.Name);
                    }
                    if (item.Name == "Exhibition")
                    {
                        cryRpt.SetParameterValue("Exhibition", "√   " + item.Name);
                    }
                    if (item.Name == "Issued Retroactively")
                    {
                        cryRpt.SetParameterValue("IssuedRetroactively", "√   " + item.Name);
                    }
                    if (item.Name == "Movement Confirmation")
                    {
                        cryRpt.SetParameterValue("MovementConfirmation", "√   " + item.Name);
                    }
                    if (item.Name == "Accumulation")
                    {
                        cryRpt.SetParameterValue("Accumulation", "√   " + item.Name);
                    }
                    if (item.Name == "De Minimis")
                    {
                        cryRpt.SetParameterValue("DeMinimis", "√   " + item.Name);
                    }                    
                }
            }

            cryRpt.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

            cryRpt.Close();
            cryRpt.Dispose();
        }
        //FormB
        public void LoadFormB(CertificateOrigin info, ReportDocument cryRpt, string exportPath)
        {
            // LoadFormB renders FormBDraft.rpt. Instead of separate header parameters, it
            // assembles multi-line blocks into the Text parameters. It sets no checkbox
            // parameters. info.CityName, TransportMethod, Market, PortOfDischarge,
            // GoodsConsignedFrom, GoodsConsignedTo and DeclarationPlace must be non-null.
            string strPathApp = Application.StartupPath;
            string strPath = "\\Report\\FormBDraft.rpt";
            string strPathDes = strPathApp + strPath;

            Comis oDs = new Comis();

            ////////////Xử lý danh sách hàng hóa/////////
            DataTable dtDanhMucHangHoa = new DataTable();
            // Without a TCI option only the remarks are used, so the text has no leading line
            // break. Otherwise the TCI line and the remarks are joined with one line break.
            string TieuChi = GetTieuChiFormB(info.Options);
            if (string.IsNullOrEmpty(TieuChi)) TieuChi = info.Remarks;
            else TieuChi = TieuChi + "\r\n" + info.Remarks;
            dtDanhMucHangHoa =GetAllListGoodB(info.Items, Convert.ToInt32(info.CheckShowOnCo), TieuChi);
            dtDanhMucHangHoa.TableName = "ECOSYSListGoodsCO";
            oDs.Tables["ECOSYSListGoodsCO"].Merge(dtDanhMucHangHoa);
            ////////Load mẫu mặc định///////
            cryRpt.Load(strPathDes);
            cryRpt.SetDataSource(oDs);
            cryRpt.SetParameterValue("NumberCO", "");
            // Text1 stacks the exporter name, the joined address lines and a fixed country line.
            cryRpt.SetParameterValue("Text1", info.GoodsConsignedFrom.ExporterBusinessName + "\r\n" + info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2 + "\r\nVIET NAM");
            // Text2 stacks the consignee name, the joined address lines and the upper-cased market
            // name.
            cryRpt.SetParameterValue("Text2", info.GoodsConsignedTo.ConsigneeName + "\r\n" + info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2 + "\r\n" + info.Market.Name.ToUpper());
            // Text3 stacks the transport method, departure date, vessel and port of discharge,
            // with the market in parentheses. For example, port "P" and market "m" end the text
            // with "Port of Discharge: P(M)".
            string vanboang = info.TransportMethod.Name + "\r\nDeparture Date: " + Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy") + "\r\nVessel's name/Aircraft etc.: " + info.VesselNameAircraft + "\r\nPort of Discharge: " + info.PortOfDischarge.Name+ "(" + info.Market.Name.ToUpper()+")";
            cryRpt.SetParameterValue("Text3", vanboang);
            // Text4 is fixed text and does not come from info.
            cryRpt.SetParameterValue("Text4", "AGENCY FOR FOREIGN TRADE \r\nAddress: 54 Hai Ba Trung Str., Hoan Kiem, Ha Noi, Viet Nam");
            cryRpt.SetParameterValue("Text5", "");
            // Text9 is the upper-cased CityName followed by today's date. The "/" in the pattern
            // follows the current culture's date separator.
            cryRpt.SetParameterValue("Text9", info.CityName.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("Text10a", info.Market.Name.ToUpper());
            // Text10 uses the same declaration place and date format as the DeclarationPlace
            // parameter on the other forms.
            cryRpt.SetParameterValue("Text10", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));

            cryRpt.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

            cryRpt.Close();
            cryRpt.Dispose();
        }
        #endregion

        #region S
        /// <summary>
        /// Builds the Form S goods rows with the same logic as the Form D builder. The combined
        /// option text from GetTieuChiFormS ends up under the last description.
        /// </summary>
        public DataTable GetAllListGoodS(List<DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable dt = new DataTable("ListGoodsCO");
            dt.Columns.Add("Idx", typeof(string));
            dt.Columns.Add("ExportingHSCode", typeof(string));
            dt.Columns.Add("ImportingHSCode", typeof(string));
            dt.Columns.Add("GoodsDescription", typeof(string));
            dt.Columns.Add("Quantity", typeof(string));
            dt.Columns.Add("QuantityUnitName", typeof(string));
            dt.Columns.Add("GrossWeight", typeof(string));
            dt.Columns.Add("GrossWeightUnitName", typeof(string));
            dt.Columns.Add("PackageQuantity", typeof(string));
            dt.Columns.Add("PackageQuantityUnitName", typeof(string));
            dt.Columns.Add("FOBValue", typeof(string));
            dt.Columns.Add("CurrencyCode", typeof(string));
            dt.Columns.Add("OriginCriterion", typeof(string));
            dt.Columns.Add("MarkAndNumberOnPackage", typeof(string));
            dt.Columns.Add("InvoiceNumber", typeof(string));
            dt.Columns.Add("InvoiceDate", typeof(string));
            dt.Columns.Add("CountryOfOrigin", typeof(string));
            int Idx = 0;

            foreach (DanhMucHangHoaInput item in list)
            {
                Idx++;
                DataRow dr = dt.NewRow();
                dr["Idx"] = Idx.ToString();
                dr["ExportingHSCode"] = item.ExportingHSCode;
                dr["ImportingHSCode"] = item.ImportingHSCode;

                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                if (Idx == list.Count)
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dr["OriginCriterion"] = item.OriginCriterion;
                dr["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dr["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0)
                {
                    dr["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dr["GrossWeight"] = string.Empty;
                }
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    dr["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else dr["PackageQuantityUnitName"] = string.Empty;

                if (checkShowOnCo == 1)
                {
                    dr["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dr["InvoiceNumber"] = item.InvoiceNumber;
                dr["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dr["GrossWeight"].ToString().Trim()))
                {
                    strNW = dr["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dr["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dr["FOBValue"].ToString() + "\r\n";
                }
                dr["QuantityUnitName"] = strNW;
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Combines three kinds of option into one text: TCI, EXH and BCO. For example, options EXH
        /// ("a", "b") then TCI ("c", "d", market "z") give "TCI: c, \r\nd, Z\r\nEXH: a, \r\nb".
        /// With only EXH or BCO present, the text starts with a line break.
        /// </summary>
        string GetTieuChiFormS(List<DMTieuChiPhuInput> list)
        {
            List<DMThiTruongChung> lstThiTruong = FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0) return string.Empty;
            string tieuchi = string.Empty;
            foreach (DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Third-Country Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (DMThiTruongChung t in lstThiTruong)
                    {
                        if (t.Id.ToString() == item.TextOption3)
                        {
                            nuocIn = t.Name;
                        }
                    }
                    // A line break follows TextOption1 and the country is upper-cased, as in
                    // GetTieuChiFormB. TCI goes before any EXH or BCO text already listed.
                    tieuchi = "TCI: " + item.TextOption1 + ", \r\n" + item.TextOption2 + ", " + nuocIn.ToUpper() + tieuchi;
                }
                else if (item.Name == "Exhibition")
                {
                    // Any "00:00:00" text is removed from TextOption2 before it is printed. No
                    // market lookup is done for EXH.
                    tieuchi = tieuchi + "\r\nEXH: " + item.TextOption1 + ", \r\n" + item.TextOption2.Replace("00:00:00", string.Empty);
                }
                else if (item.Name == "Back-to-Back CO")
                {
                    // The BCO country is looked up on TextOption3 the same way as for TCI. The
                    // last matching Id wins, and no match leaves the name empty.
                    string nuocIn = string.Empty;
                    foreach (DMThiTruongChung t in lstThiTruong)
                    {
                        if (t.Id.ToString() == item.TextOption3)
                        {
                            nuocIn = t.Name;
                        }
                    }
                    // Each BCO item appends its own line, so several of them all print, in list
                    // order.
                    tieuchi = tieuchi + "\r\nBCO: " + item.TextOption1 + ", \r\n" + item.TextOption2.Replace("00:00:00", string.Empty) + ", " + nuocIn.ToUpper();
                }
            }
            return tieuchi;
        }
        /// <summary>
        /// Renders ECOSYSFormS.rpt with the common header parameters, TransportMethod, and six
        /// checkbox parameters. The combined TCI, EXH and BCO text, followed by the remarks, goes
        /// under the last goods row.
        /// </summary>
        public void LoadFormS(CertificateOrigin info, ReportDocument cryRpt, string exportPath)
        {
            string strPathApp = Application.StartupPath;
            string strPath = "\\Report\\ECOSYSFormS.rpt";
            string strPathDes = strPathApp + strPath;

            Comis oDs = new Comis();

            ////////////Xử lý danh sách hàng hóa/////////
            DataTable dtDanhMucHangHoa = new DataTable();
            // The option text comes first, then a line break and the remarks. With no matching
            // options, the text starts with the line break.
            string TieuChi = GetTieuChiFormS(info.Options) + "\r\n" + info.Remarks;
            dtDanhMucHangHoa = GetAllListGoodS(info.Items, Convert.ToInt32(info.CheckShowOnCo), TieuChi);
            dtDanhMucHangHoa.TableName = "ECOSYSListGoodsCO";
            oDs.Tables["ECOSYSListGoodsCO"].Merge(dtDanhMucHangHoa);
            ////////Load mẫu mặc định///////
            cryRpt.Load(strPathDes);
            cryRpt.SetDataSource(oDs);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));
            // The unticked defaults for the six options come first, and the loop then overwrites
            // only the chosen ones.
            cryRpt.SetParameterValue("ThirdCountryInvoicing", "☐   Third-Country Invoicing");
            cryRpt.SetParameterValue("Exhibition", "☐   Exhibition");
            cryRpt.SetParameterValue("PartialCumulation", "☐   Partial Cumulation");
            cryRpt.SetParameterValue("Accumulation", "☐   Accumulation");
            cryRpt.SetParameterValue("DeMinimis", "☐   De Minimis");            
            cryRpt.SetParameterValue("IssuedRetroactively", "☐   Issued Retroactively");            
            cryRpt.SetParameterValue("TransportMethod", info.TransportMethod.Name);
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (DMTieuChiPhuInput item in info.Options)
                {
                    if (item.Name == "Third-Country Invoicing")
                    {
                        cryRpt.SetParameterValue("ThirdCountryInvoicing", "√   " + item.Name);
                    }
                    if (item.Name == "Exhibition")
                    {
                        cryRpt.SetParameterValue("Exhibition", "√   " + item.Name);
                    }
                    if (item.Name == "Partial Cumulation")
                    {
                        cryRpt.SetParameterValue("PartialCumulation", "√   " + item.Name);
                    }
                    if (item.Name == "Accumulation")
                    {
                        cryRpt.SetParameterValue("Accumulation", "√   " + item.Name);
                    }
                    if (item.Name == "De Minimis")
                    {
                        cryRpt.SetParameterValue("DeMinimis", "√   " + item.Name);
                    }
                    if (item.Name == "Issued Retroactively")
                    {
                        cryRpt.SetParameterValue("IssuedRetroactively", "√   " + item.Name);
                    }
                }
            }

            cryRpt.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

            cryRpt.Close();
            cryRpt.Dispose();
        }
        #endregion
        
        #region VI        
        /// <summary>
        /// Builds the VI goods rows with the same logic as the Form D builder. It also records the
        /// invoice of each item in the invoice field, for LoadFormVI to read afterwards.
        /// </summary>
        public DataTable GetAllListGoodVI(List<DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable dt = new DataTable("ListGoodsCO");
            dt.Columns.Add("Idx", typeof(string));
            dt.Columns.Add("ExportingHSCode", typeof(string));
            dt.Columns.Add("ImportingHSCode", typeof(string));
            dt.Columns.Add("GoodsDescription", typeof(string));
            dt.Columns.Add("Quantity", typeof(string));
            dt.Columns.Add("QuantityUnitName", typeof(string));
            dt.Columns.Add("GrossWeight", typeof(string));
            dt.Columns.Add("GrossWeightUnitName", typeof(string));
            dt.Columns.Add("PackageQuantity", typeof(string));
            dt.Columns.Add("PackageQuantityUnitName", typeof(string));
            dt.Columns.Add("FOBValue", typeof(string));
            dt.Columns.Add("CurrencyCode", typeof(string));
            dt.Columns.Add("OriginCriterion", typeof(string));
            dt.Columns.Add("MarkAndNumberOnPackage", typeof(string));
            dt.Columns.Add("InvoiceNumber", typeof(string));
            dt.Columns.Add("InvoiceDate", typeof(string));
            dt.Columns.Add("CountryOfOrigin", typeof(string));
            int Idx = 0;

            foreach (DanhMucHangHoaInput item in list)
            {
                Idx++;
                DataRow dr = dt.NewRow();
                dr["Idx"] = Idx.ToString();
                dr["ExportingHSCode"] = item.ExportingHSCode;
                dr["ImportingHSCode"] = item.ImportingHSCode;

                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                if (Idx == list.Count)
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dr["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dr["OriginCriterion"] = item.OriginCriterion;
                dr["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dr["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0)
                {
                    dr["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dr["GrossWeight"] = string.Empty;
                }
                if (Convert.ToDouble(item.PackageQuantity) > 0)
                {
                    dr["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else dr["PackageQuantityUnitName"] = string.Empty;

                if (checkShowOnCo == 1)
                {
                    dr["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dr["InvoiceNumber"] = item.InvoiceNumber;
                dr["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                // Overwritten for every item, so after the loop it holds the last item's "number -
                // date". With an empty list it keeps its earlier value.
                invoice = item.InvoiceNumber + " - " + Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dr["GrossWeight"].ToString().Trim()))
                {
                    strNW = dr["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dr["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dr["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dr["FOBValue"].ToString() + "\r\n";
                }
                dr["QuantityUnitName"] = strNW;
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Returns the same TCI line as GetTieuChiFormD, from the last item named exactly
        /// "Third-Country Invoicing".
        /// </summary>
        string GetTieuChiFormVI(List<DMTieuChiPhuInput> list)
        {
            List<DMThiTruongChung> lstThiTruong = FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0) return string.Empty;
            string tieuchi = string.Empty;
            foreach (DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Third-Country Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (DMThiTruongChung t in lstThiTruong)
                    {
                        if (t.Id.ToString() == item.TextOption3)
                        {
                            nuocIn = t.Name;
                        }
                    }
                    tieuchi = "TCI: " + item.TextOption1 + ", " + item.TextOption2 + ", " + nuocIn;
                }
            }
            return tieuchi;
        }
        /// <summary>
        /// Renders ECOSYSFormVI.rpt. GetAllListGoodVI must run before the Invoice parameter is set,
        /// because that parameter reads the field the builder fills. The Duplicate and
        /// IssuedRetroactively parameters hold plain text, not boxes.
        /// </summary>
        public void LoadFormVI(CertificateOrigin info, ReportDocument cryRpt, string exportPath)
        {
            string strPathApp = Application.StartupPath;
            string strPath = "\\Report\\ECOSYSFormVI.rpt";
            string strPathDes = strPathApp + strPath;

            Comis oDs = new Comis();

            ////////////Xử lý danh sách hàng hóa/////////
            DataTable dtDanhMucHangHoa = new DataTable();
            string TieuChi = GetTieuChiFormVI(info.Options)+"\r\n"+info.Remarks;
            dtDanhMucHangHoa = GetAllListGoodVI(info.Items, Convert.ToInt32(info.CheckShowOnCo), TieuChi);
            dtDanhMucHangHoa.TableName = "ECOSYSListGoodsCO";
            oDs.Tables["ECOSYSListGoodsCO"].Merge(dtDanhMucHangHoa);
            ////////Load mẫu mặc định///////
            cryRpt.Load(strPathDes);
            cryRpt.SetDataSource(oDs);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));
            // Both flags start empty, so the template prints nothing in those places unless the
            // matching option is present.
            cryRpt.SetParameterValue("Duplicate", "");
            cryRpt.SetParameterValue("IssuedRetroactively", "");
            // Invoice shows only the last goods item's invoice number and date, as left in the
            // field by the builder call above.
            cryRpt.SetParameterValue("Invoice", invoice);
            if (info.Options != null && info.Options.Count > 0)
            {                
                foreach (DMTieuChiPhuInput item in info.Options)
                {
                    // The names "DUPLICATE" and "ISSUED RETROSPECTIVELY" are compared
                    // case-sensitively and printed as they are, without a box mark.
                    if (item.Name == "DUPLICATE")
                    {
                        cryRpt.SetParameterValue("Duplicate", item.Name??"");
                    }
                    if (item.Name == "ISSUED RETROSPECTIVELY")
                    {
                        cryRpt.SetParameterValue("IssuedRetroactively", item.Name??"");
                    }
                }
            }

            cryRpt.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

            cryRpt.Close();
            cryRpt.Dispose();
        }
        #endregion
    }
}
