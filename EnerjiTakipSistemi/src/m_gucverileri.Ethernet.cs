/*
 * Part of the m_gucverileri form: it relabels the measurement screen in the chosen language and
 * opens the TCP link to the meter. DiliCevir switches LangTur to en-US when the language setting
 * says English, then copies resource strings onto group boxes, labels, buttons and the window
 * title. Ethernet keeps the TcpClient held in settings.client, reusing it while it stays connected
 * to the configured host. Otherwise it builds a new client, starts an asynchronous connect
 * finished by ConnectCallback, waits up to 15 seconds and updates the status strip. Any exception
 * during connecting is swallowed.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using EnerjiTakip.BLL;
using EnerjiTakipSistemi.Lang;
using EnerjiTakip.Model;
using EnerjiTakipSistemi.Class;
using System.Globalization;
using System.Xml.Serialization;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Resources;
using System.Security.Cryptography;
using System.Drawing.Printing;
using System.Data.SqlClient;


namespace EnerjiTakipSistemi
{
    public partial class m_gucverileri : Form
    {
        private void DiliCevir()
        {
            // Any other setting leaves LangTur.Culture unchanged, so the labels below come from
            // whatever culture was active before.
            if (Properties.Settings.Default.dil == "İngilizce") { LangTur.Culture = new System.Globalization.CultureInfo("en-US"); }

            // Only the EM-07K model gets the energy and active power captions; for other models
            // these controls keep their existing text.
            if (Model == "EM-07K")
            {
                grpEnerji.Text = LangTur.EnerjiVerileri;
                lblAktifEnerji.Text = LangTur.AktifEnerji;

                grpAktifGuc.Text = LangTur.AktifGuc;
                lblAktifGuc.Text = LangTur.AktifGuc;
                LblAktifGucAVG.Text = LangTur.AktifGuc + " " + "AVG";
                lblAktifGucMax.Text = LangTur.AktifGuc + " " + "Max.";
                lblAktifGucDemand.Text = LangTur.AktifGuc + " " + "Demand";
            }

            tb_gerilimakim.Text = LangTur.GucVerileri;
            grpAkim.Text = LangTur.Akim;
            grpGerilimLL.Text = LangTur.GerilimLL;
            grpGerilimLN.Text = LangTur.GerilimLN;
            grpFrekans.Text = LangTur.Frekans;
            grpGorunur.Text = LangTur.GorunurGuc;

            lbl_GerilimLN.Text = LangTur.GerilimLN;
            lbl_GerilimAVG.Text = LangTur.GerilimAVG;
            lbl_GerilimMin.Text = LangTur.GerilimMin;
            lbl_GerilimMax.Text = LangTur.GerilimMax;

            lbl_GerilimLL.Text = LangTur.GerilimLL;
            lbl_GerilimLL_AVG.Text = LangTur.GerilimAVG;
            lbl_GerilimLL_Max.Text = LangTur.GerilimMax;
            lbl_GerilimLL_Min.Text = LangTur.GerilimMin;

            lbl_Akim.Text = LangTur.Akim;
            lbl_AkimAVG.Text = LangTur.AkimAVG;
            lbl_AkimMin.Text = LangTur.AkimMin;
            lbl_AkimMax.Text = LangTur.AkimMax;
            lbl_AkimDemand.Text = LangTur.AkimDemand;
            lbl_AkimTrafoOrani.Text = LangTur.AkimTrafo;
            lbl_GerilimTrafoOrani.Text = LangTur.GerilimTrafo;

            lbl_frekans.Text = LangTur.Frekans;
            lbl_frekansAVG.Text = LangTur.FrekansAVG;
            lbl_frekansMax.Text = LangTur.FrekansMax;
            lbl_frekansMin.Text = LangTur.FrekansMin;

            lbl_Gorunur.Text = LangTur.GorunurGuc;
            lbl_GorunurAVG.Text = LangTur.GorunurAVG;
            lbl_GorunurMax.Text = LangTur.GorunurMax;
            lbl_GorunurMin.Text = LangTur.GorunurMin;
            lbl_GorunurDemand.Text = LangTur.GorunurDemand;

            btn_gerilimakim.Text = LangTur.VerileriAl;
            btn_gucveri_kaydet.Text = LangTur.VeritabaninaKaydet;
            btn_gucsil.Text = LangTur.VerileriSil;
            btn_gucbilg_kaydet.Text = LangTur.BilgKaydet;

            this.Text = LangTur.OlcumVerileri;
        }

        private void Ethernet()
        {
            try
            {
                // An existing, connected client is reused rather than reopened.
                if (remoteHost != null && settings.client.Client != null && settings.client.Connected)
                {
                    // The host name is resolved again on every call, and SequenceEqual also
                    // compares order, so the same addresses returned in a different order count as
                    // a change. On a change the client is only closed, and this call does not open
                    // a new one.
                    if (!remoteHost.SequenceEqual(Dns.GetHostAddresses(settings.ETHID.ToString())))
                    {
                        settings.client.Close();
                    }
                }
                else
                {
                    // IPv4 only.
                    settings.client = new TcpClient(AddressFamily.InterNetwork);
                    remoteHost = Dns.GetHostAddresses(settings.ETHID.ToString());
                    // ETHTimeout is applied as milliseconds to both sends and receives.
                    settings.client.ReceiveTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.SendTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.Client.ReceiveTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.ReceiveBufferSize = 0;
                    settings.client.SendBufferSize = 0;

                    // The port goes through Convert.ToInt16, so a port above 32767 throws
                    // OverflowException, which the outer catch hides, and no connect is attempted.
                    IAsyncResult result = settings.client.BeginConnect(remoteHost, Convert.ToInt16(settings.ETHPORT.ToString()), ConnectCallback, settings.client);
                    // A signaled handle also follows a failed connect, so success alone does not
                    // mean connected. On timeout the attempt is left pending rather than
                    // cancelled.
                    bool success = result.AsyncWaitHandle.WaitOne(15000, true);

                    if (success && settings.client.Connected)
                    {
                        ClBaglantiDurum.BaglantiVar(toolBaglanti);
                    }

                    else
                    {
                        ClBaglantiDurum.BaglantiYok(toolBaglanti);
                        // Hides the data-fetch item while there is no connection.
                        toolVeriAl.Visible = false;
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Runs on completion of BeginConnect. A failed EndConnect is ignored, so failure only
        /// shows as Connected being false.
        /// </summary>
        private void ConnectCallback(IAsyncResult ar)
        {
            try { settings.client.EndConnect(ar); }
            catch { }
        }


    }
}
