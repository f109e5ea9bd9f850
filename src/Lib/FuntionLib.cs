/*
 * Numbers a list of goods rows in place and fills their origin fields, using DMThiTruongChung
 * entries from a per-thread cache that the caller has to set first.
 */
using System;
using System.Collections.Generic;
using TelreRix.Models.ECOSYS;

namespace TelreRix.Lib {
    public class FuntionLib {
        /// <summary>
        /// Each thread has its own value, so a list set on another thread is not seen here.
        /// </summary>
        [ThreadStatic]
        internal static List<DMThiTruongChung> CountryCacheForCurrentPrint;

        public static List<DMThiTruongChung> LoadDmThiTruongChung() {
            return CountryCacheForCurrentPrint ?? new List<DMThiTruongChung>();
        }

        public static List<DanhMucHangHoaInput> ConvertDanhMucHangHoa2(List<DanhMucHangHoaInput> list, int formId) {
            var countryList = LoadDmThiTruongChung();
            var i = 1;
            foreach (var danhMuc in list) {
                if (formId == 20) {
                    foreach (var country in countryList) {
                        // Only an exact text match with the invariant-culture Id counts, and the
                        // first match wins.
                        if (danhMuc.CountryOfOriginId == country.Id.ToString(System.Globalization.CultureInfo.InvariantCulture)) {
                            danhMuc.CountryName = country.Name;
                            break;
                        }
                    }
                } else {
                    danhMuc.CountryOfOrigin = danhMuc.OriginCriterion;
                }
                danhMuc.Idx = i;
                i++;
            }
            return list;
        }
    }
}
