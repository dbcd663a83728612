/*
 * Carries one timestamped row of readings for a device: the integer keys ID, CihazID and ModbusID,
 * a DateTime Tarih, and thirty-six nullable floats. Most readings come in sets suffixed _L1, _L2
 * and _L3, some with a _Toplam. There are also the pair-named Gerilim_L12, L23 and L31 and the
 * single CTR and VTR. Every property is a plain get/set over its private backing field, so values
 * are stored exactly as given, with no validation, scaling or derived computation, and callers may
 * fill the fields in any order.
 */
using System;

namespace EnerjiTakip.Model
{
    public class GucLogModel
    {
        /// <summary>
        /// ID, CihazID and ModbusID are plain ints that default to 0 when never set, so an unfilled
        /// key reads as 0 rather than failing; nothing here checks that CihazID matches any
        /// CihazModel.ID.
        /// </summary>
        private int id;
        private int cihazID;
        private int modbusID;
        /// <summary>
        /// Tarih is a non-nullable DateTime, so an object whose Tarih was never assigned reports
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime tarih;
        /// <summary>
        /// Nullable&lt;float&gt; lets a missing reading stay null instead of 0, so 0 and absent
        /// remain distinguishable; reading .Value on a null one throws InvalidOperationException,
        /// and lifted arithmetic propagates null, e.g. Gerilim_L1 + Gerilim_L2 with Gerilim_L2 null
        /// gives null.
        /// </summary>
        private Nullable<float> gerilim_L1;
        private Nullable<float> gerilim_L2;
        private Nullable<float> gerilim_L3;
        private Nullable<float> akim_L1;
        private Nullable<float> akim_L2;
        private Nullable<float> akim_L3;
        /// <summary>
        /// akim_Toplam is stored apart from akim_L1..L3: setting the three to 1, 2 and 3 leaves
        /// Akim_Toplam null until a caller assigns it, and it may be assigned a value other than
        /// their sum.
        /// </summary>
        private Nullable<float> akim_Toplam;
        /// <summary>
        /// These pair-named fields are separate storage from gerilim_L1..L3; assigning one set
        /// never updates the other.
        /// </summary>
        private Nullable<float> gerilim_L12;
        private Nullable<float> gerilim_L23;
        private Nullable<float> gerilim_L31;
        private Nullable<float> aktif_Guc_L1;
        private Nullable<float> aktif_Guc_L2;
        private Nullable<float> aktif_Guc_L3;
        /// <summary>
        /// As with akim_Toplam, each _Toplam for aktif, reaktif and gorunur is its own stored
        /// value, not computed from the matching _L1.._L3 fields.
        /// </summary>
        private Nullable<float> aktif_Guc_Toplam;
        private Nullable<float> reaktif_Guc_L1;
        private Nullable<float> reaktif_Guc_L2;
        private Nullable<float> reaktif_Guc_L3;
        private Nullable<float> reaktif_Guc_Toplam;
        private Nullable<float> gorunur_Guc_L1;
        private Nullable<float> gorunur_Guc_L2;
        private Nullable<float> gorunur_Guc_L3;
        private Nullable<float> gorunur_Guc_Toplam;
        /// <summary>
        /// float keeps about seven significant digits, so a value such as 16777217 assigned to any
        /// of these is stored as 16777216.
        /// </summary>
        private Nullable<float> frekans_L1;
        private Nullable<float> frekans_L2;
        private Nullable<float> frekans_L3;
        private Nullable<float> tHDV_L1;
        private Nullable<float> tHDV_L2;
        private Nullable<float> tHDV_L3;
        private Nullable<float> tHDI_L1;
        private Nullable<float> tHDI_L2;
        private Nullable<float> tHDI_L3;
        /// <summary>
        /// cTR and vTR are single values per row, not per-suffix sets, and this class applies
        /// neither of them to the other readings.
        /// </summary>
        private Nullable<float> cTR;
        private Nullable<float> vTR;
        private Nullable<float> power_Faktor_L1;
        private Nullable<float> power_Faktor_L2;
        private Nullable<float> power_Faktor_L3;
        
        /// <summary>
        /// ID accepts any int, including 0 and negatives; this class does nothing to keep it
        /// unique.
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int CihazID
        {
            get { return cihazID; }
            set { cihazID = value; }
        }

        public int ModbusID
        {
            get { return modbusID; }
            set { modbusID = value; }
        }

        /// <summary>
        /// The setter stores the DateTime unchanged, including its Kind and sub-second part, with
        /// no conversion.
        /// </summary>
        public DateTime Tarih
        {
            get { return tarih; }
            set { tarih = value; }
        }

        /// <summary>
        /// Like every reading property in this class, the setter accepts null, negative values, NaN
        /// and infinities without complaint.
        /// </summary>
        public Nullable<float> Gerilim_L1
        {
            get { return gerilim_L1; }
            set { gerilim_L1 = value; }
        }

        public Nullable<float> Gerilim_L2
        {
            get { return gerilim_L2; }
            set { gerilim_L2 = value; }
        }

        public Nullable<float> Gerilim_L3
        {
            get { return gerilim_L3; }
            set { gerilim_L3 = value; }
        }

        public Nullable<float> Akim_L1
        {
            get { return akim_L1; }
            set { akim_L1 = value; }
        }

        public Nullable<float> Akim_L2
        {
            get { return akim_L2; }
            set { akim_L2 = value; }
        }

        public Nullable<float> Akim_L3
        {
            get { return akim_L3; }
            set { akim_L3 = value; }
        }

        public Nullable<float> Akim_Toplam
        {
            get { return akim_Toplam; }
            set { akim_Toplam = value; }
        }

        public Nullable<float> Gerilim_L12
        {
            get { return gerilim_L12; }
            set { gerilim_L12 = value; }
        }

        public Nullable<float> Gerilim_L23
        {
            get { return gerilim_L23; }
            set { gerilim_L23 = value; }
        }

        public Nullable<float> Gerilim_L31
        {
            get { return gerilim_L31; }
            set { gerilim_L31 = value; }
        }

        public Nullable<float> Aktif_Guc_L1
        {
            get { return aktif_Guc_L1; }
            set { aktif_Guc_L1 = value; }
        }

        public Nullable<float> Aktif_Guc_L2
        {
            get { return aktif_Guc_L2; }
            set { aktif_Guc_L2 = value; }
        }

        public Nullable<float> Aktif_Guc_L3
        {
            get { return aktif_Guc_L3; }
            set { aktif_Guc_L3 = value; }
        }

        public Nullable<float> Aktif_Guc_Toplam
        {
            get { return aktif_Guc_Toplam; }
            set { aktif_Guc_Toplam = value; }
        }

        public Nullable<float> Reaktif_Guc_L1
        {
            get { return reaktif_Guc_L1; }
            set { reaktif_Guc_L1 = value; }
        }

        public Nullable<float> Reaktif_Guc_L2
        {
            get { return reaktif_Guc_L2; }
            set { reaktif_Guc_L2 = value; }
        }

        public Nullable<float> Reaktif_Guc_L3
        {
            get { return reaktif_Guc_L3; }
            set { reaktif_Guc_L3 = value; }
        }

        public Nullable<float> Reaktif_Guc_Toplam
        {
            get { return reaktif_Guc_Toplam; }
            set { reaktif_Guc_Toplam = value; }
        }

        public Nullable<float> Gorunur_Guc_L1
        {
            get { return gorunur_Guc_L1; }
            set { gorunur_Guc_L1 = value; }
        }

        public Nullable<float> Gorunur_Guc_L2
        {
            get { return gorunur_Guc_L2; }
            set { gorunur_Guc_L2 = value; }
        }

        public Nullable<float> Gorunur_Guc_L3
        {
            get { return gorunur_Guc_L3; }
            set { gorunur_Guc_L3 = value; }
        }

        public Nullable<float> Gorunur_Guc_Toplam
        {
            get { return gorunur_Guc_Toplam; }
            set { gorunur_Guc_Toplam = value; }
        }

        public Nullable<float> Frekans_L1
        {
            get { return frekans_L1; }
            set { frekans_L1 = value; }
        }

        public Nullable<float> Frekans_L2
        {
            get { return frekans_L2; }
            set { frekans_L2 = value; }
        }

        public Nullable<float> Frekans_L3
        {
            get { return frekans_L3; }
            set { frekans_L3 = value; }
        }

        public Nullable<float> THDV_L1
        {
            get { return tHDV_L1; }
            set { tHDV_L1 = value; }
        }

        public Nullable<float> THDV_L2
        {
            get { return tHDV_L2; }
            set { tHDV_L2 = value; }
        }

        public Nullable<float> THDV_L3
        {
            get { return tHDV_L3; }
            set { tHDV_L3 = value; }
        }

        public Nullable<float> THDI_L1
        {
            get { return tHDI_L1; }
            set { tHDI_L1 = value; }
        }

        public Nullable<float> THDI_L2
        {
            get { return tHDI_L2; }
            set { tHDI_L2 = value; }
        }

        public Nullable<float> THDI_L3
        {
            get { return tHDI_L3; }
            set { tHDI_L3 = value; }
        }

        public Nullable<float> CTR
        {
            get { return cTR; }
            set { cTR = value; }
        }

        public Nullable<float> VTR
        {
            get { return vTR; }
            set { vTR = value; }
        }

        public Nullable<float> Power_Faktor_L1
        {
            get { return power_Faktor_L1; }
            set { power_Faktor_L1 = value; }
        }

        public Nullable<float> Power_Faktor_L2
        {
            get { return power_Faktor_L2; }
            set { power_Faktor_L2 = value; }
        }

        /// <summary>
        /// The power-factor set stops at L3; unlike the power sets there is no Power_Faktor_Toplam
        /// field here.
        /// </summary>
        public Nullable<float> Power_Faktor_L3
        {
            get { return power_Faktor_L3; }
            set { power_Faktor_L3 = value; }
        }
    }
}
