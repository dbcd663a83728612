/*
 * Holds one time-stamped set of energy readings: active consumption and production, inductive,
 * capacitive and apparent energy per phase L1–L3 with totals, plus active energy T1–T4. Every
 * reading is a nullable float, so a value can be absent rather than zero. Some properties take
 * their display names from LangTur resource keys through LocalizedDisplayName, and the constructor
 * chooses the language those keys resolve in.
 */
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Lang;
using System;
using System.Globalization;
using System.Threading;

namespace EnerjiTakipSistemi.Model
{
    class TpmMtEnerjiViewModel
    {

        public TpmMtEnerjiViewModel()
        {
            // Only the exact setting value "İngilizce" switches the language; any other value
            // leaves the thread culture and LangTur.Culture as they were, without resetting them
            // to Turkish.
            if (Properties.Settings.Default.dil == "İngilizce")
            {
                var cultureEn = new CultureInfo("en-US");
                // The culture is set on the current thread, so every later date and number
                // formatting and resource lookup on that thread changes too, not only this object.
                Thread.CurrentThread.CurrentCulture = cultureEn;
                Thread.CurrentThread.CurrentUICulture = cultureEn;

                // Setting LangTur.Culture makes lookups through LangTur use en-US instead of the
                // thread's UI culture.
                LangTur.Culture = new CultureInfo("en-US");
            }
        }

        [LocalizedDisplayName("Tarih", typeof(LangTur))]
        public DateTime Tarih { get; set; }

        /// <summary>
        /// The L1, L2, L3 and Toplam properties share one resource key, so all four get the same
        /// display name.
        /// </summary>
        [LocalizedDisplayName("AktifEnerjiTuketim", typeof(LangTur))]
        public float? Aktif_Enerji_Tuketim_L1 { get; set; }

        [LocalizedDisplayName("AktifEnerjiTuketim", typeof(LangTur))]
        public float? Aktif_Enerji_Tuketim_L2 { get; set; }

        [LocalizedDisplayName("AktifEnerjiTuketim", typeof(LangTur))]
        public float? Aktif_Enerji_Tuketim_L3 { get; set; }

        [LocalizedDisplayName("AktifEnerjiTuketim", typeof(LangTur))]
        public float? Aktif_Enerji_Tuketim_Toplam { get; set; }

        [LocalizedDisplayName("AktifEnerjiUretim", typeof(LangTur))]
        public float? Aktif_Enerji_Uretim_L1 { get; set; }

        [LocalizedDisplayName("AktifEnerjiUretim", typeof(LangTur))]
        public float? Aktif_Enerji_Uretim_L2 { get; set; }

        [LocalizedDisplayName("AktifEnerjiUretim", typeof(LangTur))]
        public float? Aktif_Enerji_Uretim_L3 { get; set; }

        [LocalizedDisplayName("AktifEnerjiUretim", typeof(LangTur))]
        public float? Aktif_Enerji_Uretim_Toplam { get; set; }

        /// <summary>
        /// From here to the end, no property has a LocalizedDisplayName attribute.
        /// </summary>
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




    }
}
