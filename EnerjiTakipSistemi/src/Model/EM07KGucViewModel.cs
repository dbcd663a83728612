/*
 * Stores one timestamped row of Gerilim, Akim, Aktif_Guc, Gorunur_Guc and Frekans readings as
 * auto-properties, without any computation or validation. Values come per line with _Min, _Max,
 * _AVG and, where present, _Demand variants, each as Nullable<float> so that a missing reading
 * remains null. The class matches EM07EGucViewModel plus the Aktif_Guc group.
 */
using System;

namespace EnerjiTakipSistemi.Model
{
    /// <summary>
    /// Without an access modifier the class is internal, visible only within its own assembly.
    /// </summary>
    class EM07KGucViewModel
    {
        /// <summary>
        /// Tarih cannot be null; an object created without setting it carries default(DateTime).
        /// </summary>
        public DateTime Tarih { get; set; }
        /// <summary>
        /// The ratio properties are stored, not applied: no reading here is scaled by them, and a
        /// null ratio leaves any product computed from it null as well.
        /// </summary>
        public Nullable<float> Gerilim_Trafo_Orani { get; set; }
        public Nullable<float> Akim_Trafo_Orani { get; set; }
        public Nullable<float> Gerilim_L1 { get; set; }
        public Nullable<float> Gerilim_L2 { get; set; }
        public Nullable<float> Gerilim_L3 { get; set; }
        public Nullable<float> Gerilim_L1_Min { get; set; }
        public Nullable<float> Gerilim_L2_Min { get; set; }
        public Nullable<float> Gerilim_L3_Min { get; set; }
        public Nullable<float> Gerilim_L1_Max { get; set; }
        public Nullable<float> Gerilim_L2_Max { get; set; }
        public Nullable<float> Gerilim_L3_Max { get; set; }
        public Nullable<float> Gerilim_L1_AVG { get; set; }
        public Nullable<float> Gerilim_L2_AVG { get; set; }
        public Nullable<float> Gerilim_L3_AVG { get; set; }
        public Nullable<float> Gerilim_L12 { get; set; }
        public Nullable<float> Gerilim_L23 { get; set; }
        public Nullable<float> Gerilim_L31 { get; set; }
        public Nullable<float> Gerilim_L12_Min { get; set; }
        public Nullable<float> Gerilim_L23_Min { get; set; }
        public Nullable<float> Gerilim_L31_Min { get; set; }
        public Nullable<float> Gerilim_L12_Max { get; set; }
        public Nullable<float> Gerilim_L23_Max { get; set; }
        public Nullable<float> Gerilim_L31_Max { get; set; }
        public Nullable<float> Gerilim_L12_AVG { get; set; }
        public Nullable<float> Gerilim_L23_AVG { get; set; }
        public Nullable<float> Gerilim_L31_AVG { get; set; }
        /// <summary>
        /// Akim values have Min, Max, AVG and Demand variants, each set independently. Nothing
        /// enforces Min &lt;= value &lt;= Max.
        /// </summary>
        public Nullable<float> Akim_L1 { get; set; }
        public Nullable<float> Akim_L2 { get; set; }
        public Nullable<float> Akim_L3 { get; set; }
        public Nullable<float> Akim_L1_Min { get; set; }
        public Nullable<float> Akim_L2_Min { get; set; }
        public Nullable<float> Akim_L3_Min { get; set; }
        public Nullable<float> Akim_L1_Max { get; set; }
        public Nullable<float> Akim_L2_Max { get; set; }
        public Nullable<float> Akim_L3_Max { get; set; }
        public Nullable<float> Akim_L1_AVG { get; set; }
        public Nullable<float> Akim_L2_AVG { get; set; }
        public Nullable<float> Akim_L3_AVG { get; set; }
        public Nullable<float> Akim_L1_Demand { get; set; }
        public Nullable<float> Akim_L2_Demand { get; set; }
        public Nullable<float> Akim_L3_Demand { get; set; }
        /// <summary>
        /// The Aktif_Guc group has AVG, Max and Demand variants but no Min, so code that handles
        /// groups generically can't assume a _Min property exists for every quantity.
        /// </summary>
        public Nullable<float> Aktif_Guc_L1 { get; set; }
        public Nullable<float> Aktif_Guc_L2 { get; set; }
        public Nullable<float> Aktif_Guc_L3 { get; set; }
        /// <summary>
        /// Lifted nullable arithmetic applies here: Aktif_Guc_L1_AVG + Aktif_Guc_L2_AVG +
        /// Aktif_Guc_L3_AVG is null if any one term is null. For example, 10f + 12f + null gives
        /// null rather than 22f.
        /// </summary>
        public Nullable<float> Aktif_Guc_L1_AVG { get; set; }
        public Nullable<float> Aktif_Guc_L2_AVG { get; set; }
        public Nullable<float> Aktif_Guc_L3_AVG { get; set; }
        public Nullable<float> Aktif_Guc_L1_Max { get; set; }
        public Nullable<float> Aktif_Guc_L2_Max { get; set; }
        public Nullable<float> Aktif_Guc_L3_Max { get; set; }
        public Nullable<float> Aktif_Guc_L1_Demand { get; set; }
        public Nullable<float> Aktif_Guc_L2_Demand { get; set; }
        public Nullable<float> Aktif_Guc_L3_Demand { get; set; }
        /// <summary>
        /// Gorunur_Guc likewise has no _Min properties here, while EM07GucViewModel does.
        /// </summary>
        public Nullable<float> Gorunur_Guc_L1 { get; set; }
        public Nullable<float> Gorunur_Guc_L2 { get; set; }
        public Nullable<float> Gorunur_Guc_L3 { get; set; }
        public Nullable<float> Gorunur_Guc_L1_Max { get; set; }
        public Nullable<float> Gorunur_Guc_L2_Max { get; set; }
        public Nullable<float> Gorunur_Guc_L3_Max { get; set; }
        public Nullable<float> Gorunur_Guc_L1_AVG { get; set; }
        public Nullable<float> Gorunur_Guc_L2_AVG { get; set; }
        public Nullable<float> Gorunur_Guc_L3_AVG { get; set; }
        public Nullable<float> Gorunur_Guc_L1_Demand { get; set; }
        public Nullable<float> Gorunur_Guc_L2_Demand { get; set; }
        public Nullable<float> Gorunur_Guc_L3_Demand { get; set; }
        /// <summary>
        /// Float precision limits each reading to about seven significant digits, so digits beyond
        /// that in a source value are not kept.
        /// </summary>
        public Nullable<float> Frekans_L1 { get; set; }
        public Nullable<float> Frekans_L2 { get; set; }
        public Nullable<float> Frekans_L3 { get; set; }
        public Nullable<float> Frekans_L1_AVG { get; set; }
        public Nullable<float> Frekans_L2_AVG { get; set; }
        public Nullable<float> Frekans_L3_AVG { get; set; }
        public Nullable<float> Frekans_L1_Min { get; set; }
        public Nullable<float> Frekans_L2_Min { get; set; }
        public Nullable<float> Frekans_L3_Min { get; set; }
        public Nullable<float> Frekans_L1_Max { get; set; }
        public Nullable<float> Frekans_L2_Max { get; set; }
        public Nullable<float> Frekans_L3_Max { get; set; }
    }
}
