/*
 * Holds one timestamped row of five nullable float values for a device, keyed by ID, CihazID and
 * ModbusID with a DateTime Tarih, all through unchecked get/set properties. Its key and timestamp
 * layout matches GucLogModel, but nothing in either class links the two objects.
 */
using System;

namespace EnerjiTakip.Model
{
    public class JeneratorVerileriModel
    {
        private int id;
        private int cihazID;
        private int modbusID;
        private DateTime tarih;
        /// <summary>
        /// float holds integers exactly only up to 16777216, so a value assigned as 16777217 is
        /// stored as 16777216; null still marks a missing value, distinct from 0.
        /// </summary>
        private Nullable<float> aktif_Enerji_Tuketim;
        private Nullable<float> aktif_Enerji_Uretim;
        private Nullable<float> enduktif_Enerji;
        private Nullable<float> kapasitif_Enerji;
        private Nullable<float> gorunur_Enerji;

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

        public DateTime Tarih
        {
            get { return tarih; }
            set { tarih = value; }
        }

        public Nullable<float> Aktif_Enerji_Tuketim
        {
            get { return aktif_Enerji_Tuketim; }
            set { aktif_Enerji_Tuketim = value; }
        }

        public Nullable<float> Aktif_Enerji_Uretim
        {
            get { return aktif_Enerji_Uretim; }
            set { aktif_Enerji_Uretim = value; }
        }

        public Nullable<float> Enduktif_Enerji
        {
            get { return enduktif_Enerji; }
            set { enduktif_Enerji = value; }
        }

        public Nullable<float> Kapasitif_Enerji
        {
            get { return kapasitif_Enerji; }
            set { kapasitif_Enerji = value; }
        }

        public Nullable<float> Gorunur_Enerji
        {
            get { return gorunur_Enerji; }
            set { gorunur_Enerji = value; }
        }
    }
}
