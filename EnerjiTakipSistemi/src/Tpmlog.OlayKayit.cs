/*
 * Decodes readings from a power meter's Modbus reply into power and energy log records and stores
 * them through GucLogLayer and EnerjiLogLayer. All the decoders read the shared receive_buffer,
 * take the device type from Model and the bus address from settings. Enerji sends one read request
 * over the serial port or over TCP, depending on which settings are filled in. It checks the
 * reply's address, function code and CRC, then calls Enerji_Kayit to decode it or Enerji_Kayit_Bos
 * to store a placeholder row. Olay_Kayit and Olay_Kayit_bos do the same for the power log.
 * srg_Click starts the two timers that pace logging and records in settings that logging is on.
 */
#region Using Directives
using System;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Data.SqlClient;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using EnerjiTakipSistemi.Class;
using System.Windows.Forms.DataVisualization.Charting;
#endregion

namespace EnerjiTakipSistemi {
    public partial class Tpmlog : Form {
        /// <summary>
        /// Builds one GucLogModel from the reply in receive_buffer and saves it. Data starts at
        /// index 3, after the address, function code and byte count that open a Modbus read reply.
        /// Every field is a 16-bit big-endian register, high byte first. The code reads up to index
        /// 202, so the buffer must hold a full reply first.
        /// </summary>
        void Olay_Kayit() {
            try {
                float cType = 0;
                float Vtype = 0;
                float L1V = 0, L2V = 0, L3V = 0, L1 = 0, L2 = 0, L3 = 0, Total = 0, L1W = 0, L2W = 0, L3W = 0, L1kvar = 0, L2kvar = 0, L3kvar = 0, L1PF = 0, L2PF = 0, L3PF = 0, TOTALW = 0, TOTALkvar = 0, L12 = 0, L23 = 0, L31 = 0, L1VAr = 0, L2VAr = 0, L3VAr = 0, TOTALVA = 0, L1Hz = 0, L2Hz = 0, L3Hz = 0, THDV1 = 0, THDV2 = 0, THDV3 = 0, THDI1 = 0, THDI2 = 0, THDI3 = 0;
                // cType is used unscaled as the current multiplier. Vtype is divided by 10, so a
                // raw 10 gives a voltage multiplier of 1.0 and a raw 25 gives 2.5.
                cType = ((receive_buffer[3] << 8) | receive_buffer[4]);
                Vtype = ((receive_buffer[5] << 8) | receive_buffer[6]) / 10f;

                // Phase voltage is raw * Vtype / 10. For example, raw 2300 with Vtype 1.0 gives
                // 230. The same formula and range check repeat for L2V, L3V and the three
                // line-to-line values below.
                L1V = ((receive_buffer[7] << 8) | receive_buffer[8]) * Vtype / 10;
                // Together the two branches divide any result above 1000 by 1000, so 23000 becomes
                // 23. Results of exactly 1000 or exactly 10000 match neither branch and are kept
                // as they are.
                if (L1V > 1000 && L1V < 10000) {
                    L1V = L1V / 1000;
                }

                else if (L1V > 10000) {
                    L1V = L1V / 1000;
                }
                L2V = ((receive_buffer[9] << 8) | receive_buffer[10]) * Vtype / 10;
                if (L2V > 1000 && L2V < 10000) {
                    L2V = L2V / 1000;
                }

                else if (L2V > 10000) {
                    L2V = L2V / 1000;
                }
                L3V = ((receive_buffer[11] << 8) | receive_buffer[12]) * Vtype / 10;
                if (L3V > 1000 && L3V < 10000) {
                    L3V = L3V / 1000;
                }

                else if (L3V > 10000) {
                    L3V = L3V / 1000;
                }
                L12 = ((receive_buffer[13] << 8) | receive_buffer[14]) * Vtype / 10;
                if (L12 > 1000 && L12 < 10000) {
                    L12 = L12 / 1000;
                }

                else if (L12 > 10000) {
                    L12 = L12 / 1000;
                }
                L23 = ((receive_buffer[15] << 8) | receive_buffer[16]) * Vtype / 10;
                if (L23 > 1000 && L23 < 10000) {
                    L23 = L23 / 1000;
                }

                else if (L23 > 10000) {
                    L23 = L23 / 1000;
                }
                L31 = ((receive_buffer[17] << 8) | receive_buffer[18]) * Vtype / 10;
                if (L31 > 1000 && L31 < 10000) {
                    L31 = L31 / 1000;
                }

                else if (L31 > 10000) {
                    L31 = L31 / 1000;
                }
                // Phase current is raw * cType / 1000. For example, raw 5000 with cType 1 gives
                // 5.0. These registers are read unsigned.
                L1 = ((receive_buffer[19] << 8) | receive_buffer[20]) * cType / 1000;
                L2 = ((receive_buffer[21] << 8) | receive_buffer[22]) * cType / 1000;
                L3 = ((receive_buffer[23] << 8) | receive_buffer[24]) * cType / 1000;
                // Total current is the sum of the three phases. It is not read from the device.
                Total = L1 + L2 + L3;
                // Frequency registers carry hundredths, so raw 5000 gives 50.00. Bytes 25 and 26
                // sit between the current and frequency blocks and are not read.
                L1Hz = ((receive_buffer[27] << 8) | receive_buffer[28]) / 100f;
                L2Hz = ((receive_buffer[29] << 8) | receive_buffer[30]) / 100f;
                L3Hz = ((receive_buffer[31] << 8) | receive_buffer[32]) / 100f;
                // The Int16 cast makes power factor signed. Raw 0xFC18 becomes -1000 and gives
                // -1.0. Without the cast it would read as 64536 and give 64.536.
                L1PF = (Int16)((receive_buffer[39] << 8) | receive_buffer[40]) / 1000f;
                L2PF = (Int16)((receive_buffer[41] << 8) | receive_buffer[42]) / 1000f;
                L3PF = (Int16)((receive_buffer[43] << 8) | receive_buffer[44]) / 1000f;

                // Active power per phase is raw * cType * Vtype / 1000, read unsigned. For
                // example, raw 1500 with both multipliers at 1.0 gives 1.5. The total is the sum
                // of the phases.
                L1W = ((receive_buffer[47] << 8) | receive_buffer[48]) * cType * Vtype / 1000;
                L2W = ((receive_buffer[49] << 8) | receive_buffer[50]) * cType * Vtype / 1000;
                L3W = ((receive_buffer[51] << 8) | receive_buffer[52]) * cType * Vtype / 1000;
                TOTALW = L1W + L2W + L3W;

                // Reactive power uses the same scaling as active power. It is cast to Int16 like
                // power factor, so it can come out negative.
                L1kvar = (Int16)((receive_buffer[57] << 8) | receive_buffer[58]) * cType * Vtype / 1000;
                L2kvar = (Int16)((receive_buffer[59] << 8) | receive_buffer[60]) * cType * Vtype / 1000;
                L3kvar = (Int16)((receive_buffer[61] << 8) | receive_buffer[62]) * cType * Vtype / 1000;
                TOTALkvar = L1kvar + L2kvar + L3kvar;

                // Apparent power per phase is unsigned and scaled like active power.
                L1VAr = ((receive_buffer[67] << 8) | receive_buffer[68]) * cType * Vtype / 1000;
                L2VAr = ((receive_buffer[69] << 8) | receive_buffer[70]) * cType * Vtype / 1000;
                L3VAr = ((receive_buffer[71] << 8) | receive_buffer[72]) * cType * Vtype / 1000;
                // Unlike the current, active and reactive totals, the apparent power total comes
                // from its own register rather than from the sum of the phases.
                TOTALVA = ((receive_buffer[73] << 8) | receive_buffer[74]) * cType * Vtype / 1000;
                // Voltage and current THD come from a block much later in the frame (indices 191
                // to 202) and are in tenths, so raw 35 gives 3.5.
                THDV1 = ((receive_buffer[191] << 8) | receive_buffer[192]) / 10f;
                THDV2 = ((receive_buffer[193] << 8) | receive_buffer[194]) / 10f;
                THDV3 = ((receive_buffer[195] << 8) | receive_buffer[196]) / 10f;
                THDI1 = ((receive_buffer[197] << 8) | receive_buffer[198]) / 10f;
                THDI2 = ((receive_buffer[199] << 8) | receive_buffer[200]) / 10f;
                THDI3 = ((receive_buffer[201] << 8) | receive_buffer[202]) / 10f;
                // Every record uses the local clock at decode time, not a time sent by the device.
                DateTime t = System.DateTime.Now;
                GucLogLayer cp = new GucLogLayer();
                GucLogModel cm = new GucLogModel();
                
                // The three cases set the same fields and differ only in CihazID: TPM-02 gives 2,
                // TPM-03 gives 3 and TPM-05 gives 4. If Model matches none of them, cm keeps its
                // default field values and is still passed to GucLogKaydet.
                switch (Model) {
                    case "TPM-02":
                        #region TPM2
                        cm.Tarih = t;
                        cm.ModbusID = Convert.ToInt32(settings.ModbusID);
                        cm.CihazID = 2;
                        cm.Gerilim_L1 = Convert.ToSingle(L1V);
                        cm.Gerilim_L2 = Convert.ToSingle(L2V);
                        cm.Gerilim_L3 = Convert.ToSingle(L3V);

                        cm.Akim_L1 = Convert.ToSingle(L1);
                        cm.Akim_L2 = Convert.ToSingle(L2);
                        cm.Akim_L3 = Convert.ToSingle(L3);
                        cm.Akim_Toplam = Convert.ToSingle(Total);

                        cm.Gerilim_L12 = Convert.ToSingle(L12);
                        cm.Gerilim_L23 = Convert.ToSingle(L23);
                        cm.Gerilim_L31 = Convert.ToSingle(L31);

                        cm.Aktif_Guc_L1 = Convert.ToSingle(L1W);
                        cm.Aktif_Guc_L2 = Convert.ToSingle(L2W);
                        cm.Aktif_Guc_L3 = Convert.ToSingle(L3W);
                        cm.Aktif_Guc_Toplam = Convert.ToSingle(TOTALW);

                        cm.Reaktif_Guc_L1 = Convert.ToSingle(L1kvar);
                        cm.Reaktif_Guc_L2 = Convert.ToSingle(L2kvar);
                        cm.Reaktif_Guc_L3 = Convert.ToSingle(L3kvar);
                        cm.Reaktif_Guc_Toplam = Convert.ToSingle(TOTALkvar);

                        cm.Gorunur_Guc_L1 = Convert.ToSingle(L1VAr);
                        cm.Gorunur_Guc_L2 = Convert.ToSingle(L2VAr);
                        cm.Gorunur_Guc_L3 = Convert.ToSingle(L3VAr);
                        cm.Gorunur_Guc_Toplam = Convert.ToSingle(TOTALVA);

                        cm.Frekans_L1 = Convert.ToSingle(L1Hz);
                        cm.Frekans_L2 = Convert.ToSingle(L2Hz);
                        cm.Frekans_L3 = Convert.ToSingle(L3Hz);

                        cm.THDV_L1 = Convert.ToSingle(THDV1);
                        cm.THDV_L2 = Convert.ToSingle(THDV2);
                        cm.THDV_L3 = Convert.ToSingle(THDV3);

                        cm.THDI_L1 = Convert.ToSingle(THDI1);
                        cm.THDI_L2 = Convert.ToSingle(THDI2);
                        cm.THDI_L3 = Convert.ToSingle(THDI3);

                        cm.CTR = Convert.ToSingle(cType);
                        cm.VTR = Convert.ToSingle(Vtype);
                        cm.Power_Faktor_L1 = Convert.ToSingle(L1PF);
                        cm.Power_Faktor_L2 = Convert.ToSingle(L2PF);
                        cm.Power_Faktor_L3 = Convert.ToSingle(L3PF);
                        break;
                    #endregion
                    case "TPM-03":
                        #region TPM3
                        cm.Tarih = t;
                        cm.ModbusID = Convert.ToInt32(settings.ModbusID);
                        cm.CihazID = 3;
                        cm.Gerilim_L1 = Convert.ToSingle(L1V);
                        cm.Gerilim_L2 = Convert.ToSingle(L2V);
                        cm.Gerilim_L3 = Convert.ToSingle(L3V);

                        cm.Akim_L1 = Convert.ToSingle(L1);
                        cm.Akim_L2 = Convert.ToSingle(L2);
                        cm.Akim_L3 = Convert.ToSingle(L3);
                        cm.Akim_Toplam = Convert.ToSingle(Total);

                        cm.Gerilim_L12 = Convert.ToSingle(L12);
                        cm.Gerilim_L23 = Convert.ToSingle(L23);
                        cm.Gerilim_L31 = Convert.ToSingle(L31);

                        cm.Aktif_Guc_L1 = Convert.ToSingle(L1W);
                        cm.Aktif_Guc_L2 = Convert.ToSingle(L2W);
                        cm.Aktif_Guc_L3 = Convert.ToSingle(L3W);
                        cm.Aktif_Guc_Toplam = Convert.ToSingle(TOTALW);

                        cm.Reaktif_Guc_L1 = Convert.ToSingle(L1kvar);
                        cm.Reaktif_Guc_L2 = Convert.ToSingle(L2kvar);
                        cm.Reaktif_Guc_L3 = Convert.ToSingle(L3kvar);
                        cm.Reaktif_Guc_Toplam = Convert.ToSingle(TOTALkvar);

                        cm.Gorunur_Guc_L1 = Convert.ToSingle(L1VAr);
                        cm.Gorunur_Guc_L2 = Convert.ToSingle(L2VAr);
                        cm.Gorunur_Guc_L3 = Convert.ToSingle(L3VAr);
                        cm.Gorunur_Guc_Toplam = Convert.ToSingle(TOTALVA);

                        cm.Frekans_L1 = Convert.ToSingle(L1Hz);
                        cm.Frekans_L2 = Convert.ToSingle(L2Hz);
                        cm.Frekans_L3 = Convert.ToSingle(L3Hz);

                        cm.THDV_L1 = Convert.ToSingle(THDV1);
                        cm.THDV_L2 = Convert.ToSingle(THDV2);
                        cm.THDV_L3 = Convert.ToSingle(THDV3);

                        cm.THDI_L1 = Convert.ToSingle(THDI1);
                        cm.THDI_L2 = Convert.ToSingle(THDI2);
                        cm.THDI_L3 = Convert.ToSingle(THDI3);

                        cm.CTR = Convert.ToSingle(cType);
                        cm.VTR = Convert.ToSingle(Vtype);
                        cm.Power_Faktor_L1 = Convert.ToSingle(L1PF);
                        cm.Power_Faktor_L2 = Convert.ToSingle(L2PF);
                        cm.Power_Faktor_L3 = Convert.ToSingle(L3PF);
                        break;
                    #endregion
                    case "TPM-05":
                        #region TPM5
                        cm.Tarih = t;
                        cm.ModbusID = Convert.ToInt32(settings.ModbusID);
                        cm.CihazID = 4;
                        cm.Gerilim_L1 = Convert.ToSingle(L1V);
                        cm.Gerilim_L2 = Convert.ToSingle(L2V);
                        cm.Gerilim_L3 = Convert.ToSingle(L3V);

                        cm.Akim_L1 = Convert.ToSingle(L1);
                        cm.Akim_L2 = Convert.ToSingle(L2);
                        cm.Akim_L3 = Convert.ToSingle(L3);
                        cm.Akim_Toplam = Convert.ToSingle(Total);

                        cm.Gerilim_L12 = Convert.ToSingle(L12);
                        cm.Gerilim_L23 = Convert.ToSingle(L23);
                        cm.Gerilim_L31 = Convert.ToSingle(L31);

                        cm.Aktif_Guc_L1 = Convert.ToSingle(L1W);
                        cm.Aktif_Guc_L2 = Convert.ToSingle(L2W);
                        cm.Aktif_Guc_L3 = Convert.ToSingle(L3W);
                        cm.Aktif_Guc_Toplam = Convert.ToSingle(TOTALW);

                        cm.Reaktif_Guc_L1 = Convert.ToSingle(L1kvar);
                        cm.Reaktif_Guc_L2 = Convert.ToSingle(L2kvar);
                        cm.Reaktif_Guc_L3 = Convert.ToSingle(L3kvar);
                        cm.Reaktif_Guc_Toplam = Convert.ToSingle(TOTALkvar);
                        
                        cm.Gorunur_Guc_L1 = Convert.ToSingle(L1VAr);
                        cm.Gorunur_Guc_L2 = Convert.ToSingle(L2VAr);
                        cm.Gorunur_Guc_L3 = Convert.ToSingle(L3VAr);
                        cm.Gorunur_Guc_Toplam = Convert.ToSingle(TOTALVA);

                        cm.Frekans_L1 = Convert.ToSingle(L1Hz);
                        cm.Frekans_L2 = Convert.ToSingle(L2Hz);
                        cm.Frekans_L3 = Convert.ToSingle(L3Hz);

                        cm.THDV_L1 = Convert.ToSingle(THDV1);
                        cm.THDV_L2 = Convert.ToSingle(THDV2);
                        cm.THDV_L3 = Convert.ToSingle(THDV3);

                        cm.THDI_L1 = Convert.ToSingle(THDI1);
                        cm.THDI_L2 = Convert.ToSingle(THDI2);
                        cm.THDI_L3 = Convert.ToSingle(THDI3);

                        cm.CTR = Convert.ToSingle(cType);
                        cm.VTR = Convert.ToSingle(Vtype);
                        cm.Power_Faktor_L1 = Convert.ToSingle(L1PF);
                        cm.Power_Faktor_L2 = Convert.ToSingle(L2PF);
                        cm.Power_Faktor_L3 = Convert.ToSingle(L3PF);
                        break;
                    #endregion
                }
                // The catch below swallows any exception from the method. That includes an index
                // past the end of a short buffer and a settings.ModbusID that Convert.ToInt32
                // can't parse. In either case no row is stored and no error is shown.
                Boolean flag = cp.GucLogKaydet(cm);

            } catch {

            }
        }
        /// <summary>
        /// Stores a power-log row when no valid reply exists. It uses the same CihazID mapping as
        /// Olay_Kayit, but every measured field is fixed at 0.00001F instead of a reading.
        /// </summary>
        void Olay_Kayit_bos() {
            try {
                DateTime t = System.DateTime.Now;
                GucLogLayer cp = new GucLogLayer();
                GucLogModel cm = new GucLogModel();
                // If Model matches none of these cases, CihazID keeps its default value, but
                // Tarih, ModbusID and the placeholder values are still set and saved.
                switch (Model) {
                    #region TPM2
                    case "TPM-02":
                        cm.CihazID = 2;
                        break;
                    #endregion
                    #region TPM3
                    case "TPM-03":
                        cm.CihazID = 3;
                        break;
                    #endregion
                    #region TPM5
                    case "TPM-05":
                        cm.CihazID = 4;
                        break;
                        #endregion
                }
                cm.Tarih = t;
                cm.ModbusID = Convert.ToInt32(settings.ModbusID);
                // Each measurement, including CTR and VTR, gets the same 0.00001F, so every row
                // written here carries identical values.
                cm.Gerilim_L1 = 0.00001F;
                cm.Gerilim_L2 = 0.00001F;
                cm.Gerilim_L3 = 0.00001F;

                cm.Akim_L1 = 0.00001F;
                cm.Akim_L2 = 0.00001F;
                cm.Akim_L3 = 0.00001F;
                cm.Akim_Toplam = 0.00001F;

                cm.Gerilim_L12 = 0.00001F;
                cm.Gerilim_L23 = 0.00001F;
                cm.Gerilim_L31 = 0.00001F;

                cm.Aktif_Guc_L1 = 0.00001F;
                cm.Aktif_Guc_L2 = 0.00001F;
                cm.Aktif_Guc_L3 = 0.00001F;
                cm.Aktif_Guc_Toplam = 0.00001F;

                cm.Reaktif_Guc_L1 = 0.00001F;
                cm.Reaktif_Guc_L2 = 0.00001F;
                cm.Reaktif_Guc_L3 = 0.00001F;
                cm.Reaktif_Guc_Toplam = 0.00001F;

                cm.Gorunur_Guc_L1 = 0.00001F;
                cm.Gorunur_Guc_L2 = 0.00001F;
                cm.Gorunur_Guc_L3 = 0.00001F;
                cm.Gorunur_Guc_Toplam = 0.00001F;

                cm.Frekans_L1 = 0.00001F;
                cm.Frekans_L2 = 0.00001F;
                cm.Frekans_L3 = 0.00001F;

                cm.THDV_L1 = 0.00001F;
                cm.THDV_L2 = 0.00001F;
                cm.THDV_L3 = 0.00001F;

                cm.THDI_L1 = 0.00001F;
                cm.THDI_L2 = 0.00001F;
                cm.THDI_L3 = 0.00001F;

                cm.CTR = 0.00001F;
                cm.VTR = 0.00001F;
                cm.Power_Faktor_L1 = 0.00001F;
                cm.Power_Faktor_L2 = 0.00001F;
                cm.Power_Faktor_L3 = 0.00001F;
                Boolean flag = cp.GucLogKaydet(cm);

            } catch {

            }
        }

        /// <summary>
        /// Polls the device once for its energy registers and stores either a decoded row or a
        /// placeholder row. The serial path is used when ETHID is empty and ETHPORT is 0. The TCP
        /// path is used when both are set. If only one of them is set, neither path runs.
        /// </summary>
        void Enerji() {
            
            // Zeroing the address and function bytes means a reply that writes nothing over them
            // cannot still match the ModbusID and function-code check from an earlier poll.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            globallength_enerji = 0;

            // The request frame is 8 bytes and is filled by Register.RegisterIslem with function
            // code 3. That is the same code the reply check below expects in byte 1.
            Byte[] send_buffer = new Byte[8];
            Byte ModbusID = Convert.ToByte(settings.ModbusID);
            String ETHID = settings.ETHID;
            Int16 ETHPORT = Convert.ToInt16(settings.ETHPORT);
            Int32 TimeOut = Convert.ToInt32(settings.ETHTimeout);

            Array.Clear(send_buffer, 0, send_buffer.Length);
            Register.RegisterIslem(send_buffer, ModbusID, 3, 15, 200, 0, 90);

            if (ETHID == "" & ETHPORT == 0) {
                try {
                    // The port is set up from the saved settings only when it is closed. Changes
                    // to those settings take effect only after the port is closed and reopened.
                    if (settings.comport.IsOpen == false) {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;

                        settings.comport.Open();
                    }
                    if (settings.comport.IsOpen == true) {
                        settings.comport.Write(send_buffer, 0, send_buffer.Length);
                        // The reply is not read byte by byte. The code waits 500 ms and then takes
                        // whatever has arrived, so a slower reply is seen only in part.
                        Thread.Sleep(500);

                        Array.Clear(receive_buffer, 0, globallength_enerji);
                        // The reply length is the number of bytes waiting in the port's buffer
                        // after that pause. It drives both the CRC range and the positions of the
                        // two trailing bytes checked below.
                        globallength_enerji = settings.comport.BytesToRead;
                        settings.comport.Read(receive_buffer, 0, globallength_enerji);
                        // The CRC is computed over every byte except the last two, which are the
                        // CRC the device sent.
                        int CRCresult = Register.crc16(receive_buffer, globallength_enerji - 2);
                        byte[] result = BitConverter.GetBytes(CRCresult);

                        // A reply is accepted only if all four checks hold. Byte 0 must equal
                        // ModbusID, byte 1 must be 3, the next-to-last byte must equal byte 1 of
                        // BitConverter's bytes for the computed CRC, and the last byte must equal
                        // byte 0.
                        if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[globallength_enerji - 2] == result[1] && receive_buffer[globallength_enerji - 1] == result[0]) {
                            Haberlesiyor();
                            Enerji_Kayit();
                        } else {
                            Haberlesmiyor();
                            Enerji_Kayit_Bos();
                        }
                        // Drops any bytes that arrived after the read, so they are not taken as
                        // the start of the next reply.
                        settings.comport.DiscardInBuffer();
                    }
                } catch {

                }
            }

            else if (ETHID != "" & ETHPORT != 0) {
                // In the TCP branch, unlike the serial one, an exception in the catch still marks
                // the link as not communicating through Haberlesmiyor. No placeholder row is
                // stored in that case.
                try {
                    // Ethernet() is called to connect when the client is not connected. The
                    // Connected check after it decides whether a request is sent this time.
                    if (settings.client.Connected == false) {
                        Ethernet();
                    }

                    if (settings.client.Connected == true) {
                        // The stream from GetStream is stored in the stream field, so it remains
                        // available after this method returns.
                        stream = settings.client.GetStream();
                        Thread.Sleep(500);
                        // ETHTimeout is in milliseconds. A read that times out throws an
                        // IOException into the catch, which shows the failure. No blank record is
                        // stored then.
                        stream.ReadTimeout = Convert.ToInt32(TimeOut);

                        if (stream.CanWrite) {
                            stream.Write(send_buffer, 0, send_buffer.Length);
                        }

                        if (stream.CanRead) {
                            Thread.Sleep(500);
                            // The whole buffer is cleared here, so bytes beyond this reply cannot
                            // carry over from a longer earlier frame.
                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                            // A single Read call gives the reply length. It waits up to
                            // ReadTimeout and returns as soon as any bytes are available.
                            int globallength_energy = stream.Read(receive_buffer, 0, receive_buffer.Length);
                            int CRCresult = Register.crc16(receive_buffer, globallength_energy - 2);
                            byte[] result = BitConverter.GetBytes(CRCresult);

                            // This is the same acceptance test as the serial path, applied to the
                            // TCP reply length.
                            if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[globallength_energy - 2] == result[1] && receive_buffer[globallength_energy - 1] == result[0]) {
                                Haberlesiyor();
                                Enerji_Kayit();
                            } else {
                                Haberlesmiyor();
                                Enerji_Kayit_Bos();
                            }
                        }
                    }
                } catch {
                    Haberlesmiyor();
                }
            }
            // baslat1 is aborted on every path through the method, whether the poll succeeded,
            // failed or was skipped.
            baslat1.Abort();
        }
        /// <summary>
        /// Decodes five energy counters from the accepted reply and saves them as one
        /// EnerjiLogModel row. It expects Enerji to have filled and checked receive_buffer first.
        /// </summary>
        void Enerji_Kayit() {
            try {
                float Import = 0, Export = 0, KVARhL = 0, KVARhC = 0, KVAhL = 0;
                // Each counter is a 32-bit big-endian value over four bytes, divided by 1000. For
                // example, bytes 00 01 E2 40 make 123456, which gives 123.456. The value is built
                // in an int, so a top byte of 0x80 or above comes out negative.
                Import = ((receive_buffer[3] << 24) | (receive_buffer[4] << 16) | (receive_buffer[5] << 8) | receive_buffer[6]) / 1000f;
                Export = ((receive_buffer[7] << 24) | (receive_buffer[8] << 16) | (receive_buffer[9] << 8) | receive_buffer[10]) / 1000f;
                KVARhL = ((receive_buffer[11] << 24) | (receive_buffer[12] << 16) | (receive_buffer[13] << 8) | receive_buffer[14]) / 1000f;
                KVARhC = ((receive_buffer[15] << 24) | (receive_buffer[16] << 16) | (receive_buffer[17] << 8) | receive_buffer[18]) / 1000f;
                KVAhL = ((receive_buffer[19] << 24) | (receive_buffer[20] << 16) | (receive_buffer[21] << 8) | receive_buffer[22]) / 1000f;

                DateTime t = System.DateTime.Now;
                EnerjiLogLayer cp = new EnerjiLogLayer();
                EnerjiLogModel cm = new EnerjiLogModel();
                #region TPM2
                // The cases differ only in CihazID: TPM-02 gives 2, TPM-03 gives 3 and TPM-05
                // gives 4. Any other Model is saved with default fields.
                switch (Model) {
                    case "TPM-02":
                        cm.Tarih = t;
                        cm.ModbusID = Convert.ToInt32(settings.ModbusID);
                        cm.CihazID = 2;
                        // Formatting with "#,#0.000" and parsing back rounds each counter to three
                        // decimals, within float precision. Both steps use the current culture, so
                        // its group separator is accepted when parsing.
                        cm.Import = Convert.ToSingle(Import.ToString("#,#0.000"));
                        cm.Export = Convert.ToSingle(Export.ToString("#,#0.000"));
                        cm.KVArLH = Convert.ToSingle(KVARhL.ToString("#,#0.000"));
                        cm.KVArCH = Convert.ToSingle(KVARhC.ToString("#,#0.000"));
                        cm.GorunurEnerji = Convert.ToSingle(KVAhL.ToString("#,#0.000"));
                        break;
                    #endregion
                    #region TPM3
                    case "TPM-03":
                        cm.Tarih = t;
                        cm.ModbusID = Convert.ToInt32(settings.ModbusID);
                        cm.CihazID = 3;
                        cm.Import = Convert.ToSingle(Import.ToString("#,#0.000"));
                        cm.Export = Convert.ToSingle(Export.ToString("#,#0.000"));
                        cm.KVArLH = Convert.ToSingle(KVARhL.ToString("#,#0.000"));
                        cm.KVArCH = Convert.ToSingle(KVARhC.ToString("#,#0.000"));
                        cm.GorunurEnerji = Convert.ToSingle(KVAhL.ToString("#,#0.000"));
                        break;
                    #endregion
                    #region TPM5
                    case "TPM-05":
                        cm.Tarih = t;
                        cm.ModbusID = Convert.ToInt32(settings.ModbusID);
                        cm.CihazID = 4;
                        cm.Import = Convert.ToSingle(Import.ToString("#,#0.000"));
                        cm.Export = Convert.ToSingle(Export.ToString("#,#0.000"));
                        cm.KVArLH = Convert.ToSingle(KVARhL.ToString("#,#0.000"));
                        cm.KVArCH = Convert.ToSingle(KVARhC.ToString("#,#0.000"));
                        cm.GorunurEnerji = Convert.ToSingle(KVAhL.ToString("#,#0.000"));
                        break;
                        #endregion
                }
                Boolean flag = cp.EnerjiLogKaydet(cm);

            } catch {

            }
        }
        /// <summary>
        /// Stores an energy-log row with 0.00001F in every counter when the reply fails its checks.
        /// CihazID is mapped from Model the same way as in Enerji_Kayit.
        /// </summary>
        void Enerji_Kayit_Bos() {
            try {
                DateTime t = System.DateTime.Now;
                EnerjiLogLayer cp = new EnerjiLogLayer();
                EnerjiLogModel cm = new EnerjiLogModel();
                #region TPM2
                switch (Model) {
                    case "TPM-02":
                        cm.CihazID = 2;
                        break;
                    #endregion
                    #region TPM3
                    case "TPM-03":
                        cm.CihazID = 3;
                        break;
                    #endregion
                    #region TPM5
                    case "TPM-05":
                        cm.CihazID = 4;
                        break;
                        #endregion
                }
                cm.Tarih = t;
                cm.ModbusID = Convert.ToInt32(settings.ModbusID);
                cm.Import = 0.00001F;
                cm.Export = 0.00001F;
                cm.KVArLH = 0.00001F;
                cm.KVArCH = 0.00001F;
                cm.GorunurEnerji = 0.00001F;
                Boolean flag = cp.EnerjiLogKaydet(cm);

            } catch {

            }
        }

        #region Zamanląyici

        /// <summary>
        /// Starts periodic logging from the interval fields on the form. The button is disabled
        /// first and turned back on only if starting a timer fails.
        /// </summary>
        private void srg_Click(object sender, EventArgs e) {
            srg.Enabled = false;
            // The control texts are copied into fields, so later changes on the form do not affect
            // the running intervals.
            Kayit_Araligi_Dakika = Nm_DakikaKayit.Text;
            Kayit_Araligi_Saniye = NmSaniye.Text;
            Enerji_Kayit_Suresi = Nm_EnerjiDakika.Text;
            tmr_labl.Enabled = true;
            toolVeriAl.Visible = true;
            if (tmr_KayitAraligi.Enabled == false) {
                try {
                    // Convert.ToInt16 throws for text that is not a number or is outside Int16
                    // range. The catch then re-enables srg without starting the power timer.
                    int Kayit_Araligi_Dakika2 = (Convert.ToInt16(Kayit_Araligi_Dakika) * 60000);
                    int Kayit_Araligi_Saniye2 = (Convert.ToInt16(Kayit_Araligi_Saniye) * 1000);
                    System.DateTime t = System.DateTime.Now;
                    // The power-log interval is minutes * 60000 plus seconds * 1000 in
                    // milliseconds. For example, 5 minutes and 30 seconds gives 330000. Zero
                    // minutes and zero seconds gives 0, which Timer.Interval rejects, so that also
                    // lands in the catch.
                    tmr_KayitAraligi.Interval = Kayit_Araligi_Dakika2 + Kayit_Araligi_Saniye2;
                    this.guc = Kayit_Araligi_Dakika2 + Kayit_Araligi_Saniye2;
                    tmr_KayitAraligi.Start();
                } catch {
                    srg.Enabled = true;
                }
            }

            // Each timer is started only if it is not already running. A failure with the power
            // timer does not stop the energy timer from starting.
            if (tmr_EnerjiKayit.Enabled == false) {
                try {
                    // The energy interval is set in whole minutes only. For example, 15 gives
                    // 900000 ms, and 0 is rejected by Timer.Interval.
                    int Kayit_Araligi_Dakika2 = (Convert.ToInt16(Enerji_Kayit_Suresi) * 60000);
                    System.DateTime t = System.DateTime.Now;
                    tmr_EnerjiKayit.Interval = Kayit_Araligi_Dakika2;
                    this.enerji = Kayit_Araligi_Dakika2;
                    tmr_EnerjiKayit.Start();
                } catch {
                    srg.Enabled = true;
                }
            }
            // logSorguDurum is set to "Acik" and saved even when one or both timers failed to
            // start.
            settings.logSorguDurum = "Acik";
            settings.Save();
        }
        #endregion
    }
}
