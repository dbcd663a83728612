/*
 * Holds one timestamped row of five nullable float energy values, with no per-line values and no
 * logic; the class is internal by default.
 */
using System;

namespace EnerjiTakipSistemi.Model
{
    class RgtMtJeneratorViewModel
    {
        public DateTime Tarih { get; set; }
        public Nullable<float> Aktif_Enerji_Tuketim { get; set; }
        public Nullable<float> Aktif_Enerji_Uretim { get; set; }
        public Nullable<float> Enduktif_Enerji { get; set; }
        public Nullable<float> Kapasitif_Enerji { get; set; }
        public Nullable<float> Gorunur_Enerji { get; set; }

    }
}
