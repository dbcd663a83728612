/*
 * Holds one set of readings as a plain, mutable data object: private fields, each wrapped by a
 * public get/set property that stores and returns the value unchanged. The class has no
 * constructor, validation, conversion or derived values, so whatever code fills an instance
 * decides every value, including ones that are mutually inconsistent. Apart from the four
 * identifying fields, every field is a nullable float that stays null until it is assigned. It is
 * a reference type, so every holder of the same instance sees any property change.
 */
using System;

namespace EnerjiTakip.Model
{
	/// <summary>
	/// The class has no Equals or GetHashCode override, so two instances with identical values
	/// still compare unequal under default reference equality.
	/// </summary>
	public class GucVerileriModel
	{
		/// <summary>
		/// Starts at 0 like the other int fields, because the class never assigns it; callers
		/// cannot tell "unset" from a real 0.
		/// </summary>
		int id;
		int cihazID;
		/// <summary>
		/// Stored independently of cihazID; nothing here relates the two or checks that either
		/// falls in any range.
		/// </summary>
		int modbusID;
		/// <summary>
		/// Defaults to DateTime.MinValue with Kind Unspecified; a DateTime assigned through Tarih
		/// keeps whatever Kind the caller gave it.
		/// </summary>
		DateTime tarih;
		
		/// <summary>
		/// These two ratios are only stored; no other field or property in this class is scaled by
		/// them, so readings are kept exactly as assigned.
		/// </summary>
		float? gerilim_Trafo_Orani;
		float? akim_Trafo_Orani;

		#region Gerilim

		/// <summary>
		/// Null here means "never assigned", which is distinct from 0f; a caller that needs a
		/// number must check HasValue or use GetValueOrDefault.
		/// </summary>
		float? gerilim_L1;
		float? gerilim_L2;
		float? gerilim_L3;

		/// <summary>
		/// Nothing enforces Min &lt;= AVG &lt;= Max across the Min, Max and AVG groups; for example
		/// Min 240f with Max 220f is accepted as given.
		/// </summary>
		float? gerilim_L1_Min;
		float? gerilim_L2_Min;
		float? gerilim_L3_Min;

		float? gerilim_L1_Max;
		float? gerilim_L2_Max;
		float? gerilim_L3_Max;

		/// <summary>
		/// The AVG values are not computed from the per-phase values; each one is whatever was last
		/// assigned.
		/// </summary>
		float? gerilim_L1_AVG;
		float? gerilim_L2_AVG;
		float? gerilim_L3_AVG;


		/// <summary>
		/// The L12/L23/L31 group is stored separately from L1..L3, and neither group is derived
		/// from the other.
		/// </summary>
		float? gerilim_L12;
		float? gerilim_L23;
		float? gerilim_L31;

		float? gerilim_L12_Min;
		float? gerilim_L23_Min;
		float? gerilim_L31_Min;

		float? gerilim_L12_Max;
		float? gerilim_L23_Max;
		float? gerilim_L31_Max;

		float? gerilim_L12_AVG;
		float? gerilim_L23_AVG;
		float? gerilim_L31_AVG;

		#endregion

		#region Akim

		/// <summary>
		/// Arithmetic on these nullable floats is lifted: with Akim_L1 = 10f and Akim_L2 = null,
		/// Akim_L1 + Akim_L2 evaluates to null, not 10f.
		/// </summary>
		float? akim_L1;
		float? akim_L2;
		float? akim_L3;
		/// <summary>
		/// Not kept in sync with the per-phase values: after setting Akim_L1 = 10f, Akim_L2 = 20f
		/// and Akim_L3 = 30f, Akim_Toplam is still null unless it is assigned itself.
		/// </summary>
		float? akim_Toplam;

		/// <summary>
		/// Stands alone, with no Min, Max, AVG or Demand companion fields.
		/// </summary>
		float? notr_Akimi;

		float? akim_L1_Min;
		float? akim_L2_Min;
		float? akim_L3_Min;

		float? akim_L1_Max;
		float? akim_L2_Max;
		float? akim_L3_Max;


		float? akim_L1_AVG;
		float? akim_L2_AVG;
		float? akim_L3_AVG;
		
		/// <summary>
		/// The Demand values are stored like the others, with no relation to the AVG or Max values
		/// checked.
		/// </summary>
		float? akim_L1_Demand;
		float? akim_L2_Demand;
		float? akim_L3_Demand;
		
		#endregion

		#region Frekans

		/// <summary>
		/// Each of the three values in this group is held separately; nothing requires them to be
		/// equal.
		/// </summary>
		float? frekans_L1;
		float? frekans_L2;
		float? frekans_L3;


		float? frekans_L1_Min;
		float? frekans_L2_Min;
		float? frekans_L3_Min;

		float? frekans_L1_Max;
		float? frekans_L2_Max;
		float? frekans_L3_Max;

		float? frekans_L1_AVG;
		float? frekans_L2_AVG;
		float? frekans_L3_AVG;

		#endregion

		#region COSPHI

		/// <summary>
		/// No range is enforced; a value such as 1.5f or -2f is stored and returned unchanged.
		/// </summary>
		float? cos_L1;
		float? cos_L2;
		float? cos_L3;
		
		#endregion
		#region Power

		/// <summary>
		/// The power_Guc group and the aktif_Guc group are separate fields, each with its own
		/// Toplam; setting one group leaves the other untouched.
		/// </summary>
		float? power_Guc_L1;
		float? power_Guc_L2;
		float? power_Guc_L3;
		float? power_Guc_Toplam;

		#endregion

		#region Guc

		float? aktif_Guc_L1;
		float? aktif_Guc_L2;
		float? aktif_Guc_L3;
		float? aktif_Guc_Toplam;


		/// <summary>
		/// Unlike the gorunur_Guc group, the aktif_Guc group has AVG, Max and Demand fields but no
		/// Min fields.
		/// </summary>
		float? aktif_Guc_L1_AVG;
		float? aktif_Guc_L2_AVG;
		float? aktif_Guc_L3_AVG;


		float? aktif_Guc_L1_Max;
		float? aktif_Guc_L2_Max;
		float? aktif_Guc_L3_Max;

		float? aktif_Guc_L1_Demand;
		float? aktif_Guc_L2_Demand;
		float? aktif_Guc_L3_Demand;

		/// <summary>
		/// The reaktif_Guc group has only per-phase and Toplam fields, with no Min, Max, AVG or
		/// Demand fields.
		/// </summary>
		float? reaktif_Guc_L1;
		float? reaktif_Guc_L2;
		float? reaktif_Guc_L3;
		float? reaktif_Guc_Toplam;

		float? gorunur_Guc_L1;
		float? gorunur_Guc_L2;
		float? gorunur_Guc_L3;
		float? gorunur_Guc_Toplam;


		/// <summary>
		/// The gorunur_Guc group is the only power group here with all four of Min, Max, AVG and
		/// Demand.
		/// </summary>
		float? gorunur_Guc_L1_Min;
		float? gorunur_Guc_L2_Min;
		float? gorunur_Guc_L3_Min;

		float? gorunur_Guc_L1_Max;
		float? gorunur_Guc_L2_Max;
		float? gorunur_Guc_L3_Max;

		float? gorunur_Guc_L1_AVG;
		float? gorunur_Guc_L2_AVG;
		float? gorunur_Guc_L3_AVG;

		float? gorunur_Guc_L1_Demand;
		float? gorunur_Guc_L2_Demand;
		float? gorunur_Guc_L3_Demand;

		#endregion
		#region TTHD 

		/// <summary>
		/// The thdV and thdI groups are plain per-phase values, with no Toplam field in either
		/// group.
		/// </summary>
		float? thdV_L1;
		float? thdV_L2;
		float? thdV_L3;
		
		float? thdI_L1;
		float? thdI_L2;
		float? thdI_L3;

		#endregion
		/// <summary>
		/// Each property reads and writes its own field directly, so a getter returns exactly the
		/// last value its setter received, with no copying or rounding beyond float storage.
		/// </summary>
		public int ID { get => id; set => id = value; }
		public int CihazID { get => cihazID; set => cihazID = value; }
		public int ModbusID { get => modbusID; set => modbusID = value; }
		public DateTime Tarih { get => tarih; set => tarih = value; }
		/// <summary>
		/// Values are single-precision, so they are kept to about seven significant digits:
		/// assigning 0.1f and later widening to double gives 0.100000001490116, not 0.1.
		/// </summary>
		public float? Gerilim_Trafo_Orani { get => gerilim_Trafo_Orani; set => gerilim_Trafo_Orani = value; }
		public float? Akim_Trafo_Orani { get => akim_Trafo_Orani; set => akim_Trafo_Orani = value; }
		public float? Gerilim_L1 { get => gerilim_L1; set => gerilim_L1 = value; }
		public float? Gerilim_L2 { get => gerilim_L2; set => gerilim_L2 = value; }
		public float? Gerilim_L3 { get => gerilim_L3; set => gerilim_L3 = value; }
		public float? Gerilim_L1_Min { get => gerilim_L1_Min; set => gerilim_L1_Min = value; }
		public float? Gerilim_L2_Min { get => gerilim_L2_Min; set => gerilim_L2_Min = value; }
		public float? Gerilim_L3_Min { get => gerilim_L3_Min; set => gerilim_L3_Min = value; }
		public float? Gerilim_L1_Max { get => gerilim_L1_Max; set => gerilim_L1_Max = value; }
		public float? Gerilim_L2_Max { get => gerilim_L2_Max; set => gerilim_L2_Max = value; }
		public float? Gerilim_L3_Max { get => gerilim_L3_Max; set => gerilim_L3_Max = value; }
		public float? Gerilim_L1_AVG { get => gerilim_L1_AVG; set => gerilim_L1_AVG = value; }
		public float? Gerilim_L2_AVG { get => gerilim_L2_AVG; set => gerilim_L2_AVG = value; }
		public float? Gerilim_L3_AVG { get => gerilim_L3_AVG; set => gerilim_L3_AVG = value; }
		public float? Gerilim_L12 { get => gerilim_L12; set => gerilim_L12 = value; }
		public float? Gerilim_L23 { get => gerilim_L23; set => gerilim_L23 = value; }
		public float? Gerilim_L31 { get => gerilim_L31; set => gerilim_L31 = value; }
		public float? Gerilim_L12_Min { get => gerilim_L12_Min; set => gerilim_L12_Min = value; }
		public float? Gerilim_L23_Min { get => gerilim_L23_Min; set => gerilim_L23_Min = value; }
		public float? Gerilim_L31_Min { get => gerilim_L31_Min; set => gerilim_L31_Min = value; }
		public float? Gerilim_L12_Max { get => gerilim_L12_Max; set => gerilim_L12_Max = value; }
		public float? Gerilim_L23_Max { get => gerilim_L23_Max; set => gerilim_L23_Max = value; }
		public float? Gerilim_L31_Max { get => gerilim_L31_Max; set => gerilim_L31_Max = value; }
		public float? Gerilim_L12_AVG { get => gerilim_L12_AVG; set => gerilim_L12_AVG = value; }
		public float? Gerilim_L23_AVG { get => gerilim_L23_AVG; set => gerilim_L23_AVG = value; }
		public float? Gerilim_L31_AVG { get => gerilim_L31_AVG; set => gerilim_L31_AVG = value; }
		/// <summary>
		/// Assigning a non-nullable float converts it implicitly; assigning null clears the value
		/// back to its initial state.
		/// </summary>
		public float? Akim_L1 { get => akim_L1; set => akim_L1 = value; }
		public float? Akim_L2 { get => akim_L2; set => akim_L2 = value; }
		public float? Akim_L3 { get => akim_L3; set => akim_L3 = value; }
		public float? Akim_Toplam { get => akim_Toplam; set => akim_Toplam = value; }
		public float? Notr_Akimi { get => notr_Akimi; set => notr_Akimi = value; }
		public float? Akim_L1_Min { get => akim_L1_Min; set => akim_L1_Min = value; }
		public float? Akim_L2_Min { get => akim_L2_Min; set => akim_L2_Min = value; }
		public float? Akim_L3_Min { get => akim_L3_Min; set => akim_L3_Min = value; }
		public float? Akim_L1_Max { get => akim_L1_Max; set => akim_L1_Max = value; }
		public float? Akim_L2_Max { get => akim_L2_Max; set => akim_L2_Max = value; }
		public float? Akim_L3_Max { get => akim_L3_Max; set => akim_L3_Max = value; }
		public float? Akim_L1_AVG { get => akim_L1_AVG; set => akim_L1_AVG = value; }
		public float? Akim_L2_AVG { get => akim_L2_AVG; set => akim_L2_AVG = value; }
		public float? Akim_L3_AVG { get => akim_L3_AVG; set => akim_L3_AVG = value; }
		public float? Akim_L1_Demand { get => akim_L1_Demand; set => akim_L1_Demand = value; }
		public float? Akim_L2_Demand { get => akim_L2_Demand; set => akim_L2_Demand = value; }
		public float? Akim_L3_Demand { get => akim_L3_Demand; set => akim_L3_Demand = value; }
		public float? Frekans_L1 { get => frekans_L1; set => frekans_L1 = value; }
		public float? Frekans_L2 { get => frekans_L2; set => frekans_L2 = value; }
		public float? Frekans_L3 { get => frekans_L3; set => frekans_L3 = value; }
		public float? Frekans_L1_Min { get => frekans_L1_Min; set => frekans_L1_Min = value; }
		public float? Frekans_L2_Min { get => frekans_L2_Min; set => frekans_L2_Min = value; }
		public float? Frekans_L3_Min { get => frekans_L3_Min; set => frekans_L3_Min = value; }
		public float? Frekans_L1_Max { get => frekans_L1_Max; set => frekans_L1_Max = value; }
		public float? Frekans_L2_Max { get => frekans_L2_Max; set => frekans_L2_Max = value; }
		public float? Frekans_L3_Max { get => frekans_L3_Max; set => frekans_L3_Max = value; }
		public float? Frekans_L1_AVG { get => frekans_L1_AVG; set => frekans_L1_AVG = value; }
		public float? Frekans_L2_AVG { get => frekans_L2_AVG; set => frekans_L2_AVG = value; }
		public float? Frekans_L3_AVG { get => frekans_L3_AVG; set => frekans_L3_AVG = value; }
		public float? Cos_L1 { get => cos_L1; set => cos_L1 = value; }
		public float? Cos_L2 { get => cos_L2; set => cos_L2 = value; }
		public float? Cos_L3 { get => cos_L3; set => cos_L3 = value; }
		public float? Power_Guc_L1 { get => power_Guc_L1; set => power_Guc_L1 = value; }
		public float? Power_Guc_L2 { get => power_Guc_L2; set => power_Guc_L2 = value; }
		public float? Power_Guc_L3 { get => power_Guc_L3; set => power_Guc_L3 = value; }
		/// <summary>
		/// Returns only the value stored in power_Guc_Toplam; it is never summed from
		/// Power_Guc_L1..L3.
		/// </summary>
		public float? Power_Guc_Toplam { get => power_Guc_Toplam; set => power_Guc_Toplam = value; }
		public float? Aktif_Guc_L1 { get => aktif_Guc_L1; set => aktif_Guc_L1 = value; }
		public float? Aktif_Guc_L2 { get => aktif_Guc_L2; set => aktif_Guc_L2 = value; }
		public float? Aktif_Guc_L3 { get => aktif_Guc_L3; set => aktif_Guc_L3 = value; }
		/// <summary>
		/// Likewise returns only the stored aktif_Guc_Toplam, whatever Aktif_Guc_L1..L3 hold.
		/// </summary>
		public float? Aktif_Guc_Toplam { get => aktif_Guc_Toplam; set => aktif_Guc_Toplam = value; }
		public float? Aktif_Guc_L1_AVG { get => aktif_Guc_L1_AVG; set => aktif_Guc_L1_AVG = value; }
		public float? Aktif_Guc_L2_AVG { get => aktif_Guc_L2_AVG; set => aktif_Guc_L2_AVG = value; }
		public float? Aktif_Guc_L3_AVG { get => aktif_Guc_L3_AVG; set => aktif_Guc_L3_AVG = value; }
		public float? Aktif_Guc_L1_Max { get => aktif_Guc_L1_Max; set => aktif_Guc_L1_Max = value; }
		public float? Aktif_Guc_L2_Max { get => aktif_Guc_L2_Max; set => aktif_Guc_L2_Max = value; }
		public float? Aktif_Guc_L3_Max { get => aktif_Guc_L3_Max; set => aktif_Guc_L3_Max = value; }
		public float? Aktif_Guc_L1_Demand { get => aktif_Guc_L1_Demand; set => aktif_Guc_L1_Demand = value; }
		public float? Aktif_Guc_L2_Demand { get => aktif_Guc_L2_Demand; set => aktif_Guc_L2_Demand = value; }
		public float? Aktif_Guc_L3_Demand { get => aktif_Guc_L3_Demand; set => aktif_Guc_L3_Demand = value; }
		public float? Reaktif_Guc_L1 { get => reaktif_Guc_L1; set => reaktif_Guc_L1 = value; }
		public float? Reaktif_Guc_L2 { get => reaktif_Guc_L2; set => reaktif_Guc_L2 = value; }
		public float? Reaktif_Guc_L3 { get => reaktif_Guc_L3; set => reaktif_Guc_L3 = value; }
		public float? Reaktif_Guc_Toplam { get => reaktif_Guc_Toplam; set => reaktif_Guc_Toplam = value; }
		public float? Gorunur_Guc_L1 { get => gorunur_Guc_L1; set => gorunur_Guc_L1 = value; }
		public float? Gorunur_Guc_L2 { get => gorunur_Guc_L2; set => gorunur_Guc_L2 = value; }
		public float? Gorunur_Guc_L3 { get => gorunur_Guc_L3; set => gorunur_Guc_L3 = value; }
		public float? Gorunur_Guc_Toplam { get => gorunur_Guc_Toplam; set => gorunur_Guc_Toplam = value; }
		public float? Gorunur_Guc_L1_Min { get => gorunur_Guc_L1_Min; set => gorunur_Guc_L1_Min = value; }
		public float? Gorunur_Guc_L2_Min { get => gorunur_Guc_L2_Min; set => gorunur_Guc_L2_Min = value; }
		public float? Gorunur_Guc_L3_Min { get => gorunur_Guc_L3_Min; set => gorunur_Guc_L3_Min = value; }
		public float? Gorunur_Guc_L1_Max { get => gorunur_Guc_L1_Max; set => gorunur_Guc_L1_Max = value; }
		public float? Gorunur_Guc_L2_Max { get => gorunur_Guc_L2_Max; set => gorunur_Guc_L2_Max = value; }
		public float? Gorunur_Guc_L3_Max { get => gorunur_Guc_L3_Max; set => gorunur_Guc_L3_Max = value; }
		public float? Gorunur_Guc_L1_AVG { get => gorunur_Guc_L1_AVG; set => gorunur_Guc_L1_AVG = value; }
		public float? Gorunur_Guc_L2_AVG { get => gorunur_Guc_L2_AVG; set => gorunur_Guc_L2_AVG = value; }
		public float? Gorunur_Guc_L3_AVG { get => gorunur_Guc_L3_AVG; set => gorunur_Guc_L3_AVG = value; }
		public float? Gorunur_Guc_L1_Demand { get => gorunur_Guc_L1_Demand; set => gorunur_Guc_L1_Demand = value; }
		public float? Gorunur_Guc_L2_Demand { get => gorunur_Guc_L2_Demand; set => gorunur_Guc_L2_Demand = value; }
		public float? Gorunur_Guc_L3_Demand { get => gorunur_Guc_L3_Demand; set => gorunur_Guc_L3_Demand = value; }
		/// <summary>
		/// Property and field names differ only in letter case here (THDV_L1 and thdV_L1), so code
		/// that matches members by name must ignore case.
		/// </summary>
		public float? THDV_L1 { get => thdV_L1; set => thdV_L1 = value; }
		public float? THDV_L2 { get => thdV_L2; set => thdV_L2 = value; }
		public float? THDV_L3 { get => thdV_L3; set => thdV_L3 = value; }
		public float? THDI_L1 { get => thdI_L1; set => thdI_L1 = value; }
		public float? THDI_L2 { get => thdI_L2; set => thdI_L2 = value; }
		public float? THDI_L3 { get => thdI_L3; set => thdI_L3 = value; }
	}
}
