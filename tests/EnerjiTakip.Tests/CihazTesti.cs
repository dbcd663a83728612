using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Cihaz;
using EnerjiTakipSistemi;
using EnerjiTakipSistemi.Properties;
using Xunit;

namespace EnerjiTakip.Tests
{
    /// <summary>
    /// Starts the device stand-in in-process on a TCP port of this machine and points the
    /// program's settings and shared client at it, as the connection dialog leaves them. The
    /// program converts the port with Convert.ToInt16, so it must stay below 32768.
    /// </summary>
    public abstract class CihazTesti : TestDatabase, IDisposable
    {
        protected readonly CihazSunucu Cihaz = new CihazSunucu(1);
        internal readonly Settings Ayarlar = Settings.Default;
        protected readonly int Port;
        protected readonly List<string> Mesajlar = new List<string>();
        readonly System.Windows.Forms.Timer kapatici = new System.Windows.Forms.Timer { Interval = 50 };
        Process socat;

        protected CihazTesti(string model)
        {
            Kullanici_Giris.KullaniciAdi = "admin";
            cihaz_giris.model = model;
            for (Port = 21000 + Environment.TickCount % 5000; ; Port++)
            {
                try { Cihaz.StartTcp(Port); break; }
                catch (SocketException) { }
            }
            Yonlendir();
            Ayarlar.client = new TcpClient();
            Ayarlar.client.Connect("127.0.0.1", Port);
        }

        public virtual void Dispose()
        {
            kapatici.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Ayarlar.client.Close();
            Ayarlar.comport.Close();
            Cihaz.Stop();
            if (socat != null)
            {
                socat.Kill();
                socat.WaitForExit();
            }
        }

        /// <summary>
        /// Points the settings at the stand-in. A form that builds a hidden Baglanti_Ayarlari
        /// reloads the saved settings, so a test calls this again after building one.
        /// </summary>
        protected void Yonlendir()
        {
            Ayarlar.ETHID = "127.0.0.1";
            Ayarlar.ETHPORT = Port;
            Ayarlar.ETHTimeout = 3000;
            Ayarlar.ModbusID = "1";
            Ayarlar.logSorguDurum = "Kapali";
        }

        /// <summary>
        /// Puts the stand-in on one end of a socat pty pair and the program on the other, as the
        /// connection dialog leaves the settings for a serial link.
        /// </summary>
        protected void SeriBaglan(bool cihazVar = true)
        {
            string cihazUcu = Path.Combine(Environment.CurrentDirectory, "cihaz-tty");
            string programUcu = Path.Combine(Environment.CurrentDirectory, "program-tty");
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + cihazUcu + " pty,raw,echo=0,link=" + programUcu) { UseShellExecute = false });
            Assert.True(Bekle(() => File.Exists(cihazUcu) && File.Exists(programUcu)));
            try
            {
                if (cihazVar)
                {
                    Cihaz.StartSerial(cihazUcu, 9600);
                }
            }
            catch (IOException e)
            {
                throw new InvalidOperationException("Mono opens a pty only when MONO_CONFIG maps MonoPosixHelper's set_signal to libc's isatty", e);
            }
            Ayarlar.ETHID = "";
            Ayarlar.ETHPORT = 0;
            Ayarlar.PortName = programUcu;
            Ayarlar.BaudRate = 9600;
            Ayarlar.DataBits = 8;
            Ayarlar.StopBits = StopBits.One;
            Ayarlar.Parity = Parity.None;
        }

        /// <summary>
        /// Reads and closes Mono's message boxes as they open, as the user would, keeping their
        /// texts in Mesajlar.
        /// </summary>
        protected void MesajlariKapat()
        {
            kapatici.Tick += (s, e) =>
            {
                foreach (Form kutu in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Mesajlar.Add((string)kutu.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(kutu));
                    kutu.Close();
                }
            };
            kapatici.Start();
        }

        const BindingFlags Uyeler = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>Calls a form's private handler or method by name, its own or its base form's.</summary>
        protected static object Cagir(object nesne, string metot, params object[] degerler)
        {
            Type tur = nesne.GetType();
            while (tur.GetMethod(metot, Uyeler) == null)
            {
                tur = tur.BaseType;
            }
            return tur.GetMethod(metot, Uyeler).Invoke(nesne, degerler);
        }

        /// <summary>Reads a form's private field (a control, usually) by name, its own or its base form's.</summary>
        protected static T Alan<T>(object nesne, string alan)
        {
            Type tur = nesne.GetType();
            while (tur.GetField(alan, Uyeler) == null)
            {
                tur = tur.BaseType;
            }
            return (T)tur.GetField(alan, Uyeler).GetValue(nesne);
        }

        /// <summary>Pumps the message loop until the condition holds or ten seconds pass.</summary>
        protected static bool Bekle(Func<bool> kosul)
        {
            DateTime son = DateTime.Now.AddSeconds(10);
            while (!kosul() && DateTime.Now < son)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return kosul();
        }
    }
}
