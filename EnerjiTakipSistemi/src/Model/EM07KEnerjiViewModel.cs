/*
 * Holds a timestamp and three nullable float AktifEnerji values, one per line, with no logic.
 */
using System;

namespace EnerjiTakipSistemi.Model
{
    class EM07KEnerjiViewModel
    {
        public DateTime Tarih { get; set; }
        public Nullable<float> AktifEnerjiL1 { get; set; }
        public Nullable<float> AktifEnerjiL2 { get; set; }
        public Nullable<float> AktifEnerjiL3 { get; set; }
    }
}
