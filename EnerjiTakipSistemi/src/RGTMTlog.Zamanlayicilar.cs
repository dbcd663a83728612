/*
 * Runs the form's timer and event handlers. One tick starts the power (Guc) and energy (Enerji)
 * recording methods on worker threads and waits for them. The date pickers save each new value to
 * settings straight away. Another tick refreshes the connection status icon, checking either the
 * serial port or the TCP client depending on the Ethernet settings. Dispose releases the designer
 * components.
 */
using System;
using System.Windows.Forms;
using System.Threading;


namespace EnerjiTakipSistemi
{
    public partial class RGTMTlog : Form
    {
        private void timrKontrol_Tick(object sender, EventArgs e)
        {
            // When the two counters are equal, both recordings run in one tick, power first and
            // then energy.
            if (guc == enerji)//guc ve enerji integer'larının aynı değere denk geldiği an saatlerin(timer'larında) birbirlreiyle çakıştığı an olur
            {
                baslat = new Thread(new ThreadStart(Guc));//güç metodunu işlemek üzere thread nesnesi örneklendiriliyor
                baslat1 = new Thread(new ThreadStart(Enerji));//enerji metodunu işlemek üzere thread nesnesi örneklendiriliyor
                baslat.Priority = ThreadPriority.Lowest;//düşük öncelik
                baslat1.Priority = ThreadPriority.Highest;//yüksek öncelik
                baslat.Start();//threadi(thread) başlatmamıza yarayan metot
                // Join blocks the thread handling the tick until Guc ends, so Enerji never starts
                // before the power write has finished, whatever the thread priorities are.
                baslat.Join();//threadin(thread) bitmesini beklemeye yarayan metot
                baslat1.Start();
                // This waits at most 100 ms, so the tick can go on while Enerji is still running
                // on its thread.
                baslat1.Join(100);//en fazla 100ms bekle
                // Resetting both counters to their interval values makes the two checks below
                // false in this same tick, because guc < Interval no longer holds, so neither
                // recording runs twice.
                guc = tmr_KayitAraligi.Interval;
                enerji = tmr_EnerjiKayit.Interval;
                timrKontrol.Enabled = false;

            }
            // A power counter below its interval runs only Guc, synchronously through Join, and
            // then resets the counter.
            if (guc < tmr_KayitAraligi.Interval)
            {
                baslatts1 = new ThreadStart(Guc);
                baslat = new Thread(baslatts1);
                baslat.Start();
                baslat.Join();
                guc = tmr_KayitAraligi.Interval;
                timrKontrol.Enabled = false;
            }
            if (enerji < tmr_EnerjiKayit.Interval)
            {


                baslatts2 = new ThreadStart(Enerji);
                baslat1 = new Thread(baslatts2);
                baslat1.Start();
                baslat1.Join();
                enerji = tmr_EnerjiKayit.Interval;
                timrKontrol.Enabled = false;
            }
        }

        private void dt_veri2_ValueChanged(object sender, EventArgs e)
        {
           // Each date picker writes its value to its own settings entry and saves at once, so the
           // chosen query dates outlast a restart.
           settings.DateSorgu2 = dt_veri2.Value;
            settings.Save();
        }

        private void dt_veri1_ValueChanged(object sender, EventArgs e)
        {
            settings.DateSorgu1 = dt_veri1.Value;
            settings.Save();
        }

        private void dt1_ValueChanged(object sender, EventArgs e)
        {
            settings.DateSorguGrafik1 = dt1.Value;
            settings.Save();
        }

        private void dt2_ValueChanged(object sender, EventArgs e)
        {
            settings.DateSorguGrafik2 = dt2.Value;
            settings.Save();
        }
        private void BaglantiKontrol()
        {
            try
            {
                string _ethid = settings.ETHID.ToString();
                int _ethport = settings.ETHPORT;
                int _ethtimeout = settings.ETHTimeout;
                // The serial branch runs only when both Ethernet fields are empty. If just one of
                // them is set, neither branch runs and the status stays as it was.
                if ((_ethid == "" & _ethport == 0))//ilk if Ethernet ayarı yoksa RS232 bağlantısı kontrol edilir
                {
                    // With no serial port object, the status is left unchanged.
                    if (settings.comport != null)//seri port nesnesi varsa
                    {
                        if (settings.comport.IsOpen == false)// .Connect == False
                        {
                            ClBaglantiDurum.BaglantiYok(toolBaglanti);
                            toolVeriAl.Visible = false;
                        }
                        else if (settings.comport.IsOpen)
                        {
                            ClBaglantiDurum.BaglantiVar(toolBaglanti);
                        }
                    }

                }
                if ((_ethid != "" & _ethport != 0))//ikinci if Ethernet ayarı varsa Ethernet bağlantısı kontrol edilir
                {
                    if (settings.client != null && settings.client.Client != null)//Tcp(client) nesnesi ve soketi varsa
                    {
                        // Reaching this point requires a non-null socket, so only Connected
                        // decides the result.
                        if (settings.client.Client == null || settings.client.Connected == false)//Tcp(client) Port aracılığı ile client'ın bağlantı kodu False ise
                        {
                            ClBaglantiDurum.BaglantiYok(toolBaglanti);
                            toolVeriAl.Visible = false;
                        }
                        else if (settings.client.Connected)
                        {
                            ClBaglantiDurum.BaglantiVar(toolBaglanti);
                        }
                    }
                    else
                    {
                        // A missing client or socket counts as disconnected and hides the receive
                        // button.
                        ClBaglantiDurum.BaglantiYok(toolBaglanti);
                        toolVeriAl.Visible = false;
                    }
                }
            }
            catch
            {

                // Any exception, for example from ETHID being null, shows the connection as lost.
                ClBaglantiDurum.BaglantiYok(toolBaglanti);
                toolVeriAl.Visible = false;
            }

        }

        private void tmrkontrol_Tick(object sender, EventArgs e)
        {

            BaglantiKontrol();
        }

        protected override void Dispose(bool disposing)
        {
            // This is the designer pattern: owned components are released only on explicit
            // disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
