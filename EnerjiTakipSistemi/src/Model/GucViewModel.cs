/*
 * Holds one timestamped snapshot of per-line readings, with Toplam totals for Akim and each Guc
 * group, plus THDV and THDI values, all as nullable floats and with no logic. Unlike the EM07
 * classes, it has no _Min, _Max, _AVG or _Demand variants.
 */
using System;

namespace EnerjiTakipSistemi.Model
{
     /// <summary>
     /// Internal by default, since no access modifier is given. Tpm3ViewModel has the same
     /// properties plus Notr_Akimi.
     /// </summary>
     class GucViewModel
    {
        public DateTime Tarih { get; set; }
        public Nullable<float> Gerilim_Trafo_Orani { get; set; }
        public Nullable<float> Akim_Trafo_Orani { get; set; }
        public Nullable<float> Gerilim_L1 { get; set; }
        public Nullable<float> Gerilim_L2 { get; set; }
        public Nullable<float> Gerilim_L3 { get; set; }
        public Nullable<float> Gerilim_L12 { get; set; }
        public Nullable<float> Gerilim_L23 { get; set; }
        public Nullable<float> Gerilim_L31 { get; set; }
        public Nullable<float> Akim_L1 { get; set; }
        public Nullable<float> Akim_L2 { get; set; }
        public Nullable<float> Akim_L3 { get; set; }
        /// <summary>
        /// Each Toplam is its own stored value, not a sum computed from L1 to L3. If totals are
        /// summed instead, a single null line makes the lifted sum null.
        /// </summary>
        public Nullable<float> Akim_Toplam { get; set; }
        public Nullable<float> Frekans_L1 { get; set; }
        public Nullable<float> Frekans_L2 { get; set; }
        public Nullable<float> Frekans_L3 { get; set; }
        /// <summary>
        /// Cos values are stored as given; nothing here checks their range.
        /// </summary>
        public Nullable<float> Cos_L1 { get; set; }
        public Nullable<float> Cos_L2 { get; set; }
        public Nullable<float> Cos_L3 { get; set; }
        public Nullable<float> Power_Guc_L1 { get; set; }
        public Nullable<float> Power_Guc_L2 { get; set; }
        public Nullable<float> Power_Guc_L3 { get; set; }
        public Nullable<float> Power_Guc_Toplam { get; set; }
        public Nullable<float> Aktif_Guc_L1 { get; set; }
        public Nullable<float> Aktif_Guc_L2 { get; set; }
        public Nullable<float> Aktif_Guc_L3 { get; set; }
        public Nullable<float> Aktif_Guc_Toplam { get; set; }
        public Nullable<float> Reaktif_Guc_L1 { get; set; }
        public Nullable<float> Reaktif_Guc_L2 { get; set; }
        public Nullable<float> Reaktif_Guc_L3 { get; set; }
        public Nullable<float> Reaktif_Guc_Toplam { get; set; }
        public Nullable<float> Gorunur_Guc_L1 { get; set; }
        public Nullable<float> Gorunur_Guc_L2 { get; set; }
        public Nullable<float> Gorunur_Guc_L3 { get; set; }
        public Nullable<float> Gorunur_Guc_Toplam { get; set; }
        /// <summary>
        /// THDV and THDI are plain per-line floats with no Toplam.
        /// </summary>
        public Nullable<float> THDV_L1 { get; set; }
        public Nullable<float> THDV_L2 { get; set; }
        public Nullable<float> THDV_L3 { get; set; }
        public Nullable<float> THDI_L1 { get; set; }
        public Nullable<float> THDI_L2 { get; set; }
        public Nullable<float> THDI_L3 { get; set; }        
    }
}
