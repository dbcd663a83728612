using System.Drawing;
using System.Windows.Forms;
using EnerjiTakipSistemi.Lang;

namespace EnerjiTakipSistemi.Class
{
    /// <summary>
    /// Sets a status-strip label to one of the connection, communication or database states, the
    /// same way the forms' inline blocks do: text from LangTur, the arrow or close picture, and
    /// DarkOliveGreen for success or Red for failure.
    /// </summary>
    public class ClBaglantiDurum
    {
        public void BaglantiVar(ToolStripLabel label)
        {
            Goster(label, LangTur.BaglantiVar, true);
        }

        public void BaglantiYok(ToolStripLabel label)
        {
            Goster(label, LangTur.BaglantiYok, false);
        }

        public void HaberlesmeKuruldu(ToolStripLabel label)
        {
            Goster(label, LangTur.VerilerAliniyor, true);
        }

        public void HaberlesmeKurulamadi(ToolStripLabel label)
        {
            Goster(label, LangTur.HaberlesmeKurulamadi, false);
        }

        public void VeritabaninaKayitEdildi(ToolStripLabel label)
        {
            Goster(label, LangTur.Veritabaninakayitedildi, true);
        }

        public void VeritabaninaKayitEdilemedi(ToolStripLabel label)
        {
            Goster(label, LangTur.VeritabaninakayitEdilemedi, false);
        }

        void Goster(ToolStripLabel label, string metin, bool basarili)
        {
            label.Visible = true;
            label.Text = metin;
            label.Image = basarili ? Properties.Resources.right_arrow : Properties.Resources.close_button;
            label.ForeColor = basarili ? Color.DarkOliveGreen : Color.Red;
        }
    }
}
