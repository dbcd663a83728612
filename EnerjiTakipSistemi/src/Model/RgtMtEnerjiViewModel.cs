/*
 * Holds one timestamped row of per-line and Toplam energy values plus Aktif_Enerji_T1 to T4. Its
 * constructor switches the current thread to en-US culture when the dil setting equals
 * "İngilizce".
 */
using System;

namespace EnerjiTakipSistemi.Model
{
    /// <summary>
    /// Public, so code outside this assembly can create it. Its properties match TpmEnerjiViewModel
    /// plus the four _T values.
    /// </summary>
    public class RgtMtEnerjiViewModel
    {
        public RgtMtEnerjiViewModel()
        {
            // The string comparison is ordinal and case-sensitive, so only the exact value
            // matches. Any other value leaves the thread culture untouched rather than resetting
            // it.
            if (EnerjiTakipSistemi.Properties.Settings.Default.dil == "İngilizce")
            {
                System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
                // Setting both cultures changes formatting and resource lookup for the whole
                // current thread, and the change outlasts this object. For example,
                // 1234.5f.ToString() then uses a dot as the decimal separator.
                System.Threading.Thread.CurrentThread.CurrentCulture = ci;
                System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
                // Lang.LangTur.Culture gets its own new en-US instance, assigned again on every
                // construction while the setting matches.
                Lang.LangTur.Culture = new System.Globalization.CultureInfo("en-US");
            }
        }
        public DateTime Tarih { get; set; }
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
        public Nullable<float> Aktif_Enerji_T1 { get; set; }
        public Nullable<float> Aktif_Enerji_T2 { get; set; }
        public Nullable<float> Aktif_Enerji_T3 { get; set; }
        public Nullable<float> Aktif_Enerji_T4 { get; set; }
        
    }
}
