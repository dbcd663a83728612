/*
 * Plain data record with no behavior, built like the log record but wider: the same three integer
 * fields and DateTime, followed by thirty-two nullable float readings. Nothing here validates or
 * relates the values, so any consistency among them rests with the code that fills the object.
 */
using System;

namespace EnerjiTakip.Model
{
    public class EnerjiVerileriModel
    {
        public int ID { get; set; }
        public int CihazID { get; set; }
        public int ModbusID { get; set; }
        /// <summary>
        /// Tarih is a non-nullable DateTime, so a record that never sets it carries
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Tarih { get; set; }
        /// <summary>
        /// Readings come in L1, L2, L3 and _Toplam sets, but the class does not derive _Toplam from
        /// the other three; each field is set independently.
        /// </summary>
        public float? Aktif_Enerji_Tuketim_L1 { get; set; }
        public float? Aktif_Enerji_Tuketim_L2 { get; set; }
        public float? Aktif_Enerji_Tuketim_L3 { get; set; }
        public float? Aktif_Enerji_Tuketim_Toplam { get; set; }
        public float? Aktif_Enerji_Uretim_L1 { get; set; }
        public float? Aktif_Enerji_Uretim_L2 { get; set; }
        public float? Aktif_Enerji_Uretim_L3 { get; set; }
        public float? Aktif_Enerji_Uretim_Toplam { get; set; }
        public float? Enduktif_Enerji_L1 { get; set; }
        public float? Enduktif_Enerji_L2 { get; set; }
        public float? Enduktif_Enerji_L3 { get; set; }
        public float? Enduktif_Enerji_Toplam { get; set; }
        public float? Kapasitif_Enerji_L1 { get; set; }
        public float? Kapasitif_Enerji_L2 { get; set; }
        public float? Kapasitif_Enerji_L3 { get; set; }
        public float? Kapasitif_Enerji_Toplam { get; set; }
        public float? Gorunur_Enerji_L1 { get; set; }
        public float? Gorunur_Enerji_L2 { get; set; }
        public float? Gorunur_Enerji_L3 { get; set; }
        public float? Gorunur_Enerji_Toplam { get; set; }
        public float? Aktif_Enerji_T1 { get; set; }
        public float? Aktif_Enerji_T2 { get; set; }
        public float? Aktif_Enerji_T3 { get; set; }
        public float? Aktif_Enerji_T4 { get; set; }
        /// <summary>
        /// The Jen_ fields are single values with no L1 to L3 split.
        /// </summary>
        public float? Jen_Aktif_Tuketim { get; set; }
        public float? Jen_Aktif_Uretim { get; set; }
        public float? Jen_End { get; set; }
        public float? Jen_Kap { get; set; }
        public float? Jen_Gor { get; set; }
        /// <summary>
        /// These names lack the underscores of the Aktif_Enerji_ fields above, so name-based
        /// mapping treats them as separate members.
        /// </summary>
        public float? AktifEnerjiL1 { get; set; }
        public float? AktifEnerjiL2 { get; set; }
        public float? AktifEnerjiL3 { get; set; }
    }
}
