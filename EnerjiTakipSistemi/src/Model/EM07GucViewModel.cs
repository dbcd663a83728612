/*
 * Carries a single timestamped set of Gerilim, Akim, Gorunur_Guc and Frekans readings as settable
 * properties with no behaviour of its own. Each group has per-line values plus _Min, _Max and _AVG
 * variants, and the Akim and Gorunur_Guc groups add _Demand. All readings are Nullable<float>, so
 * an absent value is null, which is distinct from a real 0.
 */
using System;

namespace EnerjiTakipSistemi.Model
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly. Its property set
    /// matches EM07EGucViewModel plus Gorunur_Guc_L1_Min to Gorunur_Guc_L3_Min, so copying from
    /// this class into EM07EGucViewModel drops those three values.
    /// </summary>
    class EM07GucViewModel
    {
        /// <summary>
        /// Tarih is a plain DateTime, not nullable, so an unset row reports default(DateTime)
        /// instead of null.
        /// </summary>
        public DateTime Tarih { get; set; }
        public Nullable<float> Gerilim_Trafo_Orani { get; set; }
        public Nullable<float> Akim_Trafo_Orani { get; set; }
        /// <summary>
        /// Each float property carries roughly seven significant digits, which bounds how finely
        /// readings such as these can be kept.
        /// </summary>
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
        /// <summary>
        /// The line-to-line values are separate properties. Nothing here computes them from
        /// Gerilim_L1 to Gerilim_L3, so they agree only if the source supplied matching numbers.
        /// </summary>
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
        /// <summary>
        /// The _Demand properties are plain storage with no link to the _AVG or _Max values above
        /// them.
        /// </summary>
        public Nullable<float> Akim_L1_Demand { get; set; }
        public Nullable<float> Akim_L2_Demand { get; set; }
        public Nullable<float> Akim_L3_Demand { get; set; }
        public Nullable<float> Gorunur_Guc_L1 { get; set; }
        public Nullable<float> Gorunur_Guc_L2 { get; set; }
        public Nullable<float> Gorunur_Guc_L3 { get; set; }
        /// <summary>
        /// These three _Min properties exist in this class but not in EM07EGucViewModel or
        /// EM07KGucViewModel.
        /// </summary>
        public Nullable<float> Gorunur_Guc_L1_Min { get; set; }
        public Nullable<float> Gorunur_Guc_L2_Min { get; set; }
        public Nullable<float> Gorunur_Guc_L3_Min { get; set; }
        public Nullable<float> Gorunur_Guc_L1_Max { get; set; }
        public Nullable<float> Gorunur_Guc_L2_Max { get; set; }
        public Nullable<float> Gorunur_Guc_L3_Max { get; set; }
        public Nullable<float> Gorunur_Guc_L1_AVG { get; set; }
        public Nullable<float> Gorunur_Guc_L2_AVG { get; set; }
        public Nullable<float> Gorunur_Guc_L3_AVG { get; set; }
        public Nullable<float> Gorunur_Guc_L1_Demand { get; set; }
        public Nullable<float> Gorunur_Guc_L2_Demand { get; set; }
        public Nullable<float> Gorunur_Guc_L3_Demand { get; set; }
        public Nullable<float> Frekans_L1 { get; set; }
        public Nullable<float> Frekans_L2 { get; set; }
        public Nullable<float> Frekans_L3 { get; set; }
        /// <summary>
        /// Frekans lists _AVG before _Min and _Max, unlike the other groups. The order has no
        /// effect on any logic in this class.
        /// </summary>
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
