/*
 * Holds one timestamped snapshot of per-line readings with Toplam totals, a Notr_Akimi value, and
 * THDV and THDI values. All of them are nullable floats, and the class has no behaviour.
 */
using System;


namespace EnerjiTakipSistemi.Model
{
    /// <summary>
    /// Internal by default. Its properties equal GucViewModel's plus Notr_Akimi, so copying a
    /// Tpm3ViewModel into a GucViewModel loses that one value.
    /// </summary>
    class Tpm3ViewModel
    {
        /// <summary>
        /// Tarih is the one non-nullable property and holds default(DateTime) when unset.
        /// </summary>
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
        /// Notr_Akimi is stored on its own and is not derived here from Akim_L1 to Akim_L3.
        /// </summary>
        public Nullable<float> Notr_Akimi { get; set; }
        /// <summary>
        /// Totals are stored, not computed, so Akim_Toplam may differ from the sum of the line
        /// values. Summing them instead gives null when any line is null, as in 5f + 6f + null.
        /// </summary>
        public Nullable<float> Akim_Toplam { get; set; }
        public Nullable<float> Frekans_L1 { get; set; }
        public Nullable<float> Frekans_L2 { get; set; }
        public Nullable<float> Frekans_L3 { get; set; }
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
        /// The THDV and THDI groups have per-line values only, with no Toplam.
        /// </summary>
        public Nullable<float> THDV_L1 { get; set; }
        public Nullable<float> THDV_L2 { get; set; }
        public Nullable<float> THDV_L3 { get; set; }
        public Nullable<float> THDI_L1 { get; set; }
        public Nullable<float> THDI_L2 { get; set; }
        public Nullable<float> THDI_L3 { get; set; }  
    }
}
