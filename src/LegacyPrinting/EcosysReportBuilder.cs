/*
 * Fills Crystal Reports templates that preview certificate-of-origin forms, with one public Build
 * method per template. Each builder turns info.Items into a DataTable of string columns through a
 * per-form row method. It renames that table ECOSYSListGoodsCO, merges it into a new Report.Comis
 * object, loads the .rpt from the Report folder beside the executable, binds that data and sets
 * named parameters from the certificate header. Most builders also join option text and remarks
 * into one block on the goods rows or in a parameter, and set checkbox parameters to an empty box
 * before ticking the options present.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace TelreRix.LegacyPrinting
{
    /// <summary>
    /// Holds no fields, so one call never affects the next. The only outside inputs are the
    /// template files and the market list from Lib.FuntionLib.LoadDmThiTruongChung, which the
    /// option-text methods load again on each call. Every public builder changes the ReportDocument
    /// it is given and returns nothing, so the caller owns that document and receives it loaded and
    /// filled.
    /// </summary>
    internal static class EcosysReportBuilder
    {
        /// <summary>
        /// Joins the startup folder, a Report subfolder and the file name by plain concatenation.
        /// Nothing checks that the file exists, so a missing template first shows up when
        /// ReportDocument.Load fails. For ECOSYSFormD.rpt the result is the startup path followed
        /// by \Report\ECOSYSFormD.rpt.
        /// </summary>
        private static string ReportPath(string fileName)
        {
            return Application.StartupPath + "\\Report\\" + fileName;
        }

        /// <summary>
        /// Builds the Form D preview. The option text plus the remarks go under the last goods
        /// line, and seven option checkboxes are set. Any failure while filling, such as a null
        /// PortOfDischarge or Market, or a row that cannot be converted, lands in the catch below.
        /// </summary>
        public static void BuildFormD(Models.ECOSYS.CertificateOrigin info, ReportDocument cryRpt)
        {
            try
            {
                // A new Report.Comis is made on each call, so rows from an earlier preview never
                // carry over into this one.
                Report.Comis comis = new Report.Comis();
                // The TCI text, a line break and the remarks form one block. With no options the
                // TCI part is empty, so the block is a line break followed by the remarks. A null
                // Remarks concatenates as an empty string.
                string tieuchi = GetTieuChiFormD(info.Options) + "\r\n" + info.Remarks;
                // Convert.ToInt32 turns the show-on-CO flag into the int that the row method
                // compares with 1. Any other result, including 0, leaves the FOB column unset on
                // every row.
                DataTable allListGoodD = GetAllListGoodD(info.Items, Convert.ToInt32(info.CheckShowOnCo), tieuchi);
                // The goods table is created under the name ListGoodsCO. Renaming it gives it the
                // same name as the Comis table that takes its rows in the Merge call that follows.
                allListGoodD.TableName = "ECOSYSListGoodsCO";
                comis.Tables["ECOSYSListGoodsCO"].Merge(allListGoodD);
                // The order matters. The template is loaded first, then the data source is bound,
                // then the parameters are set, because both later steps act on the report that
                // Load brings in.
                cryRpt.Load(ReportPath("ECOSYSFormD.rpt"));
                cryRpt.SetDataSource(comis);
                // The date printed beside the declaration place is the clock at build time, not a
                // stored date. In dd/MM/yyyy the slash becomes the current culture's date
                // separator, and ToUpper also follows the current culture.
                cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
                cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
                // The two address lines are joined with one space. An empty or null second line
                // leaves a trailing space.
                cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
                cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
                cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
                cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
                cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
                // The vessel or aircraft name is passed unchanged. Among these header values only
                // the declaration place and the market are upper-cased.
                cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
                // Convert.ToDateTime throws on a value it cannot parse as a date. Inside this try
                // block, that shows the message box and the error is rethrown.
                cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));
                // Each checkbox parameter first gets an empty box, so every one has a value even
                // when no option is chosen. The loop below then overwrites the chosen ones with a
                // tick. Each name must match a parameter defined in ECOSYSFormD.rpt.
                cryRpt.SetParameterValue("ThirdCountryInvoicing", "☐   Third-Country Invoicing");
                cryRpt.SetParameterValue("Exhibition", "☐   Exhibition");
                cryRpt.SetParameterValue("Accumulation", "☐   Accumulation");
                cryRpt.SetParameterValue("Back-to-BackCO", "☐   Back-to-Back CO");
                cryRpt.SetParameterValue("PartialCumulation", "☐   Partial Cumulation");
                cryRpt.SetParameterValue("DeMinimis", "☐   De Minimis");
                cryRpt.SetParameterValue("IssuedRetroactively", "☐   Issued Retroactively");
                // Null or empty options leave all seven boxes empty.
                if (info.Options != null && info.Options.Count > 0)
                {
                    foreach (Models.ECOSYS.DMTieuChiPhuInput option in info.Options)
                    {
                        // Names are compared exactly and case-sensitively with fixed English
                        // labels. An option with any other name or spelling ticks nothing. A
                        // repeated option sets the same value again with the same result.
                        if (option.Name == "Third-Country Invoicing")
                        {
                            // The ticked text is the tick glyph, three spaces and the option's own
                            // name, which here equals the label it matched.
                            cryRpt.SetParameterValue("ThirdCountryInvoicing", "√   " + option.Name);
                        }
                        else if (option.Name == "Exhibition")
                        {
                            cryRpt.SetParameterValue("Exhibition", "√   " + option.Name);
                        }
                        else if (option.Name == "Accumulation")
                        {
                            cryRpt.SetParameterValue("Accumulation", "√   " + option.Name);
                        }
                        else if (option.Name == "Back-to-Back CO")
                        {
                            cryRpt.SetParameterValue("Back-to-BackCO", "√   " + option.Name);
                        }
                        else if (option.Name == "Partial Cumulation")
                        {
                            cryRpt.SetParameterValue("PartialCumulation", "√   " + option.Name);
                        }
                        else if (option.Name == "De Minimis")
                        {
                            cryRpt.SetParameterValue("DeMinimis", "√   " + option.Name);
                        }
                        else if (option.Name == "Issued Retroactively")
                        {
                            cryRpt.SetParameterValue("IssuedRetroactively", "√   " + option.Name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This is the only builder that catches errors. The message is shown with an
                // error icon, then the error is rethrown so the caller, as with the other
                // builders, does not show a half-filled report.
                MessageBox.Show("Lỗi khi dựng Form xem trước: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// Builds one string row per goods item for Form D and for Form EAV. Each description gets
        /// an HS Code line and, when there are packages, a package line; only the last row also
        /// gets the tieuchi block. Weight, quantity and FOB are stored as formatted text and are
        /// also joined into the QuantityUnitName column. A null list throws at the foreach. An
        /// empty list gives an empty table, and then tieuchi appears nowhere.
        /// </summary>
        private static DataTable GetAllListGoodD(List<Models.ECOSYS.DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable goodsTable = NewGoodsTable();
            // idx counts from one and is stored as text in Idx, so the first item shows as 1.
            int idx = 0;
            foreach (Models.ECOSYS.DanhMucHangHoaInput item in list)
            {
                idx++;
                DataRow dataRow = goodsTable.NewRow();
                dataRow["Idx"] = idx.ToString();
                // Both HS codes are copied unchanged. The description line below shows only the
                // importing code.
                dataRow["ExportingHSCode"] = item.ExportingHSCode;
                dataRow["ImportingHSCode"] = item.ImportingHSCode;
                string package = string.Empty;
                // A null package quantity converts to 0 and, like zero or a negative amount,
                // leaves package empty. This test converts without a format provider, while the
                // displayed value is converted with en-US rules.
                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }

                // The counter is compared with list.Count to find the final item. With three
                // items, rows 1 and 2 get the description, the HS line and the package line. Row 3
                // also gets a line break and tieuchi, so the option text and the remarks print
                // once, after the last goods line.
                if (idx == list.Count)
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }
                dataRow["OriginCriterion"] = item.OriginCriterion;
                dataRow["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                // Quantity is parsed with en-US rules and shown with #,##0.## and no provider, so
                // the group and decimal symbols follow the current culture. Under en-US, 1234.567
                // becomes 1,234.57 and 5 becomes 5. A null quantity prints as 0 followed by the
                // unit.
                dataRow["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                // Gross weight is shown only when it is positive. Otherwise the column gets an
                // empty string, which the combined block below skips.
                if (Convert.ToDouble(item.GrossWeight) > 0.0)
                {
                    dataRow["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dataRow["GrossWeight"] = string.Empty;
                }

                // The package column repeats the package text from the description, without its
                // leading line break. Zero or less leaves the column empty.
                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    dataRow["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else
                {
                    dataRow["PackageQuantityUnitName"] = string.Empty;
                }
                // FOB is written only when the flag is 1. Otherwise the column is never assigned
                // and reads back as DBNull, whose ToString is empty, so the FOB test further down
                // is false.
                if (checkShowOnCo == 1)
                {
                    dataRow["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dataRow["InvoiceNumber"] = item.InvoiceNumber;
                // Convert.ToDateTime returns the minimum date for a null value and throws on text
                // it cannot parse as a date, so one bad invoice date stops the whole table.
                dataRow["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                // strNW collects gross weight, quantity and FOB in that order, each followed by a
                // line break and each skipped when blank after trimming. With 1,200.5 KGM, 10 PCE
                // and 5,000 USD it becomes those three lines with a trailing line break. Without a
                // gross weight or an FOB value it is only the quantity line.
                string strNW = "";
                if (!string.IsNullOrEmpty(dataRow["GrossWeight"].ToString().Trim()))
                {
                    strNW = dataRow["GrossWeight"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["Quantity"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["FOBValue"].ToString() + "\r\n";
                }

                // The combined block goes into QuantityUnitName. The separate GrossWeight,
                // Quantity and FOBValue columns keep their own copies.
                dataRow["QuantityUnitName"] = strNW;
                goodsTable.Rows.Add(dataRow);
            }

            return goodsTable;
        }

        /// <summary>
        /// Makes the TCI line from a Third-Country Invoicing option using TextOption1, TextOption2
        /// and a market name found by id. Null or empty options give an empty string. With several
        /// such options only the last one's text remains, because each overwrites tieuchi. Options
        /// with other names add nothing.
        /// </summary>
        private static string GetTieuChiFormD(List<Models.ECOSYS.DMTieuChiPhuInput> list)
        {
            // The market list is loaded before the null check, so every call pays for the load,
            // even one with no options.
            List<Models.ECOSYS.DMThiTruongChung> lstThiTruong = Lib.FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0)
            {
                return string.Empty;
            }

            string tieuchi = string.Empty;
            foreach (Models.ECOSYS.DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Third-Country Invoicing")
                {
                    string nuocIn = string.Empty;
                    // The scan does not stop at a match, so if several markets share the id the
                    // last one wins. The id is compared as text with TextOption3, and no match
                    // leaves the name empty.
                    foreach (Models.ECOSYS.DMThiTruongChung t in lstThiTruong)
                    {
                        if (t.Id.ToString() == item.TextOption3)
                        {
                            nuocIn = t.Name;
                        }
                    }

                    // For example, TextOption1 A, TextOption2 B and a market named X give TCI: A,
                    // B, X. Without a matching market the line ends in a comma and a space.
                    tieuchi = "TCI: " + item.TextOption1 + ", " + item.TextOption2 + ", " + nuocIn;
                }
            }

            return tieuchi;
        }

        /// <summary>
        /// Creates the shared goods schema: seventeen string columns in a table named ListGoodsCO,
        /// which every caller renames before merging. All values are display text, so the report
        /// receives formatted strings rather than numbers. The RCEP row method adds a CountryName
        /// column to this.
        /// </summary>
        private static DataTable NewGoodsTable()
        {
            return new DataTable("ListGoodsCO")
            {
                Columns = { 
                { "Idx", typeof(string) },
                { "ExportingHSCode", typeof(string) },
                { "ImportingHSCode", typeof(string) },
                { "GoodsDescription", typeof(string) },
                { "Quantity", typeof(string) },
                { "QuantityUnitName", typeof(string) },
                { "GrossWeight", typeof(string) },
                { "GrossWeightUnitName", typeof(string) },
                { "PackageQuantity", typeof(string) },
                { "PackageQuantityUnitName", typeof(string) },
                { "FOBValue", typeof(string) },
                { "CurrencyCode", typeof(string) },
                { "OriginCriterion", typeof(string) },
                { "MarkAndNumberOnPackage", typeof(string) },
                { "InvoiceNumber", typeof(string) },
                { "InvoiceDate", typeof(string) },
                { "CountryOfOrigin", typeof(string) }
            }
            };
        }

        /// <summary>
        /// Row builder for both EUR.1 templates. Unlike the Form D rows, the description is copied
        /// as is, with no HS Code line, package line or tieuchi, because these templates get the
        /// remarks through their Remarks parameter. The numeric columns and the combined
        /// QuantityUnitName block are built the same way.
        /// </summary>
        private static DataTable GetAllListGoodEUR1(List<Models.ECOSYS.DanhMucHangHoaInput> list, int checkShowOnCo)
        {
            DataTable goodsTable = NewGoodsTable();
            int idx = 0;
            foreach (Models.ECOSYS.DanhMucHangHoaInput item in list)
            {
                idx++;
                DataRow dataRow = goodsTable.NewRow();
                dataRow["Idx"] = idx.ToString();
                dataRow["ExportingHSCode"] = item.ExportingHSCode;
                dataRow["ImportingHSCode"] = item.ImportingHSCode;
                dataRow["GoodsDescription"] = item.GoodsDescription;
                dataRow["OriginCriterion"] = item.OriginCriterion;
                dataRow["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dataRow["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                // A zero, negative or null gross weight gives an empty column and drops the first
                // line of the combined block. For example, weight 0 with quantity 3 BOX leaves
                // only 3 BOX and a line break.
                if (Convert.ToDouble(item.GrossWeight) > 0.0)
                {
                    dataRow["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dataRow["GrossWeight"] = string.Empty;
                }
                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    dataRow["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else
                {
                    dataRow["PackageQuantityUnitName"] = string.Empty;
                }
                if (checkShowOnCo == 1)
                {
                    dataRow["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dataRow["InvoiceNumber"] = item.InvoiceNumber;
                // InvoiceDate is taken from each item, so items from different invoices show their
                // own dates.
                dataRow["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dataRow["GrossWeight"].ToString().Trim()))
                {
                    strNW = dataRow["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dataRow["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dataRow["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["FOBValue"].ToString() + "\r\n";
                }
                dataRow["QuantityUnitName"] = strNW;
                goodsTable.Rows.Add(dataRow);
            }
            return goodsTable;
        }

        /// <summary>
        /// Shared by both EUR.1 templates. Every option parameter gets its empty box first, and
        /// the options present tick theirs.
        /// </summary>
        private static void SetEUR1Parameters(Models.ECOSYS.CertificateOrigin info, ReportDocument cryRpt)
        {
            // These header parameters match the other builders. PortOfLoading, TransportMethod and
            // Remarks are the extra ones for EUR.1, and a null PortOfLoading or TransportMethod
            // throws here.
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
            // Remarks go in as a parameter of their own. Neither EUR.1 path adds any option text
            // to them.
            cryRpt.SetParameterValue("Remarks", info.Remarks);
            // All seven boxes are set empty before the early return below, so a certificate
            // without options still supplies every checkbox parameter.
            cryRpt.SetParameterValue("ThirdCountryInvoicing", "☐   Third-Country Invoicing");
            cryRpt.SetParameterValue("Exhibition", "☐   Exhibition");
            cryRpt.SetParameterValue("Accumulation", "☐   Accumulation");
            cryRpt.SetParameterValue("Back-to-BackCO", "☐   Back-to-Back CO");
            cryRpt.SetParameterValue("PartialCumulation", "☐   Partial Cumulation");
            cryRpt.SetParameterValue("DeMinimis", "☐   De Minimis");
            cryRpt.SetParameterValue("IssuedRetroactively", "☐   Issued Retroactively");
            // The return skips only the ticking, because the parameters above are already set.
            if (info.Options == null || info.Options.Count <= 0) return;
            foreach (Models.ECOSYS.DMTieuChiPhuInput option in info.Options)
            {
                // Each option is compared with seven fixed labels in turn and ticks at most one
                // box. Unknown names are ignored.
                if (option.Name == "Third-Country Invoicing") cryRpt.SetParameterValue("ThirdCountryInvoicing", "√   " + option.Name);
                else if (option.Name == "Exhibition") cryRpt.SetParameterValue("Exhibition", "√   " + option.Name);
                else if (option.Name == "Accumulation") cryRpt.SetParameterValue("Accumulation", "√   " + option.Name);
                else if (option.Name == "Back-to-Back CO") cryRpt.SetParameterValue("Back-to-BackCO", "√   " + option.Name);
                else if (option.Name == "Partial Cumulation") cryRpt.SetParameterValue("PartialCumulation", "√   " + option.Name);
                else if (option.Name == "De Minimis") cryRpt.SetParameterValue("DeMinimis", "√   " + option.Name);
                else if (option.Name == "Issued Retroactively") cryRpt.SetParameterValue("IssuedRetroactively", "√   " + option.Name);
            }
        }

        /// <summary>
        /// EUR.1 preview. It shares its rows and parameters with the UK variant and differs only in
        /// which template file it loads.
        /// </summary>
        public static void BuildFORMEUR1(Models.ECOSYS.CertificateOrigin info, ReportDocument cryRpt)
        {
            Report.Comis comis = new Report.Comis();
            DataTable allListGoodEUR = GetAllListGoodEUR1(info.Items, Convert.ToInt32(info.CheckShowOnCo));
            allListGoodEUR.TableName = "ECOSYSListGoodsCO";
            comis.Tables["ECOSYSListGoodsCO"].Merge(allListGoodEUR);
            // Loading comes after the data is merged and before binding. SetEUR1Parameters must
            // run after SetDataSource because it sets values on the loaded template.
            cryRpt.Load(ReportPath("ECOSYSFormEUR1.rpt"));
            cryRpt.SetDataSource(comis);
            SetEUR1Parameters(info, cryRpt);
        }

        /// <summary>
        /// UK variant of EUR.1. Everything except the template file ECOSYSFormEUR1UK.rpt is shared
        /// with BuildFORMEUR1.
        /// </summary>
        public static void BuildFORMEUR1UK(Models.ECOSYS.CertificateOrigin info, ReportDocument cryRpt)
        {
            Report.Comis comis = new Report.Comis();
            DataTable allListGoodEUR = GetAllListGoodEUR1(info.Items, Convert.ToInt32(info.CheckShowOnCo));
            allListGoodEUR.TableName = "ECOSYSListGoodsCO";
            comis.Tables["ECOSYSListGoodsCO"].Merge(allListGoodEUR);
            cryRpt.Load(ReportPath("ECOSYSFormEUR1UK.rpt"));
            cryRpt.SetDataSource(comis);
            SetEUR1Parameters(info, cryRpt);
        }

        /// <summary>
        /// Row builder shared by Form E and Form CPTPP, each passing its own tieuchi block. Its
        /// steps match the Form D rows: HS and package lines in each description, tieuchi on the
        /// last row only, and the gross weight, quantity and FOB block in QuantityUnitName.
        /// </summary>
        private static DataTable GetAllListGoodE(List<Models.ECOSYS.DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable goodsTable = NewGoodsTable();
            int idx = 0;
            foreach (Models.ECOSYS.DanhMucHangHoaInput item in list)
            {
                idx++;
                DataRow dataRow = goodsTable.NewRow();
                dataRow["Idx"] = idx.ToString();
                dataRow["ExportingHSCode"] = item.ExportingHSCode;
                dataRow["ImportingHSCode"] = item.ImportingHSCode;
                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }

                // Only the row whose counter equals list.Count gets tieuchi, so for CPTPP the NON
                // - PARTY INVOICING line and the remarks appear under the last item only.
                if (idx == list.Count)
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dataRow["OriginCriterion"] = item.OriginCriterion;
                dataRow["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                // A very small quantity rounds under #,##0.##, so 0.004 prints as 0 followed by
                // its unit.
                dataRow["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0.0)
                {
                    dataRow["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dataRow["GrossWeight"] = string.Empty;
                }

                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    dataRow["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else
                {
                    dataRow["PackageQuantityUnitName"] = string.Empty;
                }
                if (checkShowOnCo == 1)
                {
                    // The FOB amount is followed by the item's CurrencyCode, so rows in different
                    // currencies each keep their own code.
                    dataRow["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dataRow["InvoiceNumber"] = item.InvoiceNumber;
                dataRow["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dataRow["GrossWeight"].ToString().Trim()))
                {
                    strNW = dataRow["GrossWeight"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["Quantity"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["FOBValue"].ToString() + "\r\n";
                }

                dataRow["QuantityUnitName"] = strNW;
                goodsTable.Rows.Add(dataRow);
            }

            return goodsTable;
        }

        /// <summary>
        /// Same TCI text as Form D. The label is Third-Country Invoicing, and the last such option
        /// wins.
        /// </summary>
        private static string GetTieuChiFormE(List<Models.ECOSYS.DMTieuChiPhuInput> list)
        {
            List<Models.ECOSYS.DMThiTruongChung> lstThiTruong = Lib.FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0)
            {
                return string.Empty;
            }

            string tieuchi = string.Empty;
            foreach (Models.ECOSYS.DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Third-Country Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (Models.ECOSYS.DMThiTruongChung t in lstThiTruong)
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
        /// Form E preview. Goods rows come from GetAllListGoodE with the TCI block and remarks on
        /// the last row, the header parameters include TransportMethod, and four checkboxes are
        /// set.
        /// </summary>
        public static void BuildFormE(Models.ECOSYS.CertificateOrigin info, ReportDocument cryRpt)
        {
            Report.Comis comis = new Report.Comis();
            string tieuchi = GetTieuChiFormE(info.Options) + "\r\n" + info.Remarks;
            DataTable allListGoodE = GetAllListGoodE(info.Items, Convert.ToInt32(info.CheckShowOnCo), tieuchi);
            allListGoodE.TableName = "ECOSYSListGoodsCO";
            // Merge copies the prepared rows into the Comis table that SetDataSource hands to the
            // template below.
            comis.Tables["ECOSYSListGoodsCO"].Merge(allListGoodE);
            cryRpt.Load(ReportPath("ECOSYSFormE.rpt"));
            cryRpt.SetDataSource(comis);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));
            // The box parameter is named ThirdPartyInvoicing and its empty label reads Third Party
            // Invoicing. The loop ticks it for an option named Third-Country Invoicing and then
            // shows that option's name.
            cryRpt.SetParameterValue("ThirdPartyInvoicing", "☐   Third Party Invoicing");
            cryRpt.SetParameterValue("Exhibition", "☐   Exhibition");
            cryRpt.SetParameterValue("MovementCertificate", "☐   Movement Certificate");
            cryRpt.SetParameterValue("IssuedRetroactively", "☐   Issued Retroactively");
            // TransportMethod is set among the checkbox defaults. A null TransportMethod throws at
            // this point, after the earlier parameters are already set.
            cryRpt.SetParameterValue("TransportMethod", info.TransportMethod.Name);
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (Models.ECOSYS.DMTieuChiPhuInput option in info.Options)
                {
                    if (option.Name == "Third-Country Invoicing")
                    {
                        cryRpt.SetParameterValue("ThirdPartyInvoicing", "√   " + option.Name);
                    }
                    else if (option.Name == "Exhibition")
                    {
                        cryRpt.SetParameterValue("Exhibition", "√   " + option.Name);
                    }
                    else if (option.Name == "Movement Certificate")
                    {
                        // Among the builders here, only this form has a Movement Certificate box.
                        cryRpt.SetParameterValue("MovementCertificate", "√   " + option.Name);
                    }
                    else if (option.Name == "Issued Retroactively")
                    {
                        cryRpt.SetParameterValue("IssuedRetroactively", "√   " + option.Name);
                    }
                }
            }
        }
        /// <summary>
        /// CPTPP version of the option text. It looks for Non-Party Invoicing and uses the prefix
        /// NON - PARTY INVOICING instead of TCI. For example, A, B and market X give NON - PARTY
        /// INVOICING: A, B, X.
        /// </summary>
        private static string GetTieuChiFormCPTPP(List<Models.ECOSYS.DMTieuChiPhuInput> list)
        {
            List<Models.ECOSYS.DMThiTruongChung> lstThiTruong = Lib.FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0)
            {
                return string.Empty;
            }

            string tieuchi = string.Empty;
            foreach (Models.ECOSYS.DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Non-Party Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (Models.ECOSYS.DMThiTruongChung t in lstThiTruong)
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
        /// CPTPP preview. It reuses the Form E row builder with the CPTPP option text, adds the
        /// manufacturer's name and address, and sets two checkboxes.
        /// </summary>
        public static void BuildFormCPTPP(Models.ECOSYS.CertificateOrigin info, ReportDocument cryRpt)
        {
            Report.Comis comis = new Report.Comis();
            string tieuchi = GetTieuChiFormCPTPP(info.Options) + "\r\n" + info.Remarks;
            // GetAllListGoodE serves here too, and only the tieuchi text differs from Form E.
            DataTable allListGoodE = GetAllListGoodE(info.Items, Convert.ToInt32(info.CheckShowOnCo), tieuchi);
            allListGoodE.TableName = "ECOSYSListGoodsCO";
            comis.Tables["ECOSYSListGoodsCO"].Merge(allListGoodE);
            cryRpt.Load(ReportPath("ECOSYSFormCPTPP.rpt"));
            cryRpt.SetDataSource(comis);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            // A null Manufacturer throws here. The manufacturer's two address lines are joined
            // with one space, like the other addresses.
            cryRpt.SetParameterValue("ManufacturerName", info.Manufacturer.ManufacturerName);
            cryRpt.SetParameterValue("ManufacturerAddress", info.Manufacturer.AddressLine1 + " " + info.Manufacturer.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));
            // As in Form E, the ThirdPartyInvoicing box shows Third Party Invoicing when empty,
            // while a ticked box shows the option's name, Non-Party Invoicing.
            cryRpt.SetParameterValue("ThirdPartyInvoicing", "☐   Third Party Invoicing");
            cryRpt.SetParameterValue("CertifiedTrueCopy", "☐   Certified True Copy");
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (Models.ECOSYS.DMTieuChiPhuInput option in info.Options)
                {
                    if (option.Name == "Non-Party Invoicing")
                    {
                        cryRpt.SetParameterValue("ThirdPartyInvoicing", "√   " + option.Name);
                    }
                    else if (option.Name == "Certified True Copy")
                    {
                        cryRpt.SetParameterValue("CertifiedTrueCopy", "√   " + option.Name);
                    }
                }
            }
        }

        /// <summary>
        /// AANZ row builder, with the same steps as the Form D rows. BuildFormAANZ gives it a
        /// tieuchi block that holds only a line break and the remarks.
        /// </summary>
        private static DataTable GetAllListGoodAANZ(List<Models.ECOSYS.DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable goodsTable = NewGoodsTable();
            int idx = 0;
            foreach (Models.ECOSYS.DanhMucHangHoaInput item in list)
            {
                idx++;
                DataRow dataRow = goodsTable.NewRow();
                dataRow["Idx"] = idx.ToString();
                dataRow["ExportingHSCode"] = item.ExportingHSCode;
                dataRow["ImportingHSCode"] = item.ImportingHSCode;
                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                if (idx == list.Count)
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dataRow["OriginCriterion"] = item.OriginCriterion;
                dataRow["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dataRow["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0.0)
                {
                    dataRow["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dataRow["GrossWeight"] = string.Empty;
                }

                // As in the other row builders, the package column gets its own copy of the
                // package text even though the description already includes it.
                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    dataRow["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else
                {
                    dataRow["PackageQuantityUnitName"] = string.Empty;
                }
                if (checkShowOnCo == 1)
                {
                    dataRow["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dataRow["InvoiceNumber"] = item.InvoiceNumber;
                dataRow["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dataRow["GrossWeight"].ToString().Trim()))
                {
                    strNW = dataRow["GrossWeight"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["Quantity"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["FOBValue"].ToString() + "\r\n";
                }

                dataRow["QuantityUnitName"] = strNW;
                goodsTable.Rows.Add(dataRow);
            }

            return goodsTable;
        }

        /// <summary>
        /// Returns an empty string for any options, so AANZ option text never reaches the goods
        /// rows.
        /// </summary>
        private static string GetTieuChiFormAANZ(List<Models.ECOSYS.DMTieuChiPhuInput> list)
        {
            return string.Empty;
        }
        /// <summary>
        /// AANZ preview with five checkboxes. The goods rows carry only the remarks after the last
        /// item.
        /// </summary>
        public static void BuildFormAANZ(Models.ECOSYS.CertificateOrigin info, ReportDocument cryRpt)
        {
            Report.Comis comis = new Report.Comis();
            // With the empty prefix the block is a line break and then the remarks. For remarks R,
            // the last description therefore ends with its package line, a blank line and R.
            string tieuchi = GetTieuChiFormAANZ(info.Options) + "\r\n" + info.Remarks;
            DataTable allListGoodAANZ = GetAllListGoodAANZ(info.Items, Convert.ToInt32(info.CheckShowOnCo), tieuchi);
            allListGoodAANZ.TableName = "ECOSYSListGoodsCO";
            comis.Tables["ECOSYSListGoodsCO"].Merge(allListGoodAANZ);
            cryRpt.Load(ReportPath("ECOSYSFormAANZ.rpt"));
            cryRpt.SetDataSource(comis);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));
            // The parameter name Subjectofthird-partyinvoice keeps its hyphens and must match the
            // template's parameter exactly, and the option label below must match word for word.
            cryRpt.SetParameterValue("Subjectofthird-partyinvoice", "☐   Subject of third-party invoice");
            cryRpt.SetParameterValue("Accumulation", "☐   Accumulation");
            cryRpt.SetParameterValue("Back-to-BackCO", "☐   Back-to-Back CO");
            cryRpt.SetParameterValue("DeMinimis", "☐   De Minimis");
            cryRpt.SetParameterValue("IssuedRetroactively", "☐   Issued Retroactively");
            cryRpt.SetParameterValue("TransportMethod", info.TransportMethod.Name);
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (Models.ECOSYS.DMTieuChiPhuInput option in info.Options)
                {
                    if (option.Name == "Subject of third-party invoice")
                    {
                        cryRpt.SetParameterValue("Subjectofthird-partyinvoice", "√   " + option.Name);
                    }
                    else if (option.Name == "Accumulation")
                    {
                        cryRpt.SetParameterValue("Accumulation", "√   " + option.Name);
                    }
                    else if (option.Name == "Back-to-Back CO")
                    {
                        cryRpt.SetParameterValue("Back-to-BackCO", "√   " + option.Name);
                    }
                    else if (option.Name == "De Minimis")
                    {
                        cryRpt.SetParameterValue("DeMinimis", "√   " + option.Name);
                    }
                    else if (option.Name == "Issued Retroactively")
                    {
                        cryRpt.SetParameterValue("IssuedRetroactively", "√   " + option.Name);
                    }
                }
            }
        }

        /// <summary>
        /// AK row builder, with the same steps as the Form D rows except that InvoiceDate is filled
        /// after the combined block.
        /// </summary>
        private static DataTable GetAllListGoodAK(List<Models.ECOSYS.DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable goodsTable = NewGoodsTable();
            int idx = 0;
            foreach (Models.ECOSYS.DanhMucHangHoaInput item in list)
            {
                idx++;
                DataRow dataRow = goodsTable.NewRow();
                dataRow["Idx"] = idx.ToString();
                dataRow["ExportingHSCode"] = item.ExportingHSCode;
                dataRow["ImportingHSCode"] = item.ImportingHSCode;
                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }

                if (idx == list.Count)
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dataRow["OriginCriterion"] = item.OriginCriterion;
                dataRow["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dataRow["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0.0)
                {
                    dataRow["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dataRow["GrossWeight"] = string.Empty;
                }

                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    dataRow["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else
                {
                    dataRow["PackageQuantityUnitName"] = string.Empty;
                }
                if (checkShowOnCo == 1)
                {
                    dataRow["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dataRow["InvoiceNumber"] = item.InvoiceNumber;
                string strNW = "";
                if (!string.IsNullOrEmpty(dataRow["GrossWeight"].ToString().Trim()))
                {
                    strNW = dataRow["GrossWeight"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["Quantity"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["FOBValue"].ToString() + "\r\n";
                }

                dataRow["QuantityUnitName"] = strNW;
                // Setting InvoiceDate here rather than earlier does not change QuantityUnitName,
                // which reads only GrossWeight, Quantity and FOBValue.
                dataRow["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                goodsTable.Rows.Add(dataRow);
            }

            return goodsTable;
        }

        /// <summary>
        /// TCI text for Form AK, built the same way as for Form D.
        /// </summary>
        private static string GetTieuChiFormAK(List<Models.ECOSYS.DMTieuChiPhuInput> list)
        {
            List<Models.ECOSYS.DMThiTruongChung> lstThiTruong = Lib.FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0)
            {
                return string.Empty;
            }

            string tieuchi = string.Empty;
            foreach (Models.ECOSYS.DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Third-Country Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (Models.ECOSYS.DMThiTruongChung t in lstThiTruong)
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
        /// AK preview. It sets three checkbox parameters plus an IssuedRetroactively text that is
        /// either empty or the option's plain name.
        /// </summary>
        public static void BuildFormAK(Models.ECOSYS.CertificateOrigin info, ReportDocument cryRpt)
        {
            Report.Comis comis = new Report.Comis();
            string tieuchi = GetTieuChiFormAK(info.Options) + "\r\n" + info.Remarks;
            DataTable allListGoodAK = GetAllListGoodAK(info.Items, Convert.ToInt32(info.CheckShowOnCo), tieuchi);
            allListGoodAK.TableName = "ECOSYSListGoodsCO";
            comis.Tables["ECOSYSListGoodsCO"].Merge(allListGoodAK);
            cryRpt.Load(ReportPath("ECOSYSFormAK.rpt"));
            cryRpt.SetDataSource(comis);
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
            // IssuedRetroactively starts as an empty string rather than an empty box, so nothing
            // prints for it unless the option is present.
            cryRpt.SetParameterValue("IssuedRetroactively", "");
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (Models.ECOSYS.DMTieuChiPhuInput option in info.Options)
                {
                    if (option.Name == "Third-Country Invoicing")
                    {
                        cryRpt.SetParameterValue("ThirdCountryInvoicing", "√   " + option.Name);
                    }
                    else if (option.Name == "Exhibition")
                    {
                        cryRpt.SetParameterValue("Exhibition", "√   " + option.Name);
                    }
                    else if (option.Name == "Back-to-Back CO")
                    {
                        cryRpt.SetParameterValue("Back-to-BackCO", "√   " + option.Name);
                    }
                    else if (option.Name == "Issued Retroactively")
                    {
                        // Adding an empty string in front leaves just the option name, with no
                        // tick glyph, unlike the three boxes above.
                        cryRpt.SetParameterValue("IssuedRetroactively", "" + option.Name);
                    }
                }
            }
        }

        /// <summary>
        /// VK row builder with the Form D steps. BuildFormVK passes an empty tieuchi, so the last
        /// row gets only a trailing line break after its package line.
        /// </summary>
        private static DataTable GetAllListGoodVK(List<Models.ECOSYS.DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable goodsTable = NewGoodsTable();
            int idx = 0;
            foreach (Models.ECOSYS.DanhMucHangHoaInput item in list)
            {
                idx++;
                DataRow dataRow = goodsTable.NewRow();
                dataRow["Idx"] = idx.ToString();
                dataRow["ExportingHSCode"] = item.ExportingHSCode;
                dataRow["ImportingHSCode"] = item.ImportingHSCode;
                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }

                if (idx == list.Count)
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dataRow["OriginCriterion"] = item.OriginCriterion;
                dataRow["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dataRow["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0.0)
                {
                    dataRow["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dataRow["GrossWeight"] = string.Empty;
                }

                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    dataRow["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else
                {
                    dataRow["PackageQuantityUnitName"] = string.Empty;
                }
                if (checkShowOnCo == 1)
                {
                    dataRow["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dataRow["InvoiceNumber"] = item.InvoiceNumber;
                dataRow["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dataRow["GrossWeight"].ToString().Trim()))
                {
                    strNW = dataRow["GrossWeight"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["Quantity"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["FOBValue"].ToString() + "\r\n";
                }

                dataRow["QuantityUnitName"] = strNW;
                goodsTable.Rows.Add(dataRow);
            }

            return goodsTable;
        }

        /// <summary>
        /// Returns TCI text for a Non-Party Invoicing option and also hands back the same parts
        /// without the TCI prefix through tieuchiVK. tieuchiVK is cleared first, so it is empty for
        /// null or empty options. Like the return value, it keeps only the last matching option.
        /// </summary>
        private static string GetTieuChiFormVK(List<Models.ECOSYS.DMTieuChiPhuInput> list, out string tieuchiVK)
        {
            tieuchiVK = "";
            List<Models.ECOSYS.DMThiTruongChung> lstThiTruong = Lib.FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0)
            {
                return string.Empty;
            }

            string tieuchi = string.Empty;
            foreach (Models.ECOSYS.DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Non-Party Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (Models.ECOSYS.DMThiTruongChung t in lstThiTruong)
                    {
                        if (t.Id.ToString() == item.TextOption3)
                        {
                            nuocIn = t.Name;
                        }
                    }
                    // For example, TextOption1 A, TextOption2 B and market X give tieuchiVK A, B,
                    // X and the return value TCI: A, B, X.
                    tieuchiVK = item.TextOption1 + ", " + item.TextOption2 + ", " + nuocIn;
                    tieuchi = "TCI: " + item.TextOption1 + ", " + item.TextOption2 + ", " + nuocIn;
                }
            }

            return tieuchi;
        }

        /// <summary>
        /// VK preview. The goods rows carry no option text; instead, the option names and the
        /// Non-Party Invoicing details are added to the Remarks parameter.
        /// </summary>
        public static void BuildFormVK(Models.ECOSYS.CertificateOrigin info, ReportDocument cryRpt)
        {
            Report.Comis comis = new Report.Comis();
            string tieuchiVK;
            // BuildFormVK takes only tieuchiVK from this call.
            GetTieuChiFormVK(info.Options, out tieuchiVK);
            // An empty tieuchi is passed, so nothing from the options or the remarks goes under
            // the last goods line.
            DataTable allListGoodVK = GetAllListGoodVK(info.Items, Convert.ToInt32(info.CheckShowOnCo), "");
            allListGoodVK.TableName = "ECOSYSListGoodsCO";
            comis.Tables["ECOSYSListGoodsCO"].Merge(allListGoodVK);
            cryRpt.Load(ReportPath("ECOSYSFormVK.rpt"));
            cryRpt.SetDataSource(comis);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));
            // ishValue stays empty when there are no options. With any options, even unrecognised
            // ones, it starts with a line break, so the remarks then end in a line break.
            string ishValue = "";
            if (info.Options != null && info.Options.Count > 0)
            {
                ishValue = "\r\n";
                foreach (Models.ECOSYS.DMTieuChiPhuInput option in info.Options)
                {
                    if (option.Name == "Issued Retroactively")
                    {
                        // Each Issued Retroactively option adds its name in upper case followed by
                        // a full stop and a space.
                        ishValue = ishValue + option.Name.ToUpper() + ". ";
                    }
                    else if (option.Name == "Non-Party Invoicing")
                    {
                        // Non-Party Invoicing adds its upper-cased name, a colon, a space and the
                        // upper-cased details. For remarks R, options Issued Retroactively then
                        // Non-Party Invoicing, and details A, B, X, Remarks becomes R, a line
                        // break, then ISSUED RETROACTIVELY. NON-PARTY INVOICING: A, B, X.
                        ishValue = ishValue + option.Name.ToUpper() + ": " + tieuchiVK.ToUpper();
                    }
                }
            }
            // A null Remarks concatenates as an empty string, leaving ishValue alone.
            cryRpt.SetParameterValue("Remarks", info.Remarks + ishValue);
        }

        /// <summary>
        /// AJ row builder with the Form D steps, given the AJ TCI block plus the remarks.
        /// </summary>
        private static DataTable GetAllListGoodAJ(List<Models.ECOSYS.DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable goodsTable = NewGoodsTable();
            int idx = 0;
            foreach (Models.ECOSYS.DanhMucHangHoaInput item in list)
            {
                idx++;
                DataRow dataRow = goodsTable.NewRow();
                dataRow["Idx"] = idx.ToString();
                dataRow["ExportingHSCode"] = item.ExportingHSCode;
                dataRow["ImportingHSCode"] = item.ImportingHSCode;
                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }

                if (idx == list.Count)
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dataRow["OriginCriterion"] = item.OriginCriterion;
                dataRow["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dataRow["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0.0)
                {
                    dataRow["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dataRow["GrossWeight"] = string.Empty;
                }

                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    dataRow["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else
                {
                    dataRow["PackageQuantityUnitName"] = string.Empty;
                }
                if (checkShowOnCo == 1)
                {
                    // Under en-US, an FOB value of 12345.6 with code USD prints as 12,345.6 USD,
                    // because #,##0.## drops trailing zeros.
                    dataRow["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dataRow["InvoiceNumber"] = item.InvoiceNumber;
                dataRow["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dataRow["GrossWeight"].ToString().Trim()))
                {
                    strNW = dataRow["GrossWeight"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["Quantity"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["FOBValue"].ToString() + "\r\n";
                }

                dataRow["QuantityUnitName"] = strNW;
                goodsTable.Rows.Add(dataRow);
            }

            return goodsTable;
        }

        /// <summary>
        /// TCI text for Form AJ, built as for Form D. Only Third-Country Invoicing options add
        /// text.
        /// </summary>
        private static string GetTieuChiFormAJ(List<Models.ECOSYS.DMTieuChiPhuInput> list)
        {
            List<Models.ECOSYS.DMThiTruongChung> lstThiTruong = Lib.FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0)
            {
                return string.Empty;
            }

            string tieuchi = string.Empty;
            foreach (Models.ECOSYS.DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Third-Country Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (Models.ECOSYS.DMThiTruongChung t in lstThiTruong)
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
        /// AJ preview with three checkboxes plus TransportMethod. Exhibition is not one of this
        /// form's boxes, so such an option ticks nothing here.
        /// </summary>
        public static void BuildFormAJ(Models.ECOSYS.CertificateOrigin info, ReportDocument cryRpt)
        {
            Report.Comis comis = new Report.Comis();
            string tieuchi = GetTieuChiFormAJ(info.Options) + "\r\n" + info.Remarks;
            DataTable allListGoodAJ = GetAllListGoodAJ(info.Items, Convert.ToInt32(info.CheckShowOnCo), tieuchi);
            allListGoodAJ.TableName = "ECOSYSListGoodsCO";
            comis.Tables["ECOSYSListGoodsCO"].Merge(allListGoodAJ);
            cryRpt.Load(ReportPath("ECOSYSFormAJ.rpt"));
            cryRpt.SetDataSource(comis);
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
            cryRpt.SetParameterValue("Back-to-BackCO", "☐   Back-to-Back CO");
            cryRpt.SetParameterValue("IssuedRetroactively", "☐   Issued Retroactively");
            cryRpt.SetParameterValue("TransportMethod", info.TransportMethod.Name);
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (Models.ECOSYS.DMTieuChiPhuInput option in info.Options)
                {
                    if (option.Name == "Third-Country Invoicing")
                    {
                        cryRpt.SetParameterValue("ThirdCountryInvoicing", "√   " + option.Name);
                    }
                    else if (option.Name == "Back-to-Back CO")
                    {
                        cryRpt.SetParameterValue("Back-to-BackCO", "√   " + option.Name);
                    }
                    else if (option.Name == "Issued Retroactively")
                    {
                        cryRpt.SetParameterValue("IssuedRetroactively", "√   " + option.Name);
                    }
                }
            }
        }

        /// <summary>
        /// VJ row builder. Descriptions are copied as is, as in the EUR.1 rows, because the VJ
        /// template receives the remarks through its Remarks parameter.
        /// </summary>
        private static DataTable GetAllListGoodVJ(List<Models.ECOSYS.DanhMucHangHoaInput> list, int checkShowOnCo)
        {
            DataTable goodsTable = NewGoodsTable();
            int idx = 0;
            foreach (Models.ECOSYS.DanhMucHangHoaInput item in list)
            {
                idx++;
                DataRow dataRow = goodsTable.NewRow();
                dataRow["Idx"] = idx.ToString();
                dataRow["ExportingHSCode"] = item.ExportingHSCode;
                dataRow["ImportingHSCode"] = item.ImportingHSCode;
                dataRow["GoodsDescription"] = item.GoodsDescription;
                dataRow["OriginCriterion"] = item.OriginCriterion;
                dataRow["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dataRow["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0.0)
                {
                    dataRow["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dataRow["GrossWeight"] = string.Empty;
                }
                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    dataRow["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else
                {
                    dataRow["PackageQuantityUnitName"] = string.Empty;
                }
                if (checkShowOnCo == 1)
                {
                    dataRow["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dataRow["InvoiceNumber"] = item.InvoiceNumber;
                dataRow["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dataRow["GrossWeight"].ToString().Trim()))
                {
                    strNW = dataRow["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dataRow["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dataRow["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["FOBValue"].ToString() + "\r\n";
                }
                dataRow["QuantityUnitName"] = strNW;
                goodsTable.Rows.Add(dataRow);
            }
            return goodsTable;
        }

        /// <summary>
        /// VJ preview with no checkbox parameters. Issued Retroactively is written into the Remarks
        /// text instead.
        /// </summary>
        public static void BuildFormVJ(Models.ECOSYS.CertificateOrigin info, ReportDocument cryRpt)
        {
            Report.Comis comis = new Report.Comis();
            DataTable allListGoodVJ = GetAllListGoodVJ(info.Items, Convert.ToInt32(info.CheckShowOnCo));
            allListGoodVJ.TableName = "ECOSYSListGoodsCO";
            comis.Tables["ECOSYSListGoodsCO"].Merge(allListGoodVJ);
            cryRpt.Load(ReportPath("ECOSYSFormVJ.rpt"));
            cryRpt.SetDataSource(comis);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));
            string ishValue = "";
            if (info.Options != null && info.Options.Count > 0)
            {
                ishValue = "\r\n";
                foreach (Models.ECOSYS.DMTieuChiPhuInput option in info.Options)
                {
                    // Only Issued Retroactively adds text, but other options still cause the
                    // leading line break set above. For remarks R with that option, Remarks
                    // becomes R, a line break, then ISSUED RETROACTIVELY. and a space.
                    if (option.Name == "Issued Retroactively") 
                        ishValue = ishValue + option.Name.ToUpper() + ". ";
                }
            }
            cryRpt.SetParameterValue("Remarks", info.Remarks + ishValue);
        }
        /// <summary>
        /// AI row builder with the Form D steps.
        /// </summary>
        private static DataTable GetAllListGoodAI(List<Models.ECOSYS.DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable goodsTable = NewGoodsTable();
            int idx = 0;
            foreach (Models.ECOSYS.DanhMucHangHoaInput item in list)
            {
                idx++;
                DataRow dataRow = goodsTable.NewRow();
                dataRow["Idx"] = idx.ToString();
                dataRow["ExportingHSCode"] = item.ExportingHSCode;
                dataRow["ImportingHSCode"] = item.ImportingHSCode;
                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }

                if (idx == list.Count)
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dataRow["OriginCriterion"] = item.OriginCriterion;
                dataRow["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dataRow["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0.0)
                {
                    dataRow["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dataRow["GrossWeight"] = string.Empty;
                }

                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    dataRow["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else
                {
                    dataRow["PackageQuantityUnitName"] = string.Empty;
                }
                if (checkShowOnCo == 1)
                {
                    dataRow["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dataRow["InvoiceNumber"] = item.InvoiceNumber;
                // As in every row builder here, one item whose invoice date cannot be converted
                // throws and stops the whole preview.
                dataRow["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dataRow["GrossWeight"].ToString().Trim()))
                {
                    strNW = dataRow["GrossWeight"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["Quantity"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["FOBValue"].ToString() + "\r\n";
                }

                dataRow["QuantityUnitName"] = strNW;
                goodsTable.Rows.Add(dataRow);
            }

            return goodsTable;
        }

        /// <summary>
        /// TCI text for Form AI, built as for Form D.
        /// </summary>
        private static string GetTieuChiFormAI(List<Models.ECOSYS.DMTieuChiPhuInput> list)
        {
            List<Models.ECOSYS.DMThiTruongChung> lstThiTruong = Lib.FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0)
            {
                return string.Empty;
            }

            string tieuchi = string.Empty;
            foreach (Models.ECOSYS.DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Third-Country Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (Models.ECOSYS.DMThiTruongChung t in lstThiTruong)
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
        /// AI preview with four checkboxes, one of them Cumulation. It has no IssuedRetroactively
        /// or TransportMethod parameter.
        /// </summary>
        public static void BuildFormAI(Models.ECOSYS.CertificateOrigin info, ReportDocument cryRpt)
        {
            Report.Comis comis = new Report.Comis();
            string tieuchi = GetTieuChiFormAI(info.Options) + "\r\n" + info.Remarks;
            DataTable allListGoodAI = GetAllListGoodAI(info.Items, Convert.ToInt32(info.CheckShowOnCo), tieuchi);
            allListGoodAI.TableName = "ECOSYSListGoodsCO";
            comis.Tables["ECOSYSListGoodsCO"].Merge(allListGoodAI);
            cryRpt.Load(ReportPath("ECOSYSFormAI.rpt"));
            cryRpt.SetDataSource(comis);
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
            // Cumulation is a separate label from the Accumulation and Partial Cumulation boxes of
            // other forms. The option name must be exactly Cumulation to tick it.
            cryRpt.SetParameterValue("Cumulation", "☐   Cumulation");
            cryRpt.SetParameterValue("Back-to-BackCO", "☐   Back-to-Back CO");
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (Models.ECOSYS.DMTieuChiPhuInput option in info.Options)
                {
                    if (option.Name == "Third-Country Invoicing")
                    {
                        cryRpt.SetParameterValue("ThirdCountryInvoicing", "√   " + option.Name);
                    }
                    else if (option.Name == "Exhibition")
                    {
                        cryRpt.SetParameterValue("Exhibition", "√   " + option.Name);
                    }
                    else if (option.Name == "Cumulation")
                    {
                        cryRpt.SetParameterValue("Cumulation", "√   " + option.Name);
                    }
                    else if (option.Name == "Back-to-Back CO")
                    {
                        cryRpt.SetParameterValue("Back-to-BackCO", "√   " + option.Name);
                    }
                }
            }
        }

        /// <summary>
        /// EAV preview. It reuses the Form D row builder, puts only the remarks under the last
        /// goods line and sets no checkbox parameters.
        /// </summary>
        public static void BuildFormEAV(Models.ECOSYS.CertificateOrigin info, ReportDocument cryRpt)
        {
            Report.Comis comis = new Report.Comis();
            // There is no option text and no leading line break, so the last description ends with
            // a line break and then the remarks themselves.
            string tieuchi = info.Remarks;
            DataTable allListGoodD = GetAllListGoodD(info.Items, Convert.ToInt32(info.CheckShowOnCo), tieuchi);
            allListGoodD.TableName = "ECOSYSListGoodsCO";
            comis.Tables["ECOSYSListGoodsCO"].Merge(allListGoodD);
            cryRpt.Load(ReportPath("ECOSYSFormEAV.rpt"));
            cryRpt.SetDataSource(comis);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));
        }

        /// <summary>
        /// RCEP row builder. Descriptions are copied as is, and each item also fills a CountryName
        /// column, which NewGoodsTable does not have.
        /// </summary>
        private static DataTable GetAllListGoodRCEP(List<Models.ECOSYS.DanhMucHangHoaInput> list, int checkShowOnCo)
        {
            DataTable dataTable = NewGoodsTable();
            // The column has to exist before NewRow, because assigning a column the table does not
            // have throws.
            dataTable.Columns.Add("CountryName", typeof(string));
            int idx = 0;
            foreach (Models.ECOSYS.DanhMucHangHoaInput item in list)
            {
                idx++;
                DataRow dataRow = dataTable.NewRow();
                dataRow["Idx"] = idx.ToString();
                dataRow["ExportingHSCode"] = item.ExportingHSCode;
                dataRow["ImportingHSCode"] = item.ImportingHSCode;
                dataRow["GoodsDescription"] = item.GoodsDescription;
                dataRow["OriginCriterion"] = item.OriginCriterion;
                dataRow["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dataRow["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0.0)
                {
                    dataRow["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dataRow["GrossWeight"] = string.Empty;
                }
                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    dataRow["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else
                {
                    dataRow["PackageQuantityUnitName"] = string.Empty;
                }
                if (checkShowOnCo == 1)
                {
                    dataRow["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dataRow["InvoiceNumber"] = item.InvoiceNumber;
                dataRow["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                dataRow["CountryName"] = item.CountryName;
                string strNW = "";
                if (!string.IsNullOrEmpty(dataRow["GrossWeight"].ToString().Trim()))
                {
                    strNW = dataRow["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dataRow["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dataRow["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["FOBValue"].ToString() + "\r\n";
                }
                dataRow["QuantityUnitName"] = strNW;
                dataTable.Rows.Add(dataRow);
            }

            return dataTable;
        }

        /// <summary>
        /// RCEP option text. It matches Third-party invoicing with a lower-case p and i and uses
        /// the prefix TPI. For example, A, B and market X give TPI: A, B, X.
        /// </summary>
        private static string GetTieuChiFormRCEP(List<Models.ECOSYS.DMTieuChiPhuInput> list)
        {
            List<Models.ECOSYS.DMThiTruongChung> lstThiTruong = Lib.FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0)
            {
                return string.Empty;
            }

            string tieuchi = string.Empty;
            foreach (Models.ECOSYS.DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Third-party invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (Models.ECOSYS.DMThiTruongChung t in lstThiTruong)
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
        /// RCEP preview. The option text and the remarks go into the Remarks parameter rather than
        /// the goods rows, manufacturer details are added, and three checkboxes are set.
        /// </summary>
        public static void BuildFORMRCEP(Models.ECOSYS.CertificateOrigin info, ReportDocument cryRpt)
        {
            Report.Comis comis = new Report.Comis();
            string tieuchi = GetTieuChiFormRCEP(info.Options) + "\r\n" + info.Remarks;
            // Items pass through Lib.FuntionLib.ConvertDanhMucHangHoa2 with the form id converted
            // to int before the rows are built, so the rows come from that method's result. A null
            // Form throws here.
            DataTable allListGoodRCEP = GetAllListGoodRCEP(Lib.FuntionLib.ConvertDanhMucHangHoa2(info.Items, Convert.ToInt32(info.Form.Id)), Convert.ToInt32(info.CheckShowOnCo));
            allListGoodRCEP.TableName = "ECOSYSListGoodsCO";
            comis.Tables["ECOSYSListGoodsCO"].Merge(allListGoodRCEP);
            cryRpt.Load(ReportPath("ECOSYSFormRCEP.rpt"));
            cryRpt.SetDataSource(comis);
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
            // Remarks receives the TPI text, a line break and the remarks. With no options it
            // starts with the line break.
            cryRpt.SetParameterValue("Remarks", tieuchi);
            cryRpt.SetParameterValue("ThirdCountryInvoicing", "☐   Third-party invoicing");
            cryRpt.SetParameterValue("Back-to-BackCO", "☐   Back-to-back Certificate of Origin");
            // The empty IssuedRetroactively label is upper case with four spaces after the box,
            // and the loop below also matches the option name ISSUED RETROACTIVELY in upper case.
            cryRpt.SetParameterValue("IssuedRetroactively", "☐    ISSUED RETROACTIVELY");
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (Models.ECOSYS.DMTieuChiPhuInput option in info.Options)
                {
                    if (option.Name == "Third-party invoicing")
                    {
                        cryRpt.SetParameterValue("ThirdCountryInvoicing", "√   " + option.Name);
                    }
                    else if (option.Name == "Back-to-back Certificate of Origin")
                    {
                        cryRpt.SetParameterValue("Back-to-BackCO", "√   " + option.Name);
                    }
                    else if (option.Name == "ISSUED RETROACTIVELY")
                    {
                        // The ticked text puts three spaces after the tick, one fewer than the
                        // empty label has after its box.
                        cryRpt.SetParameterValue("IssuedRetroactively", "√   " + option.Name);
                    }
                }
            }
        }

        /// <summary>
        /// VC row builder with the Form D steps, given the Non-Party Invoicing text and the
        /// remarks.
        /// </summary>
        private static DataTable GetAllListGoodVC(List<Models.ECOSYS.DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable goodsTable = NewGoodsTable();
            int idx = 0;
            foreach (Models.ECOSYS.DanhMucHangHoaInput item in list)
            {
                idx++;
                DataRow dataRow = goodsTable.NewRow();
                dataRow["Idx"] = idx.ToString();
                dataRow["ExportingHSCode"] = item.ExportingHSCode;
                dataRow["ImportingHSCode"] = item.ImportingHSCode;
                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }

                if (idx == list.Count)
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dataRow["OriginCriterion"] = item.OriginCriterion;
                dataRow["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dataRow["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0.0)
                {
                    dataRow["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dataRow["GrossWeight"] = string.Empty;
                }

                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    dataRow["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else
                {
                    dataRow["PackageQuantityUnitName"] = string.Empty;
                }
                if (checkShowOnCo == 1)
                {
                    dataRow["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dataRow["InvoiceNumber"] = item.InvoiceNumber;
                dataRow["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dataRow["GrossWeight"].ToString().Trim()))
                {
                    strNW = dataRow["GrossWeight"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["Quantity"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["FOBValue"].ToString() + "\r\n";
                }

                dataRow["QuantityUnitName"] = strNW;
                goodsTable.Rows.Add(dataRow);
            }

            return goodsTable;
        }

        /// <summary>
        /// VC option text. A Non-Party Invoicing option gives a line that repeats the option name
        /// as its prefix; for example, A, B and market X give Non-Party Invoicing: A, B, X.
        /// </summary>
        private static string GetTieuChiFormVC(List<Models.ECOSYS.DMTieuChiPhuInput> list)
        {
            List<Models.ECOSYS.DMThiTruongChung> lstThiTruong = Lib.FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0)
            {
                return string.Empty;
            }

            string tieuchi = string.Empty;
            foreach (Models.ECOSYS.DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Non-Party Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (Models.ECOSYS.DMThiTruongChung t in lstThiTruong)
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
        /// VC preview with three checkboxes. The Non-Party Invoicing box uses the parameter name
        /// ThirdCountryInvoicing.
        /// </summary>
        public static void BuildFormVC(Models.ECOSYS.CertificateOrigin info, ReportDocument cryRpt)
        {
            Report.Comis comis = new Report.Comis();
            string tieuchi = GetTieuChiFormVC(info.Options) + "\r\n" + info.Remarks;
            DataTable allListGoodVC = GetAllListGoodVC(info.Items, Convert.ToInt32(info.CheckShowOnCo), tieuchi);
            allListGoodVC.TableName = "ECOSYSListGoodsCO";
            comis.Tables["ECOSYSListGoodsCO"].Merge(allListGoodVC);
            cryRpt.Load(ReportPath("ECOSYSFormVC.rpt"));
            cryRpt.SetDataSource(comis);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));
            // The parameter is ThirdCountryInvoicing, but its label reads Non-Party Invoicing, and
            // the loop ticks it for that option name.
            cryRpt.SetParameterValue("ThirdCountryInvoicing", "☐   Non-Party Invoicing");
            cryRpt.SetParameterValue("CertifiedTrueCopy", "☐   Certified True Copy");
            cryRpt.SetParameterValue("IssuedRetroactively", "☐   Issued Retroactively");
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (Models.ECOSYS.DMTieuChiPhuInput option in info.Options)
                {
                    if (option.Name == "Non-Party Invoicing")
                    {
                        cryRpt.SetParameterValue("ThirdCountryInvoicing", "√   " + option.Name);
                    }
                    else if (option.Name == "Certified True Copy")
                    {
                        cryRpt.SetParameterValue("CertifiedTrueCopy", "√   " + option.Name);
                    }
                    else if (option.Name == "Issued Retroactively")
                    {
                        cryRpt.SetParameterValue("IssuedRetroactively", "√   " + option.Name);
                    }
                }
            }
        }

        /// <summary>
        /// AHK row builder with the Form D steps.
        /// </summary>
        private static DataTable GetAllListGoodAHK(List<Models.ECOSYS.DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable goodsTable = NewGoodsTable();
            int idx = 0;
            foreach (Models.ECOSYS.DanhMucHangHoaInput item in list)
            {
                idx++;
                DataRow dataRow = goodsTable.NewRow();
                dataRow["Idx"] = idx.ToString();
                dataRow["ExportingHSCode"] = item.ExportingHSCode;
                dataRow["ImportingHSCode"] = item.ImportingHSCode;
                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }

                if (idx == list.Count)
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dataRow["OriginCriterion"] = item.OriginCriterion;
                dataRow["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dataRow["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0.0)
                {
                    dataRow["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dataRow["GrossWeight"] = string.Empty;
                }

                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    dataRow["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else
                {
                    dataRow["PackageQuantityUnitName"] = string.Empty;
                }
                if (checkShowOnCo == 1)
                {
                    dataRow["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dataRow["InvoiceNumber"] = item.InvoiceNumber;
                dataRow["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dataRow["GrossWeight"].ToString().Trim()))
                {
                    strNW = dataRow["GrossWeight"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["Quantity"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["FOBValue"].ToString() + "\r\n";
                }

                dataRow["QuantityUnitName"] = strNW;
                goodsTable.Rows.Add(dataRow);
            }

            return goodsTable;
        }

        /// <summary>
        /// AHK option text. It matches Third Party Invoicing, written with spaces and no hyphen,
        /// but still uses the TCI prefix.
        /// </summary>
        private static string GetTieuChiFormAHK(List<Models.ECOSYS.DMTieuChiPhuInput> list)
        {
            List<Models.ECOSYS.DMThiTruongChung> lstThiTruong = Lib.FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0)
            {
                return string.Empty;
            }

            string tieuchi = string.Empty;
            foreach (Models.ECOSYS.DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Third Party Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (Models.ECOSYS.DMThiTruongChung t in lstThiTruong)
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
        /// AHK preview with six checkboxes plus TransportMethod.
        /// </summary>
        public static void BuildFormAHK(Models.ECOSYS.CertificateOrigin info, ReportDocument cryRpt)
        {
            Report.Comis comis = new Report.Comis();
            string tieuchi = GetTieuChiFormAHK(info.Options) + "\r\n" + info.Remarks;
            DataTable allListGoodAHK = GetAllListGoodAHK(info.Items, Convert.ToInt32(info.CheckShowOnCo), tieuchi);
            allListGoodAHK.TableName = "ECOSYSListGoodsCO";
            comis.Tables["ECOSYSListGoodsCO"].Merge(allListGoodAHK);
            cryRpt.Load(ReportPath("ECOSYSFormAHK.rpt"));
            cryRpt.SetDataSource(comis);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            // TransportMethod is set before DepartureDate here. The order of these calls does not
            // change the result, since each one names its own parameter.
            cryRpt.SetParameterValue("TransportMethod", info.TransportMethod.Name);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("ThirdPartyInvoicing", "☐   Third Party Invoicing");
            cryRpt.SetParameterValue("Exhibition", "☐   Exhibition");
            cryRpt.SetParameterValue("IssuedRetroactively", "☐   Issued Retroactively");
            cryRpt.SetParameterValue("MovementConfirmation", "☐   Movement Confirmation");
            cryRpt.SetParameterValue("Accumulation", "☐   Accumulation");
            cryRpt.SetParameterValue("DeMinimis", "☐   De Minimis");
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (Models.ECOSYS.DMTieuChiPhuInput option in info.Options)
                {
                    // The option names checked here must be spelled as in the labels, for example
                    // Third Party Invoicing without a hyphen, unlike Third-Country Invoicing in
                    // Form D.
                    if (option.Name == "Third Party Invoicing")
                    {
                        cryRpt.SetParameterValue("ThirdPartyInvoicing", "√   " + option.Name);
                    }
                    else if (option.Name == "Exhibition")
                    {
                        cryRpt.SetParameterValue("Exhibition", "√   " + option.Name);
                    }
                    else if (option.Name == "Issued Retroactively")
                    {
                        cryRpt.SetParameterValue("IssuedRetroactively", "√   " + option.Name);
                    }
                    else if (option.Name == "Movement Confirmation")
                    {
                        cryRpt.SetParameterValue("MovementConfirmation", "√   " + option.Name);
                    }
                    else if (option.Name == "Accumulation")
                    {
                        cryRpt.SetParameterValue("Accumulation", "√   " + option.Name);
                    }
                    else if (option.Name == "De Minimis")
                    {
                        cryRpt.SetParameterValue("DeMinimis", "√   " + option.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Form B row builder, whose layout differs from the other rows. Descriptions are copied as
        /// is, and quantities use #,###.00 and appear only when positive. The tieuchi block is
        /// added to the package column of the last row instead of its description, and when the
        /// last item has no packages that column holds tieuchi alone.
        /// </summary>
        private static DataTable GetAllListGoodB(List<Models.ECOSYS.DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable goodsTable = NewGoodsTable();
            int idx = 0;
            foreach (Models.ECOSYS.DanhMucHangHoaInput item in list)
            {
                idx++;
                DataRow dataRow = goodsTable.NewRow();
                dataRow["Idx"] = idx.ToString();
                dataRow["ExportingHSCode"] = item.ExportingHSCode;
                dataRow["ImportingHSCode"] = item.ImportingHSCode;
                dataRow["GoodsDescription"] = item.GoodsDescription;
                dataRow["OriginCriterion"] = item.OriginCriterion;
                dataRow["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                // Quantity is parsed with en-US rules for both the test and the display. A zero or
                // negative quantity leaves the column DBNull, so the combined block below skips
                // it.
                if (Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")) > 0.0)
                {
                    // #,###.00 always shows two decimals and drops a zero integer part, so 1234.5
                    // prints as 1,234.50 and 0.5 as .50, with separators from the current culture.
                    dataRow["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,###.00") + " " + item.QuantityUnitName;
                }

                if (Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")) > 0.0)
                {
                    dataRow["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,###.00") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dataRow["GrossWeight"] = string.Empty;
                }
                if (Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")) > 0.0)
                {
                    // On the last row the package amount is followed by a line break and tieuchi.
                    // Earlier rows get the amount only.
                    if (idx == list.Count)
                    {
                        dataRow["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,###.00") + " " + item.PackageQuantityUnitName + "\r\n" + tieuchi;
                    }
                    else
                    {
                        dataRow["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,###.00") + " " + item.PackageQuantityUnitName;
                    }
                }
                else if (idx == list.Count)
                {
                    // Without packages, only the last row carries tieuchi, and earlier rows leave
                    // the column DBNull.
                    dataRow["PackageQuantityUnitName"] = tieuchi;
                }
                if (checkShowOnCo == 1)
                {
                    // FOB is the only value formatted with InvariantCulture, so its separators are
                    // always a comma for groups and a point for decimals, whatever the machine's
                    // culture; 5000 prints as 5,000.00.
                    dataRow["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-US")).ToString("#,###.00", CultureInfo.InvariantCulture) + " " + item.CurrencyCode;
                }
                dataRow["InvoiceNumber"] = item.InvoiceNumber;
                dataRow["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dataRow["GrossWeight"].ToString().Trim()))
                {
                    strNW = dataRow["GrossWeight"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dataRow["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["Quantity"].ToString() + "\r\n";
                }
                if (!string.IsNullOrEmpty(dataRow["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["FOBValue"].ToString() + "\r\n";
                }
                dataRow["QuantityUnitName"] = strNW;
                goodsTable.Rows.Add(dataRow);
            }

            return goodsTable;
        }

        /// <summary>
        /// Form B TCI text. A line break follows TextOption1 and the market name is upper-cased;
        /// for example, A, B and market x give TCI: A, then a line break, then B, X.
        /// </summary>
        private static string GetTieuChiFormB(List<Models.ECOSYS.DMTieuChiPhuInput> list)
        {
            List<Models.ECOSYS.DMThiTruongChung> lstThiTruong = Lib.FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0)
            {
                return string.Empty;
            }

            string tieuchi = string.Empty;
            foreach (Models.ECOSYS.DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Third-Country Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (Models.ECOSYS.DMThiTruongChung t in lstThiTruong)
                    {
                        if (t.Id.ToString() == item.TextOption3)
                        {
                            nuocIn = t.Name;
                        }
                    }

                    tieuchi = "TCI: " + item.TextOption1 + ", \r\n" + item.TextOption2 + ", " + nuocIn.ToUpper();
                }
            }

            return tieuchi;
        }

        /// <summary>
        /// Form B draft preview from FormBDraft.rpt. Header boxes are filled with composed text
        /// parameters rather than the named fields the other builders use, and no checkbox
        /// parameters are set.
        /// </summary>
        public static void BuildFormB(Models.ECOSYS.CertificateOrigin info, ReportDocument cryRpt)
        {
            Report.Comis comis = new Report.Comis();
            string tieuchi = GetTieuChiFormB(info.Options);
            // Unlike the other builders, an empty option text gives the remarks alone, with no
            // leading line break.
            tieuchi = (string.IsNullOrEmpty(tieuchi) ? info.Remarks : (tieuchi + "\r\n" + info.Remarks));
            DataTable allListGoodB = GetAllListGoodB(info.Items, Convert.ToInt32(info.CheckShowOnCo), tieuchi);
            allListGoodB.TableName = "ECOSYSListGoodsCO";
            comis.Tables["ECOSYSListGoodsCO"].Merge(allListGoodB);
            cryRpt.Load(ReportPath("FormBDraft.rpt"));
            cryRpt.SetDataSource(comis);
            // NumberCO gets an empty string, so the parameter has a value in the draft.
            cryRpt.SetParameterValue("NumberCO", "");
            // Box 1 text is the exporter name, a line break, the two address lines joined by a
            // space, and then a fixed country line.
            cryRpt.SetParameterValue("Text1", info.GoodsConsignedFrom.ExporterBusinessName + "\r\n" + info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2 + "\r\nVIET NAM");
            // Box 2 text is the consignee name and address, followed by the upper-cased market
            // name as the country line.
            cryRpt.SetParameterValue("Text2", info.GoodsConsignedTo.ConsigneeName + "\r\n" + info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2 + "\r\n" + info.Market.Name.ToUpper());
            // The transport text joins the method, departure date, vessel and discharge port, with
            // the upper-cased market in brackets right after the port name. A null
            // TransportMethod, PortOfDischarge or Market throws here.
            string vanboang = info.TransportMethod.Name + "\r\nDeparture Date: " + Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy") + "\r\nVessel's name/Aircraft etc.: " + info.VesselNameAircraft + "\r\nPort of Discharge: " + info.PortOfDischarge.Name + "(" + info.Market.Name.ToUpper() + ")";
            cryRpt.SetParameterValue("Text3", vanboang);
            // Box 4 is the same fixed text for every certificate and uses nothing from info.
            cryRpt.SetParameterValue("Text4", "AGENCY FOR FOREIGN TRADE \r\nAddress: 54 Hai Ba Trung Str., Hoan Kiem, Ha Noi, Viet Nam");
            cryRpt.SetParameterValue("Text5", "");
            // Text9 pairs the upper-cased CityName with today's date, and Text10 pairs the
            // declaration place with the same date. A null CityName throws.
            cryRpt.SetParameterValue("Text9", info.CityName.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("Text10a", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("Text10", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
        }

        /// <summary>
        /// Form S row builder with the Form D steps. Its tieuchi block can hold TCI, EXH and BCO
        /// lines.
        /// </summary>
        private static DataTable GetAllListGoodS(List<Models.ECOSYS.DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi)
        {
            DataTable goodsTable = NewGoodsTable();
            int idx = 0;
            foreach (Models.ECOSYS.DanhMucHangHoaInput item in list)
            {
                idx++;
                DataRow dataRow = goodsTable.NewRow();
                dataRow["Idx"] = idx.ToString();
                dataRow["ExportingHSCode"] = item.ExportingHSCode;
                dataRow["ImportingHSCode"] = item.ImportingHSCode;
                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                if (idx == list.Count)
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dataRow["OriginCriterion"] = item.OriginCriterion;
                dataRow["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dataRow["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0.0)
                {
                    dataRow["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dataRow["GrossWeight"] = string.Empty;
                }

                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    dataRow["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else
                {
                    dataRow["PackageQuantityUnitName"] = string.Empty;
                }
                if (checkShowOnCo == 1)
                {
                    dataRow["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dataRow["InvoiceNumber"] = item.InvoiceNumber;
                dataRow["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dataRow["GrossWeight"].ToString().Trim()))
                {
                    strNW = dataRow["GrossWeight"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["Quantity"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["FOBValue"].ToString() + "\r\n";
                }

                dataRow["QuantityUnitName"] = strNW;
                goodsTable.Rows.Add(dataRow);
            }

            return goodsTable;
        }

        /// <summary>
        /// Form S option text collects three kinds of line: TCI, EXH and BCO. Each Exhibition or
        /// Back-to-Back CO option is added after a line break, so several options of one kind all
        /// appear. Each further TCI option is placed in front of the text built so far.
        /// </summary>
        private static string GetTieuChiFormS(List<Models.ECOSYS.DMTieuChiPhuInput> list)
        {
            List<Models.ECOSYS.DMThiTruongChung> lstThiTruong = Lib.FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0)
            {
                return string.Empty;
            }

            string tieuchi = string.Empty;
            foreach (Models.ECOSYS.DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Third-Country Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (Models.ECOSYS.DMThiTruongChung t in lstThiTruong)
                    {
                        if (t.Id.ToString() == item.TextOption3)
                        {
                            nuocIn = t.Name;
                        }
                    }
                    // TCI goes first, before any EXH or BCO text already listed, whatever the
                    // order of the options.
                    tieuchi = "TCI: " + item.TextOption1 + ", \r\n" + item.TextOption2 + ", " + nuocIn.ToUpper() + tieuchi;
                }
                else if (item.Name == "Exhibition")
                {
                    // Any 00:00:00 text is removed from TextOption2, so a date with a midnight
                    // time keeps its date part and a trailing space. A null TextOption2 throws
                    // here. With only an Exhibition option, the result starts with a line break.
                    tieuchi = tieuchi + "\r\nEXH: " + item.TextOption1 + ", \r\n" + item.TextOption2.Replace("00:00:00", string.Empty);
                }
                else if (item.Name == "Back-to-Back CO")
                {
                    string nuocIn = string.Empty;
                    foreach (Models.ECOSYS.DMThiTruongChung t in lstThiTruong)
                    {
                        if (t.Id.ToString() == item.TextOption3)
                        {
                            nuocIn = t.Name;
                        }
                    }

                    // BCO adds a market name looked up by TextOption3 and upper-cased. For
                    // example, A, B and market x add a line break, BCO: A, a line break, then B,
                    // X.
                    tieuchi = tieuchi + "\r\nBCO: " + item.TextOption1 + ", \r\n" + item.TextOption2.Replace("00:00:00", string.Empty) + ", " + nuocIn.ToUpper();
                }
            }

            return tieuchi;
        }

        /// <summary>
        /// Form S preview with six checkboxes plus TransportMethod, and with the S option text and
        /// the remarks under the last goods line.
        /// </summary>
        public static void BuildFormS(Models.ECOSYS.CertificateOrigin info, ReportDocument cryRpt)
        {
            Report.Comis comis = new Report.Comis();
            // The S text is followed by a line break and the remarks. Text that starts with an EXH
            // or BCO line therefore leaves a blank line before it in the last description.
            string tieuchi = GetTieuChiFormS(info.Options) + "\r\n" + info.Remarks;
            DataTable allListGoodS = GetAllListGoodS(info.Items, Convert.ToInt32(info.CheckShowOnCo), tieuchi);
            allListGoodS.TableName = "ECOSYSListGoodsCO";
            comis.Tables["ECOSYSListGoodsCO"].Merge(allListGoodS);
            cryRpt.Load(ReportPath("ECOSYSFormS.rpt"));
            cryRpt.SetDataSource(comis);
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
            cryRpt.SetParameterValue("PartialCumulation", "☐   Partial Cumulation");
            cryRpt.SetParameterValue("Accumulation", "☐   Accumulation");
            cryRpt.SetParameterValue("DeMinimis", "☐   De Minimis");
            cryRpt.SetParameterValue("IssuedRetroactively", "☐   Issued Retroactively");
            cryRpt.SetParameterValue("TransportMethod", info.TransportMethod.Name);
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (Models.ECOSYS.DMTieuChiPhuInput option in info.Options)
                {
                    if (option.Name == "Third-Country Invoicing")
                    {
                        cryRpt.SetParameterValue("ThirdCountryInvoicing", "√   " + option.Name);
                    }
                    else if (option.Name == "Exhibition")
                    {
                        cryRpt.SetParameterValue("Exhibition", "√   " + option.Name);
                    }
                    else if (option.Name == "Partial Cumulation")
                    {
                        cryRpt.SetParameterValue("PartialCumulation", "√   " + option.Name);
                    }
                    else if (option.Name == "Accumulation")
                    {
                        cryRpt.SetParameterValue("Accumulation", "√   " + option.Name);
                    }
                    else if (option.Name == "De Minimis")
                    {
                        cryRpt.SetParameterValue("DeMinimis", "√   " + option.Name);
                    }
                    else if (option.Name == "Issued Retroactively")
                    {
                        cryRpt.SetParameterValue("IssuedRetroactively", "√   " + option.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Form VI row builder with the Form D steps. It also returns an invoice summary through
        /// the out parameter.
        /// </summary>
        private static DataTable GetAllListGoodVI(List<Models.ECOSYS.DanhMucHangHoaInput> list, int checkShowOnCo, string tieuchi, out string invoice)
        {
            // invoice is cleared first, so an empty list returns an empty invoice text.
            invoice = string.Empty;
            DataTable goodsTable = NewGoodsTable();
            int idx = 0;
            foreach (Models.ECOSYS.DanhMucHangHoaInput item in list)
            {
                idx++;
                DataRow dataRow = goodsTable.NewRow();
                dataRow["Idx"] = idx.ToString();
                dataRow["ExportingHSCode"] = item.ExportingHSCode;
                dataRow["ImportingHSCode"] = item.ImportingHSCode;
                string package = string.Empty;
                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    package = "\r\n" + Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                if (idx == list.Count)
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package + "\r\n" + tieuchi;
                }
                else
                {
                    dataRow["GoodsDescription"] = item.GoodsDescription + "\r\nHS Code: " + item.ImportingHSCode + package;
                }

                dataRow["OriginCriterion"] = item.OriginCriterion;
                dataRow["MarkAndNumberOnPackage"] = item.MarkAndNumberOnPackage;
                dataRow["Quantity"] = Convert.ToDouble(item.Quantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.QuantityUnitName;
                if (Convert.ToDouble(item.GrossWeight) > 0.0)
                {
                    dataRow["GrossWeight"] = Convert.ToDouble(item.GrossWeight, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.GrossWeightUnitName;
                }
                else
                {
                    dataRow["GrossWeight"] = string.Empty;
                }

                if (Convert.ToDouble(item.PackageQuantity) > 0.0)
                {
                    dataRow["PackageQuantityUnitName"] = Convert.ToDouble(item.PackageQuantity, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.PackageQuantityUnitName;
                }
                else
                {
                    dataRow["PackageQuantityUnitName"] = string.Empty;
                }
                if (checkShowOnCo == 1)
                {
                    dataRow["FOBValue"] = Convert.ToDouble(item.FOBValue, CultureInfo.CreateSpecificCulture("en-us")).ToString("#,##0.##") + " " + item.CurrencyCode;
                }
                dataRow["InvoiceNumber"] = item.InvoiceNumber;
                dataRow["InvoiceDate"] = Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                // invoice is overwritten on every row, so the result holds the last item's invoice
                // number, a dash and its date. Earlier items' invoices are not kept.
                invoice = item.InvoiceNumber + " - " + Convert.ToDateTime(item.InvoiceDate).ToString("dd/MM/yyyy");
                string strNW = "";
                if (!string.IsNullOrEmpty(dataRow["GrossWeight"].ToString().Trim()))
                {
                    strNW = dataRow["GrossWeight"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["Quantity"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["Quantity"].ToString() + "\r\n";
                }

                if (!string.IsNullOrEmpty(dataRow["FOBValue"].ToString().Trim()))
                {
                    strNW = strNW + dataRow["FOBValue"].ToString() + "\r\n";
                }

                dataRow["QuantityUnitName"] = strNW;
                goodsTable.Rows.Add(dataRow);
            }

            return goodsTable;
        }

        /// <summary>
        /// TCI text for Form VI, built as for Form D.
        /// </summary>
        private static string GetTieuChiFormVI(List<Models.ECOSYS.DMTieuChiPhuInput> list)
        {
            List<Models.ECOSYS.DMThiTruongChung> lstThiTruong = Lib.FuntionLib.LoadDmThiTruongChung();
            if (list == null || list.Count <= 0)
            {
                return string.Empty;
            }

            string tieuchi = string.Empty;
            foreach (Models.ECOSYS.DMTieuChiPhuInput item in list)
            {
                if (item.Name == "Third-Country Invoicing")
                {
                    string nuocIn = string.Empty;
                    foreach (Models.ECOSYS.DMThiTruongChung t in lstThiTruong)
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
        /// VI preview. It sets the header parameters, an Invoice parameter from the last goods
        /// item, and Duplicate and IssuedRetroactively texts that stay empty unless their options
        /// are present.
        /// </summary>
        public static void BuildFormVI(Models.ECOSYS.CertificateOrigin info, ReportDocument cryRpt)
        {
            Report.Comis comis = new Report.Comis();
            string tieuchi = GetTieuChiFormVI(info.Options) + "\r\n" + info.Remarks;
            string invoice;
            DataTable allListGoodVI = GetAllListGoodVI(info.Items, Convert.ToInt32(info.CheckShowOnCo), tieuchi, out invoice);
            allListGoodVI.TableName = "ECOSYSListGoodsCO";
            comis.Tables["ECOSYSListGoodsCO"].Merge(allListGoodVI);
            cryRpt.Load(ReportPath("ECOSYSFormVI.rpt"));
            cryRpt.SetDataSource(comis);
            cryRpt.SetParameterValue("DeclarationPlace", info.DeclarationPlace.Name.ToUpper() + ", " + DateTime.Now.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("CompanyNameEN", info.GoodsConsignedFrom.ExporterBusinessName);
            cryRpt.SetParameterValue("CompanyAddress", info.GoodsConsignedFrom.AddressLine1 + " " + info.GoodsConsignedFrom.AddressLine2);
            cryRpt.SetParameterValue("PortofDischarge", info.PortOfDischarge.Name);
            cryRpt.SetParameterValue("GoodsConsignedTo", info.GoodsConsignedTo.ConsigneeName);
            cryRpt.SetParameterValue("GoodsConsignedToAddress", info.GoodsConsignedTo.AddressLine1 + " " + info.GoodsConsignedTo.AddressLine2);
            cryRpt.SetParameterValue("Market", info.Market.Name.ToUpper());
            cryRpt.SetParameterValue("VesselNameAircraft", info.VesselNameAircraft);
            cryRpt.SetParameterValue("DepartureDate", Convert.ToDateTime(info.DepartureDate).ToString("dd/MM/yyyy"));
            // Both texts start empty rather than as boxes, so the template prints nothing for them
            // by default.
            cryRpt.SetParameterValue("Duplicate", "");
            cryRpt.SetParameterValue("IssuedRetroactively", "");
            cryRpt.SetParameterValue("Invoice", invoice);
            if (info.Options != null && info.Options.Count > 0)
            {
                foreach (Models.ECOSYS.DMTieuChiPhuInput option in info.Options)
                {
                    // The option names are matched in upper case, DUPLICATE and ISSUED
                    // RETROSPECTIVELY, and each parameter receives the name with no tick glyph.
                    if (option.Name == "DUPLICATE")
                    {
                        cryRpt.SetParameterValue("Duplicate", "" + option.Name);
                    }
                    else if (option.Name == "ISSUED RETROSPECTIVELY")
                    {
                        cryRpt.SetParameterValue("IssuedRetroactively", "" + option.Name);
                    }
                }
            }
        }
    }
}
