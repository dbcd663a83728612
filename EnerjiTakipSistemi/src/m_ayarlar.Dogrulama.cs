using System;
using System.Windows.Forms;

namespace EnerjiTakipSistemi
{
    partial class m_ayarlar
    {
        /// <summary>
        /// Accepts 1.0 to 10.0 inclusive, because the test uses strict &lt; and &gt;, so exactly
        /// 1.0 or 10.0 passes. For example, 12 fails the upper bound, shows the warning, and the
        /// field is reset to 3.0.
        /// </summary>
        private void nm_demeraj_carpani_ValueChanged(object sender, EventArgs e)
        {
            if (nm_demeraj_carpani.Text != "")
            {
                if (Convert.ToDouble(nm_demeraj_carpani.Text) < 1.0 || Convert.ToDouble(nm_demeraj_carpani.Text) > 10.0)
                {
                    // This is an exact string comparison. Any other value, including null, takes
                    // the Turkish branch.
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        // The English message joins localized labels with a fixed English suffix.
                        // The range quoted in this literal must be kept in step with the numeric
                        // bounds above by hand.
                        MessageBox.Show(Lang.LangTur.Akim + " " + Lang.LangTur.DemerajCarpani + " SET value is between 1,0 and 10,0 !");
                    }
                    else
                    {
                        MessageBox.Show("Akım Demeraj Çarpanı 1,0 ile 10,0 Arasında Olmalıdır !");
                    }
                    // Formatting with "0.0" shows one decimal place using the culture's separator.
                    // Because 3.0 lies inside 1.0–10.0, a ValueChanged raised again by this write
                    // passes the check, so the reset cannot loop.
                    nm_demeraj_carpani.Text = (3.0).ToString("0.0");
                }
            }
        }
        /// <summary>
        /// Accepts 45.0 to 70.0 Hz inclusive. For example, 44.9 fails the lower bound and the field
        /// is reset to 51.0.
        /// </summary>
        private void nm_yuk_frekans_ValueChanged(object sender, EventArgs e)
        {
            if (nm_yuk_frekans.Text != "")
            {
                if (Convert.ToDouble(nm_yuk_frekans.Text) < 45.0 || Convert.ToDouble(nm_yuk_frekans.Text) > 70.0)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.YuksekFrekans + " SET value is between 45,0 (Hz) and 70,0 (Hz)");
                    }
                    else
                    {
                        MessageBox.Show("Yüksek Frekans Değeri 45,0 (Hz) ile 70,0 (Hz) Arasında Olmalıdır !");
                    }
                    // 51.0 lies inside 45–70, so writing it back cannot re-trigger the warning.
                    // Each field is checked alone; the high and low frequency values are not
                    // compared with each other here.
                    nm_yuk_frekans.Text = (51.0).ToString("0.0");
                }
            }
        }
        /// <summary>
        /// Only the range 1–10000 is checked, not whether the value is whole. For example, 0.5 is
        /// rejected as below 1, while 2.5 passes.
        /// </summary>
        private void nm_yuk_frekansBekleme_ValueChanged(object sender, EventArgs e)
        {
            if (nm_yuk_frekansBekleme.Text != "")
            {
                if (Convert.ToDouble(nm_yuk_frekansBekleme.Text) < 1 || Convert.ToDouble(nm_yuk_frekansBekleme.Text) > 10000)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.YuksekFrekans + " " + Lang.LangTur.HataBekleme + " SET value is between 1 and 10000 second !");
                    }
                    else
                    {
                        MessageBox.Show("Yüksek Frekans Hata Bekleme Değeri 1 ile 10000 Saniye Arasında Olmalıdır !");
                    }
                    // The default is written as a plain "3" with no decimal formatting, unlike the
                    // frequency fields.
                    nm_yuk_frekansBekleme.Text = "3";
                }
            }
        }
        /// <summary>
        /// This uses the same 1–10000 rule and "3" default as the wait field above. A value of 0
        /// fails the lower bound.
        /// </summary>
        private void nm_yuk_frekansReset_ValueChanged(object sender, EventArgs e)
        {
            if (nm_yuk_frekansReset.Text != "")
            {
                if (Convert.ToDouble(nm_yuk_frekansReset.Text) < 1 || Convert.ToDouble(nm_yuk_frekansReset.Text) > 10000)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.YuksekFrekans + " " + Lang.LangTur.HataReset + " SET value is between 1 and 10000 !");
                    }
                    else
                    {
                        MessageBox.Show("Yüksek Frekans Hata Reset Değeri 1 ile 10000 Saniye Arasında Olmalıdır !");
                    }
                    nm_yuk_frekansReset.Text = "3";
                }
            }
        }
        /// <summary>
        /// Accepts 0.1 to 20.0 Hz inclusive, so 0.1 itself passes. Entering 0.05 fails and resets
        /// the field to 0.5.
        /// </summary>
        private void nm_yuk_frekans_his_ValueChanged(object sender, EventArgs e)
        {
            if (nm_yuk_frekans_his.Text != "")
            {
                if (Convert.ToDouble(nm_yuk_frekans_his.Text) < 0.1 || Convert.ToDouble(nm_yuk_frekans_his.Text) > 20.0)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.YuksekFrekans + " " + Lang.LangTur.Histerezis + " SET value is between 0,1 (Hz) and 20,0 (Hz) !");
                    }
                    else
                    {
                        MessageBox.Show("Yüksek Frekans Histerezis Değeri 0,1 (Hz) ile 20,0 (Hz) Arasında Olmalıdır !");
                    }
                    nm_yuk_frekans_his.Text = (0.5).ToString("0.0");
                }
            }
        }
        /// <summary>
        /// The low-frequency limit uses the same 45–70 Hz window as the high-frequency one, but
        /// resets to 49.0 instead of 51.0.
        /// </summary>
        private void nm_dus_frekans_ValueChanged(object sender, EventArgs e)
        {
            if (nm_dus_frekans.Text != "")
            {
                if (Convert.ToDouble(nm_dus_frekans.Text) < 45.0 || Convert.ToDouble(nm_dus_frekans.Text) > 70.0)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.DusukFrekans + " SET value is between 45,0 (Hz) and 70,0 (Hz) !");
                    }
                    else
                    {
                        MessageBox.Show("Düşük Frekans Değeri 45,0 (Hz) ile 70,0 (Hz) Arasında Olmalıdır !");
                    }
                    // 49.0 is inside 45–70, so the write-back passes its own check.
                    nm_dus_frekans.Text = (49.0).ToString("0.0");
                }
            }
        }
        /// <summary>
        /// This is the same 1–10000 rule as the high-frequency wait handler, reset to "3".
        /// </summary>
        private void nm_dus_frekansBekleme_ValueChanged(object sender, EventArgs e)
        {
            if (nm_dus_frekansBekleme.Text != "")
            {
                if (Convert.ToDouble(nm_dus_frekansBekleme.Text) < 1 || Convert.ToDouble(nm_dus_frekansBekleme.Text) > 10000)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.DusukFrekans + " " + Lang.LangTur.HataBekleme + " SET value is between 1 and 10000 second !");
                    }
                    else
                    {
                        MessageBox.Show("Düşük Frekans Hata Bekleme Değeri 1 ile 10000 Saniye Arasında Olmalıdır !");
                    }
                    nm_dus_frekansBekleme.Text = "3";
                }
            }
        }
        /// <summary>
        /// This is the same 1–10000 rule as the high-frequency reset handler, reset to "3".
        /// </summary>
        private void nm_dus_frekansReset_ValueChanged(object sender, EventArgs e)
        {
            if (nm_dus_frekansReset.Text != "")
            {
                if (Convert.ToDouble(nm_dus_frekansReset.Text) < 1 || Convert.ToDouble(nm_dus_frekansReset.Text) > 10000)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.DusukFrekans + " " + Lang.LangTur.HataReset + " SET value is between 1 and 10000 second !");
                    }
                    else
                    {
                        MessageBox.Show("Düşük Frekans Hata Reset Değeri 1 ile 10000 Saniye Arasında Olmalıdır !");
                    }
                    nm_dus_frekansReset.Text = "3";
                }
            }
        }
        /// <summary>
        /// The hysteresis for the low limit shares the 0.1–20.0 Hz window and the 0.5 default with
        /// the high-limit handler.
        /// </summary>
        private void nm_dus_frekans_his_ValueChanged(object sender, EventArgs e)
        {
            if (nm_dus_frekans_his.Text != "")
            {
                if (Convert.ToDouble(nm_dus_frekans_his.Text) < 0.1 || Convert.ToDouble(nm_dus_frekans_his.Text) > 20.0)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.DusukFrekans + " " + Lang.LangTur.Histerezis + " SET value is between 0,1 (Hz) and 20,0 (Hz) !");
                    }
                    else
                    {
                        MessageBox.Show("Düşük Frekans Histerezis Değeri 0,1 (Hz) ile 20,0 (Hz) Arasında Olmalıdır !");
                    }
                    nm_dus_frekans_his.Text = (0.5).ToString("0.0");
                }
            }
        }
        /// <summary>
        /// Accepts 1 to 100 inclusive, a narrower range than the 1–10000 wait and reset fields. For
        /// example, 150 fails and the field becomes "10".
        /// </summary>
        private void nm_demeraj_zamani_ValueChanged(object sender, EventArgs e)
        {
            if (nm_demeraj_zamani.Text != "")
            {
                if (Convert.ToDouble(nm_demeraj_zamani.Text) < 1 || Convert.ToDouble(nm_demeraj_zamani.Text) > 100)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.Akim + " " + Lang.LangTur.DemerajZamani + " SET value is between 1 and 100 second !");
                    }
                    else
                    {
                        MessageBox.Show("Akım Demeraj Zamanı 1 ile 100 Saniye Arasında Olmalıdır !");
                    }
                    // "10" lies inside 1–100, so this reset settles on the first pass.
                    nm_demeraj_zamani.Text = "10";
                }
            }
        }
        /// <summary>
        /// The value is a plain number checked against 5–30; the percent sign appears only in the
        /// message text. For example, 35 fails and the field is reset to 20.
        /// </summary>
        private void nm_asimetri_ValueChanged(object sender, EventArgs e)
        {
            if (nm_asimetri.Text != "")
            {
                if (Convert.ToDouble(nm_asimetri.Text) < 5 || Convert.ToDouble(nm_asimetri.Text) > 30)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.GerilimAsimetri + " SET value is between %5 and %30 !");
                    }
                    else
                    {
                        MessageBox.Show("Gerilim Asimetri Değeri %5 ile %30  Arasında Olmalıdır !");
                    }
                    // 20 sits inside 5–30, so the re-check after this write passes.
                    nm_asimetri.Text = "20";
                }
            }
        }
        /// <summary>
        /// This is the same 1–10000 wait rule used for the frequency fields, with default "3".
        /// </summary>
        private void nm_asimetri_bekleme_ValueChanged(object sender, EventArgs e)
        {
            if (nm_asimetri_bekleme.Text != "")
            {
                if (Convert.ToDouble(nm_asimetri_bekleme.Text) < 1 || Convert.ToDouble(nm_asimetri_bekleme.Text) > 10000)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.GerilimAsimetri + " " + Lang.LangTur.HataBekleme + " SET value is between 1 and 10000 second !");
                    }
                    else
                    {
                        MessageBox.Show("Gerilim Asimetri Hata Bekleme Değeri 1 ile 10000 Saniye Arasında Olmalıdır !");
                    }
                    nm_asimetri_bekleme.Text = "3";
                }
            }
        }
        /// <summary>
        /// This is the same 1–10000 reset rule, with default "3".
        /// </summary>
        private void nm_asimetri_reset_ValueChanged(object sender, EventArgs e)
        {
            if (nm_asimetri_reset.Text != "")
            {
                if (Convert.ToDouble(nm_asimetri_reset.Text) < 1 || Convert.ToDouble(nm_asimetri_reset.Text) > 10000)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.GerilimAsimetri + " " + Lang.LangTur.HataReset + " SET value is between 1 and 10000 second !");
                    }
                    else
                    {
                        MessageBox.Show("Gerilim Asimetri Hata Reset Değeri 1 ile 10000 Saniye Arasında Olmalıdır !");
                    }
                    nm_asimetri_reset.Text = "3";
                }
            }
        }
        /// <summary>
        /// Accepts 1 to 10 inclusive. For example, 0.5 fails the lower bound and the field becomes
        /// "2".
        /// </summary>
        private void nm_asimetri_his_ValueChanged(object sender, EventArgs e)
        {
            if (nm_asimetri_his.Text != "")
            {
                if (Convert.ToDouble(nm_asimetri_his.Text) < 1 || Convert.ToDouble(nm_asimetri_his.Text) > 10)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.GerilimAsimetri + " " + Lang.LangTur.Histerezis + " SET value is between %1 and %10 !");
                    }
                    else
                    {
                        MessageBox.Show("Gerilim Asimetri Histerezis Değeri %1 ile %10 Arasında Olmalıdır !");
                    }
                    nm_asimetri_his.Text = "2";
                }
            }
        }
        /// <summary>
        /// Current asymmetry allows a wider band, 5–50, than voltage asymmetry's 5–30. For example,
        /// 40 is accepted here but would be rejected by the voltage field.
        /// </summary>
        private void nm_akim_asimetri_ValueChanged(object sender, EventArgs e)
        {
            if (nm_akim_asimetri.Text != "")
            {
                if (Convert.ToDouble(nm_akim_asimetri.Text) < 5 || Convert.ToDouble(nm_akim_asimetri.Text) > 50)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.AkimAsimetri + " SET value is between %5 and %50 !");
                    }
                    else
                    {
                        MessageBox.Show("Akım Asimetri Değeri %5 ile %50 Arasında Olmalıdır !");
                    }
                    // 30 lies inside 5–50, so the write-back does not raise a second warning.
                    nm_akim_asimetri.Text = "30";
                }
            }
        }
        /// <summary>
        /// This is the same 1–10000 wait rule as the other fields, with default "3".
        /// </summary>
        private void nm_akim_asimetri_hata_bekleme_ValueChanged(object sender, EventArgs e)
        {
            if (nm_akim_asimetri_hata_bekleme.Text != "")
            {
                if (Convert.ToDouble(nm_akim_asimetri_hata_bekleme.Text) < 1 || Convert.ToDouble(nm_akim_asimetri_hata_bekleme.Text) > 10000)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.AkimAsimetri + " " + Lang.LangTur.HataBekleme + " SET value is between 1 and 10000 second !");
                    }
                    else
                    {
                        MessageBox.Show("Akım Asimetri Hata Bekleme Değeri 1 ile 10000 Saniye Arasında Olmalıdır !");
                    }
                    nm_akim_asimetri_hata_bekleme.Text = "3";
                }
            }
        }
        /// <summary>
        /// This is the same 1–10000 reset rule, with default "3".
        /// </summary>
        private void nm_akim_asimetri_hata_reset_ValueChanged(object sender, EventArgs e)
        {
            if (nm_akim_asimetri_hata_reset.Text != "")
            {
                if (Convert.ToDouble(nm_akim_asimetri_hata_reset.Text) < 1 || Convert.ToDouble(nm_akim_asimetri_hata_reset.Text) > 10000)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.AkimAsimetri + " " + Lang.LangTur.HataReset + " SET value is between 1 and 10000 second !");
                    }
                    else
                    {
                        MessageBox.Show("Akım Asimetri Hata Reset Değeri 1 ile 10000 Saniye Arasında Olmalıdır !");
                    }
                    nm_akim_asimetri_hata_reset.Text = "3";
                }
            }
        }
        /// <summary>
        /// Accepts 1 to 20 inclusive, twice the voltage-asymmetry hysteresis limit of 10. For
        /// example, 25 fails and the field is reset to "3".
        /// </summary>
        private void nm_akim_asimetri_his_ValueChanged(object sender, EventArgs e)
        {
            if (nm_akim_asimetri_his.Text != "")
            {
                if (Convert.ToDouble(nm_akim_asimetri_his.Text) < 1 || Convert.ToDouble(nm_akim_asimetri_his.Text) > 20)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.AkimAsimetri + " " + Lang.LangTur.Histerezis + " SET value is between %1 and %20 !");
                    }
                    else
                    {
                        MessageBox.Show("Akım Asimetri Histerezis Değeri %1 ile %20 Arasında Olmalıdır !");
                    }
                    nm_akim_asimetri_his.Text = "3";
                }
            }
        }
    }
}
