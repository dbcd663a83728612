/*
 * Holds one timestamped row of readings as plain auto-properties, with no logic, validation or
 * calculation of its own. Each quantity appears once per line suffix, and most also appear as
 * _Min, _Max and _AVG variants; the Akim and Gorunur_Guc groups add _Demand. Every reading is
 * Nullable<float>, so a missing value stays null instead of turning into 0.
 */
using System;

namespace EnerjiTakipSistemi.Model
{
    /// <summary>
    /// With no access modifier this top-level class is internal, so only code in the same assembly
    /// can use it. It differs from EM07GucViewModel only in lacking the Gorunur_Guc _Min
    /// properties.
    /// </summary>
    class EM07EGucViewModel
    {
        /// <summary>
        /// Tarih is the only non-nullable property. When it is never set it keeps default(DateTime)
        /// rather than null, so an unset row can't be told apart from one that holds that minimum
        /// value.
        /// </summary>
        public DateTime Tarih { get; set; }
        /// <summary>
        /// The two ratio properties are stored beside the readings, but nothing here multiplies any
        /// reading by them. Whether a value is already scaled depends on what filled the row.
        /// </summary>
        public Nullable<float> Gerilim_Trafo_Orani { get; set; }
        public Nullable<float> Akim_Trafo_Orani { get; set; }
        public Nullable<float> Gerilim_L1 { get; set; }
        public Nullable<float> Gerilim_L2 { get; set; }
        public Nullable<float> Gerilim_L3 { get; set; }
        /// <summary>
        /// The _Min, _Max and _AVG properties are independent values, and nothing keeps Min at or
        /// below the plain reading or Max above it.
        /// </summary>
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
        /// Demand values are likewise only stored; none is derived here from the Akim_L1 to Akim_L3
        /// readings.
        /// </summary>
        public Nullable<float> Akim_L1_Demand { get; set; }
        public Nullable<float> Akim_L2_Demand { get; set; }
        public Nullable<float> Akim_L3_Demand { get; set; }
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
        /// Adding nullable floats yields null if any operand is null. For example, Frekans_L1 = 50f
        /// plus Frekans_L2 = null gives a null sum, so averaging across lines needs null checks
        /// first.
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
