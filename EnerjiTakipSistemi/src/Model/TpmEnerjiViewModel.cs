/*
 * Holds one timestamped row of per-line energy values with a Toplam for each group, all
 * Nullable<float>, and no logic. RgtMtEnerjiViewModel has these same properties plus T1 to T4.
 */
using System;

namespace EnerjiTakipSistemi.Model
{
    /// <summary>
    /// Internal by default, so it can't be used outside its assembly.
    /// </summary>
    class TpmEnerjiViewModel
    {
        public DateTime Tarih { get; set; }
        /// <summary>
        /// A float has a 24-bit significand, so above 16777216 not every whole number fits. For
        /// example, 16777217 is stored as 16777216, which matters for large energy values.
        /// </summary>
        public Nullable<float> Aktif_Enerji_Tuketim_L1 { get; set; }
        public Nullable<float> Aktif_Enerji_Tuketim_L2 { get; set; }
        public Nullable<float> Aktif_Enerji_Tuketim_L3 { get; set; }
        public Nullable<float> Aktif_Enerji_Tuketim_Toplam { get; set; }
        public Nullable<float> Aktif_Enerji_Uretim_L1 { get; set; }
        public Nullable<float> Aktif_Enerji_Uretim_L2 { get; set; }
        public Nullable<float> Aktif_Enerji_Uretim_L3 { get; set; }
        public Nullable<float> Aktif_Enerji_Uretim_Toplam { get; set; }
        public Nullable<float> Enduktif_Enerji_L1 { get; set; }
        public Nullable<float> Enduktif_Enerji_L2 { get; set; }
        public Nullable<float> Enduktif_Enerji_L3 { get; set; }
        public Nullable<float> Enduktif_Enerji_Toplam { get; set; }
        public Nullable<float> Kapasitif_Enerji_L1 { get; set; }
        public Nullable<float> Kapasitif_Enerji_L2 { get; set; }
        public Nullable<float> Kapasitif_Enerji_L3 { get; set; }
        public Nullable<float> Kapasitif_Enerji_Toplam { get; set; }
        public Nullable<float> Gorunur_Enerji_L1 { get; set; }
        public Nullable<float> Gorunur_Enerji_L2 { get; set; }
        public Nullable<float> Gorunur_Enerji_L3 { get; set; }
        public Nullable<float> Gorunur_Enerji_Toplam { get; set; }       
    }
}
