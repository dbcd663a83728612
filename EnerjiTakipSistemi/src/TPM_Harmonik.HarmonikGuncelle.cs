/*
 * Polls a measuring device with Modbus function 3 requests, over either the serial port or a TCP
 * connection, and fills the grid dtHarmonik. Each row gets one summary value plus sixty harmonic
 * values. For each transport the code first reads one block of summary registers and decodes each
 * big-endian 16-bit pair as hundredths. Then, for each summary value that came back nonzero, it
 * sends a second request and writes the decoded values into that value's row. A response is used
 * only when its unit id, function byte and trailing CRC bytes match; Haberlesiyor or Haberlesmiyor
 * is called on the outcome, and a skipped or failed row falls back to its own Gerilim_ or Akim_
 * Datagrid method. The fields receive_buffer, global_length and stream carry each response from
 * the read step to the decode step, and the model string picks between six rows for TPM-05 and
 * nine rows for every other model.
 */
using System;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EnerjiTakipSistemi.Lang;

namespace EnerjiTakipSistemi
{
	public partial class TPM_Harmonik : Form
	{
			/// <summary>
			/// Runs the whole poll synchronously, sleeping 500 ms per request, so the calling
			/// thread is blocked for several seconds. Worked timings when every summary value is
			/// nonzero: serial TPM-05 sends 7 requests, about 3.5 s of sleep; serial other models
			/// send 10, about 5 s; Ethernet adds a 500 ms pause after GetStream, giving about 4 s
			/// for TPM-05 and 5.5 s for other models. Timeouts and the time the sends themselves
			/// take add to these.
			/// </summary>
			private void HarmonikGuncelle(){
				// The indicator stays visible for the whole poll; it is hidden only at the bottom
				// of the method, after whichever transport branch ran.
				toolVeriAl.Visible=true;
   	// Zeroes the two header bytes the response check looks at first, so leftovers from an earlier
   	// poll do not sit at the front of the buffer.
   	receive_buffer[0]=0;
	receive_buffer[1]=0;
	// global_length holds the byte count of the last serial response. Each serial exchange clears
	// exactly that many bytes before reading, so starting at zero makes the first clear do
	// nothing.
	global_length=0;
	// Convert.ToByte throws for ids outside 0..255; this happens before any try block, so such an
	// exception leaves the method with toolVeriAl still visible. The id is later compared with
	// byte 0 of every response.
	byte id=Convert.ToByte(settings.ModbusID);
	// An empty address together with port 0 selects the serial branch; a non-empty address with a
	// nonzero port selects Ethernet.
	string ıp=settings.ETHID;
	// Convert.ToInt16 throws for port values outside the Int16 range, again before any try block
	// is entered.
	int port=Convert.ToInt16(settings.ETHPORT);
	// Used only as the NetworkStream read timeout in milliseconds; the serial branch waits a fixed
	// 500 ms instead.
	int timeout=Convert.ToInt32(settings.ETHTimeout);
	// One 8-byte request frame is reused for every request in this method. Register.RegisterIslem
	// fills it before each write, and all 8 bytes are sent.
	byte[] b = new byte[8];
	// Uses the non-short-circuit & on both tests. If only one of address and port is set, neither
	// branch runs, and the method goes straight to hiding the indicator and calling Abort.
	if(ıp=="" & port==0)
	  {
						  	 	// Any exception that no inner handler catches, such as Open
						  	 	// failing on a missing port, ends up in the catch below. That
						  	 	// catch calls the fallback methods for every row of the current
						  	 	// model.
						  	 	try {
							// Port settings are applied only while the port is closed. An already
							// open port keeps whatever configuration it had, even if settings have
							// changed since.
							if (settings.comport.IsOpen==false) {
								settings.comport.BaudRate = settings.BaudRate;
								settings.comport.DataBits = settings.DataBits;
								settings.comport.StopBits = settings.StopBits;
								settings.comport.Parity = settings.Parity;
								settings.comport.PortName = settings.PortName;
								settings.comport.Open();
							}
							// TPM-05 fills rows 0 to 5. Every other model also fills rows 6 to 8,
							// using a larger summary read.
							if (Model=="TPM-05") {
								try {
									// Summary request. Its last argument is 10 here, while the
									// other-model serial read and both Ethernet summary reads pass
									// 12.
									Register.RegisterIslem(b, id, 3, 15, 240, 0, 10);
									// All summary values start at zero, so when the summary
									// response fails its check, every row below is skipped and
									// falls back.
									float a = 0,b1 = 0,v = 0,u13 = 0,u23 = 0,u31 = 0;
									if (settings.comport.IsOpen) {
										// Sends the request and then pauses. The response is taken
										// from whatever has arrived in the port's receive queue by
										// the end of the pause.
										settings.comport.Write(b, 0, b.Length);
										// A device that answers later than 500 ms leaves a short
										// or empty frame at read time. Such a frame fails the CRC
										// comparison, or throws when indexing, rather than being
										// waited for.
										Thread.Sleep(500);
										// Clears only the bytes the previous response occupied,
										// which is why global_length is always capped at the
										// buffer size.
										Array.Clear(receive_buffer,0,global_length);
										// Caps the read at the buffer length; bytes beyond that
										// stay queued in the port and arrive at the start of the
										// next read. If nothing has arrived, this is zero.
										global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
										settings.comport.Read(receive_buffer, 0, global_length);
										// The CRC is computed over every received byte except the
										// last two, which are the transmitted checksum.
										int crc = Register.crc16(receive_buffer,global_length-2);
										// BitConverter splits the int into bytes in machine order,
										// low byte first on little-endian machines. The check
										// below compares the last received byte with CRC[0] and
										// the byte before it with CRC[1].
										byte[] CRC = BitConverter.GetBytes(crc);
										// Requires the unit id, function code 0x03 and both CRC
										// bytes to match. With fewer than two bytes received,
										// global_length-2 is negative and the indexing throws; for
										// this summary read that reaches the catch at the end of
										// the TPM-05 block, so all six rows fall back and no
										// message is shown.
										if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length-2] == CRC[1] && receive_buffer[global_length-1] == CRC[0]) {
											// Haberlesiyor is called once for each frame that
											// passes the check; each later exchange calls it or
											// Haberlesmiyor again.
											Haberlesiyor();
											// Bytes 0 to 2 are the id, the function code and the
											// Modbus byte count, so data starts at byte 3. Each
											// value is two bytes with the high byte first, scaled
											// by 1/100. Example: bytes 0x09 and 0x2E give 0x092E =
											// 2350, which is stored as 23.50.
											a = (receive_buffer[3] << 8 | receive_buffer[4]) / 100F;
											b1 = (receive_buffer[5] << 8 | receive_buffer[6]) / 100F;
											v = (receive_buffer[7] << 8 | receive_buffer[8]) / 100F;
											// Bytes 9 and 10 are skipped; the fourth stored value
											// comes from bytes 11 and 12.
											u13 = (receive_buffer[11] << 8 | receive_buffer[12]) / 100F;
											u23 = (receive_buffer[13] << 8 | receive_buffer[14]) / 100F;
											u31 = (receive_buffer[15] << 8 | receive_buffer[16]) / 100F;
										}else{
											Haberlesmiyor();
										}
									}
									// A row is requested only when its summary value is nonzero. A
									// reading of exactly 0.00 is treated like a failed read and
									// the row falls back instead of being polled.
									if (a != 0f) {
										try {
											// Harmonic request for row 0. The harmonic requests
											// differ only in the two middle arguments: row 0 uses
											// 7,219; rows 1 to 5 use 8,25 / 8,87 / 8,149 / 8,211 /
											// 9,17; rows 6 to 8 use 9,79 / 9,141 / 9,203.
											Register.RegisterIslem(b, id, 3, 7, 219, 0, 65);
											if (settings.comport.IsOpen) {
												settings.comport.Write(b, 0, b.Length);
												Thread.Sleep(500);
												// Clears the bytes left by the summary response
												// before this read. Stale data can therefore not
												// pass as part of a shorter harmonic frame.
												Array.Clear(receive_buffer,0,global_length);
												global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
												settings.comport.Read(receive_buffer, 0, global_length);
												int crc = Register.crc16(receive_buffer,global_length-2);
												byte[] CRC = BitConverter.GetBytes(crc);
												// The same id, function and CRC test as the summary
												// read, now applied to the harmonic frame.
												if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length-2] == CRC[1] && receive_buffer[global_length-1] == CRC[0]) {
													Haberlesiyor();
													// Cell 1 receives the summary value only after the
													// harmonic frame has validated. A failed harmonic
													// read therefore leaves both the summary cell and
													// the harmonic cells to the fallback method.
													dtHarmonik.Rows[0].Cells[1].Value=a.ToString("#,#0.00");
													// i runs from 0 to 59, reading bytes 3 through 122,
													// so a valid frame has to carry at least 123 bytes
													// before its CRC. Value i goes to column i+3;
													// columns 0 and 2 are not written here.
													for (int i = 0; i < 60; i++) {
														float u11 = i;
														// Example: for i = 4 the bytes at 11 and 12 are
														// combined. If they are 0x01 and 0xF4, that is 500,
														// shown as 5.00 in column 7.
														u11 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
														// The "#,#0.00" format keeps two decimals and
														// inserts group separators using the current
														// culture, so 1234.5 shows as 1,234.50 under an
														// English culture.
														dtHarmonik.Rows[0].Cells[i+3].Value=u11.ToString("#,#0.00");
													}
												}else{
													// A rejected harmonic frame reports the failure and
													// then hands row 0 to its fallback method, just like
													// a skipped row.
													Haberlesmiyor();
													Gerilim_L1_Datagrid();
												}
											}

										} catch {
											Gerilim_L1_Datagrid();
										}
									}else{
										Gerilim_L1_Datagrid();
									}
																		// Row 1, gated by the second summary value taken
																		// from bytes 5 and 6; it falls back to
																		// Gerilim_L2_Datagrid.
																		if (b1 != 0f) {
										try {
											Register.RegisterIslem(b, id, 3, 8, 25, 0, 65);
											if (settings.comport.IsOpen) {
												settings.comport.Write(b, 0, b.Length);
												Thread.Sleep(500);
												Array.Clear(receive_buffer,0,global_length);
												global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
												settings.comport.Read(receive_buffer, 0, global_length);
												int crc = Register.crc16(receive_buffer,global_length-2);
												byte[] CRC = BitConverter.GetBytes(crc);
												if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length-2] == CRC[1] && receive_buffer[global_length-1] == CRC[0]) {
													Haberlesiyor();
													// Cell 1 of row 1 receives the second summary value,
													// formatted the same way as row 0.
													dtHarmonik.Rows[1].Cells[1].Value=b1.ToString("#,#0.00");
													for (int i = 0; i < 60; i++) {
														float u22 = i;
														u22 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
														dtHarmonik.Rows[1].Cells[i+3].Value=u22.ToString("#,#0.00");
													}
												}else{
													Haberlesmiyor();
													Gerilim_L2_Datagrid();
												}
											}
										} catch {
											Gerilim_L2_Datagrid();
										}
									}else{
										Gerilim_L2_Datagrid();
									}
																		// Row 2, gated by the third summary value from bytes
																		// 7 and 8; its fallback is Gerilim_L3_Datagrid.
																		if (v != 0f) {
										try {
											Register.RegisterIslem(b, id, 3, 8, 87, 0, 65);
											if (settings.comport.IsOpen) {
												settings.comport.Write(b, 0, b.Length);
												Thread.Sleep(500);
												Array.Clear(receive_buffer,0,global_length);
												global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
												settings.comport.Read(receive_buffer, 0, global_length);
												int crc = Register.crc16(receive_buffer,global_length-2);
												byte[] CRC = BitConverter.GetBytes(crc);
												if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length-2] == CRC[1] && receive_buffer[global_length-1] == CRC[0]) {
													Haberlesiyor();
													dtHarmonik.Rows[2].Cells[1].Value=v.ToString("#,#0.00");
													for (int i = 0; i < 60; i++) {
														float u33 = i;
														u33 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
														dtHarmonik.Rows[2].Cells[i+3].Value=u33.ToString("#,#0.00");
													}
												}else{
													Haberlesmiyor();
													Gerilim_L3_Datagrid();
												}
											}
										} catch {
											Gerilim_L3_Datagrid();
										}
									}else{
										Gerilim_L3_Datagrid();
									}
																		// Row 3, gated by the value decoded from bytes 11
																		// and 12; this row and the next two use the Akim_
																		// fallback methods.
																		if (u13 != 0f) {
										try {
											Register.RegisterIslem(b, id, 3, 8, 149, 0, 65);
											if (settings.comport.IsOpen) {
												settings.comport.Write(b, 0, b.Length);
												Thread.Sleep(500);
												Array.Clear(receive_buffer,0,global_length);
												global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
												settings.comport.Read(receive_buffer, 0, global_length);
												int crc = Register.crc16(receive_buffer,global_length-2);
												byte[] CRC = BitConverter.GetBytes(crc);
												if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length-2] == CRC[1] && receive_buffer[global_length-1] == CRC[0]) {
													Haberlesiyor();
													// Row 3's summary cell shows the value from bytes 11
													// and 12 of the summary frame, the first value read
													// after the skipped pair.
													dtHarmonik.Rows[3].Cells[1].Value=u13.ToString("#,#0.00");
													for (int i = 0; i < 60; i++) {
														float i11 = i;
														i11 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
														dtHarmonik.Rows[3].Cells[i+3].Value=i11.ToString("#,#0.00");
													}
												}else{
													Haberlesmiyor();
													Akim_L1_Datagrid();
												}
											}

										} catch {
											Akim_L1_Datagrid();
										}
									}else{
										Akim_L1_Datagrid();
									}
																		// Row 4, gated by the value from bytes 13 and 14; it
																		// falls back to Akim_L2_Datagrid.
																		if (u23 != 0f) {
										try {
											Register.RegisterIslem(b, id, 3, 8, 211, 0, 65);
											if (settings.comport.IsOpen) {
												settings.comport.Write(b, 0, b.Length);
												Thread.Sleep(500);
												Array.Clear(receive_buffer,0,global_length);
												global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
												settings.comport.Read(receive_buffer, 0, global_length);
												int crc = Register.crc16(receive_buffer,global_length-2);
												byte[] CRC = BitConverter.GetBytes(crc);
												if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length-2] == CRC[1] && receive_buffer[global_length-1] == CRC[0]) {
													Haberlesiyor();
													dtHarmonik.Rows[4].Cells[1].Value=u23.ToString("#,#0.00");
													for (int i = 0; i < 60; i++) {
														float i22 = i;
														i22 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
														dtHarmonik.Rows[4].Cells[i+3].Value=i22.ToString("#,#0.00");
													}
												}else{
													Haberlesmiyor();
													Akim_L2_Datagrid();
												}
											}
										} catch {
											Akim_L2_Datagrid();
										}
									}else{
										Akim_L2_Datagrid();
									}
																		// Row 5, the last TPM-05 row, gated by the value
																		// from bytes 15 and 16; it falls back to
																		// Akim_L3_Datagrid.
																		if (u31 != 0f) {
										try {
											Register.RegisterIslem(b, id, 3, 9, 17, 0, 65);
											if (settings.comport.IsOpen) {
												settings.comport.Write(b, 0, b.Length);
												Thread.Sleep(500);
												Array.Clear(receive_buffer,0,global_length);
												global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
												settings.comport.Read(receive_buffer, 0, global_length);
												int crc = Register.crc16(receive_buffer,global_length-2);
												byte[] CRC = BitConverter.GetBytes(crc);
												if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length-2] == CRC[1] && receive_buffer[global_length-1] == CRC[0]) {
													Haberlesiyor();
													dtHarmonik.Rows[5].Cells[1].Value=u31.ToString("#,#0.00");
													for (int i = 0; i < 60; i++) {
														float i33 = i;
														i33 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
														dtHarmonik.Rows[5].Cells[i+3].Value=i33.ToString("#,#0.00");
													}
												}else{
													Haberlesmiyor();
													Akim_L3_Datagrid();
												}
											}
										} catch {
											Akim_L3_Datagrid();
										}
									}else{
										Akim_L3_Datagrid();
									}
									// Shown once every row has been processed, even when all six
									// rows fell back. It is skipped only when the summary exchange
									// itself threw an exception.
									MessageBox.Show(LangTur.HarmonikVeriGüncellendi);
								} catch {
									Gerilim_L1_Datagrid();
									Gerilim_L2_Datagrid();
									Gerilim_L3_Datagrid();
									Akim_L1_Datagrid();
									Akim_L2_Datagrid();
									Akim_L3_Datagrid();
								}
							}else{
								// Models other than TPM-05 fill nine rows, using the same per-row
								// pattern as the TPM-05 branch.
								try {
									// Summary request for the nine-row models. It passes different
									// middle arguments from the TPM-05 summary and 12 as its last
									// argument.
									Register.RegisterIslem(b, id, 3, 7, 208, 0, 12);
									// Nine values start at zero, so a rejected summary frame makes
									// all nine rows fall back.
									float a = 0,b1 = 0,v = 0,u13 = 0,u23 = 0,u31 = 0,f = 0,u12 = 0,u32 = 0;
									if (settings.comport.IsOpen) {
										settings.comport.Write(b, 0, b.Length);
										Thread.Sleep(500);
										Array.Clear(receive_buffer,0,global_length);
										global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
										settings.comport.Read(receive_buffer, 0, global_length);
										int crc = Register.crc16(receive_buffer,global_length-2);
										byte[] CRC = BitConverter.GetBytes(crc);
										if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length-2] == CRC[1] && receive_buffer[global_length-1] == CRC[0]) {
											Haberlesiyor();
											a = (receive_buffer[3] << 8 | receive_buffer[4]) / 100F;
											b1 = (receive_buffer[5] << 8 | receive_buffer[6]) / 100F;
											v = (receive_buffer[7] << 8 | receive_buffer[8]) / 100F;
											u13 = (receive_buffer[11] << 8 | receive_buffer[12]) / 100F;
											u23 = (receive_buffer[13] << 8 | receive_buffer[14]) / 100F;
											u31 = (receive_buffer[15] << 8 | receive_buffer[16]) / 100F;
											// Bytes 17 and 18 are skipped. The seventh to ninth
											// values come from bytes 19 to 24, so the summary
											// frame needs at least 25 bytes before its CRC.
											f = (receive_buffer[19] << 8 | receive_buffer[20]) / 100F;
											u12 = (receive_buffer[21] << 8 | receive_buffer[22]) / 100F;
											u32 = (receive_buffer[23] << 8 | receive_buffer[24]) / 100F;
										}else{
											Haberlesmiyor();
										}
									}
									// Comparing the float with the integer literal 0 converts the
									// 0 to float, so this test is the same as a != 0f.
									if (a != 0) {
										try {
											Register.RegisterIslem(b, id, 3, 7, 219, 0, 65);
											if (settings.comport.IsOpen) {
												settings.comport.Write(b, 0, b.Length);
												Thread.Sleep(500);
												Array.Clear(receive_buffer,0,global_length);
												global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
												settings.comport.Read(receive_buffer, 0, global_length);
												int crc = Register.crc16(receive_buffer,global_length-2);
												byte[] CRC = BitConverter.GetBytes(crc);
												if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length-2] == CRC[1] && receive_buffer[global_length-1] == CRC[0]) {
													Haberlesiyor();
													dtHarmonik.Rows[0].Cells[1].Value=a.ToString("#,#0.00");
													for (int i = 0; i < 60; i++) {
														float u11 = i;
														u11 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
														dtHarmonik.Rows[0].Cells[i+3].Value=u11.ToString("#,#0.00");
													}
												}else{
													Haberlesmiyor();
													Gerilim_L1_Datagrid();
												}
											}

										} catch {
											Gerilim_L1_Datagrid();
										}
									}else{
										Gerilim_L1_Datagrid();
									}
									// Row 1 of the nine-row layout, gated and filled exactly as in
									// the TPM-05 branch.
									if (b1 != 0) {
										try {
											Register.RegisterIslem(b, id, 3, 8, 25, 0, 65);
											if (settings.comport.IsOpen) {
												settings.comport.Write(b, 0, b.Length);
												Thread.Sleep(500);
												Array.Clear(receive_buffer,0,global_length);
												global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
												settings.comport.Read(receive_buffer, 0, global_length);
												int crc = Register.crc16(receive_buffer,global_length-2);
												byte[] CRC = BitConverter.GetBytes(crc);
												if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length-2] == CRC[1] && receive_buffer[global_length-1] == CRC[0]) {
													Haberlesiyor();
													dtHarmonik.Rows[1].Cells[1].Value=b1.ToString("#,#0.00");
													for (int i = 0; i < 60; i++) {
														float u22 = i;
														u22 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
														dtHarmonik.Rows[1].Cells[i+3].Value=u22.ToString("#,#0.00");
													}
												}else{
													Haberlesmiyor();
													Gerilim_L2_Datagrid();
												}
											}

										} catch {
											Gerilim_L2_Datagrid();
										}
									}else{
										Gerilim_L2_Datagrid();
									}
									// Row 2, using the third summary value and the request pair
									// 8,87.
									if (v != 0) {
										try {
											Register.RegisterIslem(b, id, 3, 8, 87, 0, 65);
											if (settings.comport.IsOpen) {
												settings.comport.Write(b, 0, b.Length);
												Thread.Sleep(500);
												Array.Clear(receive_buffer,0,global_length);
												global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
												settings.comport.Read(receive_buffer, 0, global_length);
												int crc = Register.crc16(receive_buffer,global_length-2);
												byte[] CRC = BitConverter.GetBytes(crc);
												if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length-2] == CRC[1] && receive_buffer[global_length-1] == CRC[0]) {
													Haberlesiyor();
													dtHarmonik.Rows[2].Cells[1].Value=v.ToString("#,#0.00");
													for (int i = 0; i < 60; i++) {
														float u33 = i;
														u33 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
														dtHarmonik.Rows[2].Cells[i+3].Value=u33.ToString("#,#0.00");
													}
												}else{
													Haberlesmiyor();
													Gerilim_L3_Datagrid();
												}
											}

										} catch {
											Gerilim_L3_Datagrid();
										}
									}else{
										Gerilim_L3_Datagrid();
									}
									// Row 3, the first row gated by a value read after the skipped
									// bytes 9 and 10.
									if (u13 != 0) {
										try {
											Register.RegisterIslem(b, id, 3, 8, 149, 0, 65);
											if (settings.comport.IsOpen) {
												settings.comport.Write(b, 0, b.Length);
												Thread.Sleep(500);
												Array.Clear(receive_buffer,0,global_length);
												global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
												settings.comport.Read(receive_buffer, 0, global_length);
												int crc = Register.crc16(receive_buffer,global_length-2);
												byte[] CRC = BitConverter.GetBytes(crc);
												if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length-2] == CRC[1] && receive_buffer[global_length-1] == CRC[0]) {
													Haberlesiyor();
													dtHarmonik.Rows[3].Cells[1].Value=u13.ToString("#,#0.00");
													for (int i = 0; i < 60; i++) {
														float i11 = i;
														i11 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
														dtHarmonik.Rows[3].Cells[i+3].Value=i11.ToString("#,#0.00");
													}
												}else{
													Haberlesmiyor();
													Akim_L1_Datagrid();
												}
											}

										} catch {
											Akim_L1_Datagrid();
										}
									}else{
										Akim_L1_Datagrid();
									}
									// Row 4, gated by the value from bytes 13 and 14.
									if (u23 != 0) {
										try {
											Register.RegisterIslem(b, id, 3, 8, 211, 0, 65);
											if (settings.comport.IsOpen) {
												settings.comport.Write(b, 0, b.Length);
												Thread.Sleep(500);
												Array.Clear(receive_buffer,0,global_length);
												global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
												settings.comport.Read(receive_buffer, 0, global_length);
												int crc = Register.crc16(receive_buffer,global_length-2);
												byte[] CRC = BitConverter.GetBytes(crc);
												if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length-2] == CRC[1] && receive_buffer[global_length-1] == CRC[0]) {
													Haberlesiyor();
													dtHarmonik.Rows[4].Cells[1].Value=u23.ToString("#,#0.00");
													for (int i = 0; i < 60; i++) {
														float i22 = i;
														i22 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
														dtHarmonik.Rows[4].Cells[i+3].Value=i22.ToString("#,#0.00");
													}
												}else{
													Haberlesmiyor();
													Akim_L2_Datagrid();
												}
											}

										} catch {
											Akim_L2_Datagrid();
										}
									}else{
										Akim_L2_Datagrid();
									}
									// Row 5, gated by the value from bytes 15 and 16.
									if (u31 != 0) {
										try {
											Register.RegisterIslem(b, id, 3, 9, 17, 0, 65);
											if (settings.comport.IsOpen) {
												settings.comport.Write(b, 0, b.Length);
												Thread.Sleep(500);
												Array.Clear(receive_buffer,0,global_length);
												global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
												settings.comport.Read(receive_buffer, 0, global_length);
												int crc = Register.crc16(receive_buffer,global_length-2);
												byte[] CRC = BitConverter.GetBytes(crc);
												if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length-2] == CRC[1] && receive_buffer[global_length-1] == CRC[0]) {
													Haberlesiyor();
													dtHarmonik.Rows[5].Cells[1].Value=u31.ToString("#,#0.00");
													for (int i = 0; i < 60; i++) {
														float i33 = i;
														i33 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
														dtHarmonik.Rows[5].Cells[i+3].Value=i33.ToString("#,#0.00");
													}
												}else{
													Haberlesmiyor();
													Akim_L3_Datagrid();
												}
											}
										} catch {
											Akim_L3_Datagrid();
										}
									}else{
										Akim_L3_Datagrid();
									}
									// Row 6, which only the nine-row models have, is gated by the
									// value from bytes 19 and 20 and falls back to
									// Gerilim_L12_Datagrid.
									if (f != 0) {
										try {
											Register.RegisterIslem(b, id, 3, 9, 79, 0, 65);
											if (settings.comport.IsOpen) {
												settings.comport.Write(b, 0, b.Length);
												Thread.Sleep(500);
												Array.Clear(receive_buffer,0,global_length);
												global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
												settings.comport.Read(receive_buffer, 0, global_length);
												int crc = Register.crc16(receive_buffer,global_length-2);
												byte[] CRC = BitConverter.GetBytes(crc);
												if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length-2] == CRC[1] && receive_buffer[global_length-1] == CRC[0]) {
													Haberlesiyor();
													// Row 6's summary cell gets the value decoded from
													// bytes 19 and 20.
													dtHarmonik.Rows[6].Cells[1].Value=f.ToString("#,#0.00");
													for (int i = 0; i < 60; i++) {
														float u11 = i;
														u11 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
														dtHarmonik.Rows[6].Cells[i+3].Value=u11.ToString("#,#0.00");
													}
												}else{
													Haberlesmiyor();
													Gerilim_L12_Datagrid();
												}
											}
										} catch {
											Gerilim_L12_Datagrid();
										}
									}else{
										Gerilim_L12_Datagrid();
									}
									// Row 7, gated by the value from bytes 21 and 22, falls back
									// to Gerilim_L23_Datagrid.
									if (u12 != 0) {
										try {
											Register.RegisterIslem(b, id, 3, 9, 141, 0, 65);
											if (settings.comport.IsOpen) {
												settings.comport.Write(b, 0, b.Length);
												Thread.Sleep(500);
												Array.Clear(receive_buffer,0,global_length);
												global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
												settings.comport.Read(receive_buffer, 0, global_length);
												int crc = Register.crc16(receive_buffer,global_length-2);
												byte[] CRC = BitConverter.GetBytes(crc);
												if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length-2] == CRC[1] && receive_buffer[global_length-1] == CRC[0]) {
													Haberlesiyor();
													dtHarmonik.Rows[7].Cells[1].Value=u12.ToString("#,#0.00");
													for (int i = 0; i < 60; i++) {
														float u22 = i;
														u22 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
														dtHarmonik.Rows[7].Cells[i+3].Value=u22.ToString("#,#0.00");
													}
												}else{
													Haberlesmiyor();
													Gerilim_L23_Datagrid();
												}
											}

										} catch {
											Gerilim_L23_Datagrid();
										}
									}else{
										Gerilim_L23_Datagrid();
									}
									// Row 8, gated by the value from bytes 23 and 24, falls back
									// to Gerilim_L31_Datagrid.
									if (u32 != 0) {
										try {
											Register.RegisterIslem(b, id, 3, 9, 203, 0, 65);
											if (settings.comport.IsOpen) {
												settings.comport.Write(b, 0, b.Length);
												Thread.Sleep(500);
												// This clear removes the bytes of row 7's response,
												// the length stored in global_length by the previous
												// exchange.
												Array.Clear(receive_buffer, 0, global_length);
												global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
												settings.comport.Read(receive_buffer, 0, global_length);
												int crc = Register.crc16(receive_buffer,global_length-2);
												byte[] CRC = BitConverter.GetBytes(crc);
												if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length-2] == CRC[1] && receive_buffer[global_length-1] == CRC[0]) {
													Haberlesiyor();
													dtHarmonik.Rows[8].Cells[1].Value=u32.ToString("#,#0.00");
													for (int i = 0; i < 60; i++) {
														float i33 = i;
														i33 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
														dtHarmonik.Rows[8].Cells[i+3].Value=i33.ToString("#,#0.00");
													}
												}else{
													Haberlesmiyor();
													Gerilim_L31_Datagrid();
												}
											}
										} catch {
											Gerilim_L31_Datagrid();
										}
									}else{
										Gerilim_L31_Datagrid();
									}
									// Reached after all nine rows have either been filled or
									// handed to their fallbacks.
									MessageBox.Show(LangTur.HarmonikVeriGüncellendi);
								} catch {
									Gerilim_L1_Datagrid();
									Gerilim_L2_Datagrid();
									Gerilim_L3_Datagrid();
									Akim_L1_Datagrid();
									Akim_L2_Datagrid();
									Akim_L3_Datagrid();
									Gerilim_L12_Datagrid();
									Gerilim_L23_Datagrid();
									Gerilim_L31_Datagrid();
								}
							}
						} catch {
							if (Model=="TPM-05") {
								Gerilim_L1_Datagrid();
								Gerilim_L2_Datagrid();
								Gerilim_L3_Datagrid();
								Akim_L1_Datagrid();
								Akim_L2_Datagrid();
								Akim_L3_Datagrid();
							}else{
								Gerilim_L1_Datagrid();
								Gerilim_L2_Datagrid();
								Gerilim_L3_Datagrid();
								Akim_L1_Datagrid();
								Akim_L2_Datagrid();
								Akim_L3_Datagrid();
								Gerilim_L12_Datagrid();
								Gerilim_L23_Datagrid();
								Gerilim_L31_Datagrid();
							}
						}
	  }
	  else if(ıp!="" & port!=0)
	  {
						  	// Everything in the Ethernet branch runs inside a try whose catch does
						  	// nothing. A failure here, such as a summary read timing out, calls no
						  	// fallbacks and no Haberlesmiyor, and shows no message, so the grid
						  	// keeps its earlier contents.
						  	try{
						// Ethernet is called only when the client reports itself disconnected.
						if (settings.client.Connected==false) {
							Ethernet();
						}
						// If the client is still not connected after that call, nothing is sent
						// and the method continues to its end.
						if (settings.client.Connected) {
							if (Model=="TPM-05") {
								// TPM-05 over TCP uses the same middle arguments as the serial
								// TPM-05 summary but passes 12 as the last argument. Nine values
								// are decoded, and rows 0 to 5 are filled.
								Register.RegisterIslem(b, id, 3, 15, 240, 0, 12);
								float a = 0,b1 = 0,v = 0,u13 = 0,u23 = 0,u31 = 0,f =0,u12 = 0,u32 = 0;
								// The stream is stored in a field, and every exchange below writes
								// to and reads from that same stream.
								stream=settings.client.GetStream();
								System.Threading.Thread.Sleep(500);
								// The read timeout is in milliseconds. A Read that gets no data in
								// that time throws; during this summary read the exception lands
								// in the empty catch at the end of the branch.
								stream.ReadTimeout = timeout;
								// Writing and reading are guarded separately. If the stream cannot
								// be written, the request is skipped but the read is still
								// attempted.
								if (stream.CanWrite) {
									stream.Write(b, 0, b.Length);
								}
								if (stream.CanRead) {
									Thread.Sleep(500);
									// Unlike the serial path, the whole buffer is cleared before
									// each TCP read, so no global_length bookkeeping is needed.
									Array.Clear(receive_buffer,0,receive_buffer.Length);
									// than is the count returned by a single Read call. A reply
									// split across several TCP segments arrives short and fails
									// the CRC test. A count of 0, when the peer has closed the
									// connection, makes the indexing below throw.
									int than =  stream.Read(receive_buffer,0,receive_buffer.Length);
									int crc = Register.crc16(receive_buffer,than-2);
									byte[] CRC = BitConverter.GetBytes(crc);
									// The same frame test as the serial path, using the TCP byte
									// count in place of global_length.
									if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[than-2] == CRC[1] && receive_buffer[than-1] == CRC[0]) {
										Haberlesiyor();
										a = (receive_buffer[3] << 8 | receive_buffer[4]) / 100F;
										b1 = (receive_buffer[5] << 8 | receive_buffer[6]) / 100F;
										v = (receive_buffer[7] << 8 | receive_buffer[8]) / 100F;
										u13 = (receive_buffer[11] << 8 | receive_buffer[12]) / 100F;
										u23 = (receive_buffer[13] << 8 | receive_buffer[14]) / 100F;
										u31 = (receive_buffer[15] << 8 | receive_buffer[16]) / 100F;
										// These three values come from bytes 19 to 24, decoded
										// exactly as in the nine-row serial branch.
										f = (receive_buffer[19] << 8 | receive_buffer[20]) / 100F;
										u12 = (receive_buffer[21] << 8 | receive_buffer[22]) / 100F;
										u32 = (receive_buffer[23] << 8 | receive_buffer[24]) / 100F;
									}else{
										Haberlesmiyor();
									}
                                }
								// Row gating over TCP: the row is polled only when its summary
								// value is nonzero, otherwise Gerilim_L1_Datagrid is called.
								if (a != 0f) {
									try {
										Register.RegisterIslem(b, id, 3, 7, 219, 0, 65);
										if (stream.CanWrite) {
										stream.Write(b, 0, b.Length);
										}
										if (stream.CanRead) {
											Thread.Sleep(500);
											Array.Clear(receive_buffer,0,receive_buffer.Length);
											// Each harmonic exchange over TCP relies on the 500 ms
											// pause and a single Read. Whatever part of the frame
											// has arrived by then is all that gets checked.
											int than =  stream.Read(receive_buffer,0,receive_buffer.Length);
											int crc = Register.crc16(receive_buffer,than-2);
											byte[] CRC = BitConverter.GetBytes(crc);
											if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[than-2] == CRC[1] && receive_buffer[than-1] == CRC[0]) {
												Haberlesiyor();
												dtHarmonik.Rows[0].Cells[1].Value=a.ToString("#,#0.00");
												for (int i = 0; i < 60; i++) {
													float u11 = i;
													u11 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
													dtHarmonik.Rows[0].Cells[i+3].Value=u11.ToString("#,#0.00");
												}
											}else{
												Haberlesmiyor();
												Gerilim_L1_Datagrid();
											}
                                        }
									} catch {
											Gerilim_L1_Datagrid();
										}
								}else{
											Gerilim_L1_Datagrid();
										}
								// Row 1 over TCP, using the request pair 8,25 and the fallback
								// Gerilim_L2_Datagrid.
								if (b1 != 0f) {
									try {
										Register.RegisterIslem(b, id, 3, 8, 25, 0, 65);
										if (stream.CanWrite) {
										stream.Write(b, 0, b.Length);
										}
										if (stream.CanRead) {
											Thread.Sleep(500);
											Array.Clear(receive_buffer,0,receive_buffer.Length);
											int than =  stream.Read(receive_buffer,0,receive_buffer.Length);
											int crc = Register.crc16(receive_buffer,than-2);
											byte[] CRC = BitConverter.GetBytes(crc);
											if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[than-2] == CRC[1] && receive_buffer[than-1] == CRC[0]) {
												Haberlesiyor();
												dtHarmonik.Rows[1].Cells[1].Value=b1.ToString("#,#0.00");
												for (int i = 0; i < 60; i++) {
													float u22 = i;
													u22 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
													dtHarmonik.Rows[1].Cells[i+3].Value=u22.ToString("#,#0.00");
												}
											}else{
												Haberlesmiyor();
												Gerilim_L2_Datagrid();
											}
										}
                                    }catch {
											Gerilim_L2_Datagrid();
										}
								}else{
											Gerilim_L2_Datagrid();
										}
								// Row 2 over TCP, gated by the value from bytes 7 and 8.
								if (v != 0f) {
									try {
										Register.RegisterIslem(b, id, 3, 8, 87, 0, 65);
										if (stream.CanWrite) {
										stream.Write(b, 0, b.Length);
										}
										if (stream.CanRead) {
											Thread.Sleep(500);
											Array.Clear(receive_buffer,0,receive_buffer.Length);
											int than =  stream.Read(receive_buffer,0,receive_buffer.Length);
											int crc = Register.crc16(receive_buffer,than-2);
											byte[] CRC = BitConverter.GetBytes(crc);
											if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[than-2] == CRC[1] && receive_buffer[than-1] == CRC[0]) {
												Haberlesiyor();
												dtHarmonik.Rows[2].Cells[1].Value=v.ToString("#,#0.00");
												for (int i = 0; i < 60; i++) {
													float u33 = i;
													u33 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
													dtHarmonik.Rows[2].Cells[i+3].Value=u33.ToString("#,#0.00");
												}
											}else{
												Haberlesmiyor();
												Gerilim_L3_Datagrid();
											}
                                        }
									} catch {
											Gerilim_L3_Datagrid();
										}
								}else{
											Gerilim_L3_Datagrid();
										}
								// Row 3 over TCP, gated by the value from bytes 11 and 12; it uses
								// an Akim_ fallback.
								if (u13 != 0f) {
									try {
										Register.RegisterIslem(b, id, 3, 8, 149, 0, 65);
										if (stream.CanWrite) {
										stream.Write(b, 0, b.Length);
										}
										if (stream.CanRead) {
											Thread.Sleep(500);
											Array.Clear(receive_buffer,0,receive_buffer.Length);
											int than =  stream.Read(receive_buffer,0,receive_buffer.Length);
											int crc = Register.crc16(receive_buffer,than-2);
											byte[] CRC = BitConverter.GetBytes(crc);
											if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[than-2] == CRC[1] && receive_buffer[than-1] == CRC[0]) {
												Haberlesiyor();
												dtHarmonik.Rows[3].Cells[1].Value=u13.ToString("#,#0.00");
												for (int i = 0; i < 60; i++) {
													float i11 = i;
													i11 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
													dtHarmonik.Rows[3].Cells[i+3].Value=i11.ToString("#,#0.00");
												}
											}else{
												Haberlesmiyor();
												Akim_L1_Datagrid();
											}
                                        }
									} catch {
											Akim_L1_Datagrid();
										}
								}else{
											Akim_L1_Datagrid();
										}
								// Row 4 over TCP, using the request pair 8,211.
								if (u23 != 0f) {
									try {
										Register.RegisterIslem(b, id, 3, 8, 211, 0, 65);
										if (stream.CanWrite) {
										stream.Write(b, 0, b.Length);
										}
										if (stream.CanRead) {
											Thread.Sleep(500);
											Array.Clear(receive_buffer,0,receive_buffer.Length);
											int than =  stream.Read(receive_buffer,0,receive_buffer.Length);
											int crc = Register.crc16(receive_buffer,than-2);
											byte[] CRC = BitConverter.GetBytes(crc);
											if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[than-2] == CRC[1] && receive_buffer[than-1] == CRC[0]) {
												Haberlesiyor();
												dtHarmonik.Rows[4].Cells[1].Value=u23.ToString("#,#0.00");
												for (int i = 0; i < 60; i++) {
													float i22 = i;
													i22 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
													dtHarmonik.Rows[4].Cells[i+3].Value=i22.ToString("#,#0.00");
												}
											}else{
												Haberlesmiyor();
												Akim_L2_Datagrid();
											}
                                        }
									} catch {
											Akim_L2_Datagrid();
										}
								}else{
											Akim_L2_Datagrid();
										}
								// Row 5 over TCP, the last row filled in the TPM-05 TCP branch.
								if (u31 != 0f) {
									try {
										Register.RegisterIslem(b, id, 3, 9, 17, 0, 65);
										if (stream.CanWrite) {
										stream.Write(b, 0, b.Length);
										}
										if (stream.CanRead) {
											Thread.Sleep(500);
											Array.Clear(receive_buffer,0,receive_buffer.Length);
											int than =  stream.Read(receive_buffer,0,receive_buffer.Length);
											int crc = Register.crc16(receive_buffer,than-2);
											byte[] CRC = BitConverter.GetBytes(crc);
											if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[than-2] == CRC[1] && receive_buffer[than-1] == CRC[0]) {
												Haberlesiyor();
												dtHarmonik.Rows[5].Cells[1].Value=u31.ToString("#,#0.00");
												for (int i = 0; i < 60; i++) {
													float i33 = i;
													i33 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
													dtHarmonik.Rows[5].Cells[i+3].Value=i33.ToString("#,#0.00");
												}
											}else{
												Haberlesmiyor();
												Akim_L3_Datagrid();
											}
                                        }
									} catch {
											Akim_L3_Datagrid();
										}
								}else{
											Akim_L3_Datagrid();
										}
								// Shown after rows 0 to 5 have been processed over TCP. It is not
								// shown when the summary exchange threw, because that exception
								// skips straight to the empty catch.
								MessageBox.Show(LangTur.HarmonikVeriGüncellendi);
							}else{
								// Nine-row models over TCP use the same summary request as the
								// serial nine-row branch.
								Register.RegisterIslem(b, id, 3, 7, 208, 0, 12);
								float a = 0,b1 = 0,v = 0,u13 = 0,u23 = 0,u31 = 0,f =0,u12 = 0,u32 = 0;
								// The stream is fetched again for this model, followed by the same
								// 500 ms pause and timeout setting as the TPM-05 TCP branch.
								stream=settings.client.GetStream();
								System.Threading.Thread.Sleep(500);
								stream.ReadTimeout = timeout;
								if (stream.CanWrite) {
									stream.Write(b, 0, b.Length);
								}
								if (stream.CanRead) {
									Thread.Sleep(500);
									Array.Clear(receive_buffer,0,receive_buffer.Length);
									// As in the TPM-05 TCP branch, one Read call supplies the
									// whole summary frame and its length.
									int than =  stream.Read(receive_buffer,0,receive_buffer.Length);
									int crc = Register.crc16(receive_buffer,than-2);
									byte[] CRC = BitConverter.GetBytes(crc);
									if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[than-2] == CRC[1] && receive_buffer[than-1] == CRC[0]) {
										Haberlesiyor();
										a = (receive_buffer[3] << 8 | receive_buffer[4]) / 100F;
										b1 = (receive_buffer[5] << 8 | receive_buffer[6]) / 100F;
										v = (receive_buffer[7] << 8 | receive_buffer[8]) / 100F;
										u13 = (receive_buffer[11] << 8 | receive_buffer[12]) / 100F;
										u23 = (receive_buffer[13] << 8 | receive_buffer[14]) / 100F;
										u31 = (receive_buffer[15] << 8 | receive_buffer[16]) / 100F;
										f = (receive_buffer[19] << 8 | receive_buffer[20]) / 100F;
										u12 = (receive_buffer[21] << 8 | receive_buffer[22]) / 100F;
										u32 = (receive_buffer[23] << 8 | receive_buffer[24]) / 100F;
									}else{
										Haberlesmiyor();
									}
								}
								// From here on the nine rows follow the serial nine-row order,
								// with TCP reads in place of serial reads.
								if (a != 0) {
									try {
										Register.RegisterIslem(b, id, 3, 7, 219, 0, 65);
										if (stream.CanWrite) {
										stream.Write(b, 0, b.Length);
										}
										if (stream.CanRead) {
											Thread.Sleep(500);
											Array.Clear(receive_buffer,0,receive_buffer.Length);
											int than =  stream.Read(receive_buffer,0,receive_buffer.Length);
											int crc = Register.crc16(receive_buffer,than-2);
											byte[] CRC = BitConverter.GetBytes(crc);
											if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[than-2] == CRC[1] && receive_buffer[than-1] == CRC[0]) {
												Haberlesiyor();
												dtHarmonik.Rows[0].Cells[1].Value=a.ToString("#,#0.00");
												for (int i = 0; i < 60; i++) {
													float u11 = i;
													u11 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
													dtHarmonik.Rows[0].Cells[i+3].Value=u11.ToString("#,#0.00");
												}
											}else{
												Haberlesmiyor();
												Gerilim_L1_Datagrid();
											}
                                        }
									} catch {
											Gerilim_L1_Datagrid();
										}
								}else{
											Gerilim_L1_Datagrid();
										}
								// Row 1 over TCP for the nine-row models.
								if (b1 != 0) {
									try {
										Register.RegisterIslem(b, id, 3, 8, 25, 0, 65);
										if (stream.CanWrite) {
										stream.Write(b, 0, b.Length);
										}
										if (stream.CanRead) {
											Thread.Sleep(500);
											Array.Clear(receive_buffer,0,receive_buffer.Length);
											int than =  stream.Read(receive_buffer,0,receive_buffer.Length);
											int crc = Register.crc16(receive_buffer,than-2);
											byte[] CRC = BitConverter.GetBytes(crc);
											if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[than-2] == CRC[1] && receive_buffer[than-1] == CRC[0]) {
												Haberlesiyor();
												dtHarmonik.Rows[1].Cells[1].Value=b1.ToString("#,#0.00");
												for (int i = 0; i < 60; i++) {
													float u22 = i;
													u22 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
													dtHarmonik.Rows[1].Cells[i+3].Value=u22.ToString("#,#0.00");
												}
											}else{
												Haberlesmiyor();
												Gerilim_L2_Datagrid();
											}
                                        }
									} catch {
											Gerilim_L2_Datagrid();
										}
								}else{
											Gerilim_L2_Datagrid();
										}
								// Row 2 over TCP for the nine-row models.
								if (v != 0) {
									try {
										Register.RegisterIslem(b, id, 3, 8, 87, 0, 65);
										if (stream.CanWrite) {
										stream.Write(b, 0, b.Length);
										}
										if (stream.CanRead) {
											Thread.Sleep(500);
											Array.Clear(receive_buffer,0,receive_buffer.Length);
											int than =  stream.Read(receive_buffer,0,receive_buffer.Length);
											int crc = Register.crc16(receive_buffer,than-2);
											byte[] CRC = BitConverter.GetBytes(crc);
											if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[than-2] == CRC[1] && receive_buffer[than-1] == CRC[0]) {
												Haberlesiyor();
												dtHarmonik.Rows[2].Cells[1].Value=v.ToString("#,#0.00");
												for (int i = 0; i < 60; i++) {
													float u33 = i;
													u33 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
													dtHarmonik.Rows[2].Cells[i+3].Value=u33.ToString("#,#0.00");
												}
											}else{
												Haberlesmiyor();
												Gerilim_L3_Datagrid();
											}
                                        }
									} catch {
											Gerilim_L3_Datagrid();
										}
								}else{
											Gerilim_L3_Datagrid();
										}
								// Row 3 over TCP for the nine-row models.
								if (u13 != 0) {
									try {
										Register.RegisterIslem(b, id, 3, 8, 149, 0, 65);
										if (stream.CanWrite) {
										stream.Write(b, 0, b.Length);
										}
										if (stream.CanRead) {
											Thread.Sleep(500);
											Array.Clear(receive_buffer,0,receive_buffer.Length);
											int than =  stream.Read(receive_buffer,0,receive_buffer.Length);
											int crc = Register.crc16(receive_buffer,than-2);
											byte[] CRC = BitConverter.GetBytes(crc);
											if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[than-2] == CRC[1] && receive_buffer[than-1] == CRC[0]) {
												Haberlesiyor();
												dtHarmonik.Rows[3].Cells[1].Value=u13.ToString("#,#0.00");
												for (int i = 0; i < 60; i++) {
													float i11 = i;
													i11 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
													dtHarmonik.Rows[3].Cells[i+3].Value=i11.ToString("#,#0.00");
												}
											}else{
												Haberlesmiyor();
												Akim_L1_Datagrid();
											}
                                        }
									} catch {
											Akim_L1_Datagrid();
										}
								}else{
											Akim_L1_Datagrid();
										}
								// Row 4 over TCP for the nine-row models.
								if (u23 != 0) {
									try {
										Register.RegisterIslem(b, id, 3, 8, 211, 0, 65);
										if (stream.CanWrite) {
										stream.Write(b, 0, b.Length);
										}
										if (stream.CanRead) {
											Thread.Sleep(500);
											Array.Clear(receive_buffer,0,receive_buffer.Length);
											int than =  stream.Read(receive_buffer,0,receive_buffer.Length);
											int crc = Register.crc16(receive_buffer,than-2);
											byte[] CRC = BitConverter.GetBytes(crc);
											if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[than-2] == CRC[1] && receive_buffer[than-1] == CRC[0]) {
												Haberlesiyor();
												dtHarmonik.Rows[4].Cells[1].Value=u23.ToString("#,#0.00");
												for (int i = 0; i < 60; i++) {
													float i22 = i;
													i22 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
													dtHarmonik.Rows[4].Cells[i+3].Value=i22.ToString("#,#0.00");
												}
											}else{
												Haberlesmiyor();
												Akim_L2_Datagrid();
											}
                                        }
									} catch {
											Akim_L2_Datagrid();
										}
								}else{
											Akim_L2_Datagrid();
										}
								// Row 5 over TCP for the nine-row models.
								if (u31 != 0) {
									try {
										Register.RegisterIslem(b, id, 3, 9, 17, 0, 65);
										if (stream.CanWrite) {
										stream.Write(b, 0, b.Length);
										}
										if (stream.CanRead) {
											Thread.Sleep(500);
											Array.Clear(receive_buffer,0,receive_buffer.Length);
											int than =  stream.Read(receive_buffer,0,receive_buffer.Length);
											int crc = Register.crc16(receive_buffer,than-2);
											byte[] CRC = BitConverter.GetBytes(crc);
											if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[than-2] == CRC[1] && receive_buffer[than-1] == CRC[0]) {
												Haberlesiyor();
												dtHarmonik.Rows[5].Cells[1].Value=u31.ToString("#,#0.00");
												for (int i = 0; i < 60; i++) {
													float i33 = i;
													i33 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
													dtHarmonik.Rows[5].Cells[i+3].Value=i33.ToString("#,#0.00");
												}
											}else{
												Haberlesmiyor();
												Akim_L3_Datagrid();
											}
                                        }
									} catch {
											Akim_L3_Datagrid();
										}
								}else{
											Akim_L3_Datagrid();
										}
								// Row 6 over TCP, gated by the value from bytes 19 and 20, using
								// the request pair 9,79.
								if (f != 0) {
									try {
										Register.RegisterIslem(b, id, 3, 9, 79, 0, 65);
										if (stream.CanWrite) {
										stream.Write(b, 0, b.Length);
										}
										if (stream.CanRead) {
											Thread.Sleep(500);
											Array.Clear(receive_buffer,0,receive_buffer.Length);
											int than =  stream.Read(receive_buffer,0,receive_buffer.Length);
											int crc = Register.crc16(receive_buffer,than-2);
											byte[] CRC = BitConverter.GetBytes(crc);
											if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[than-2] == CRC[1] && receive_buffer[than-1] == CRC[0]) {
												Haberlesiyor();
												dtHarmonik.Rows[6].Cells[1].Value=f.ToString("#,#0.00");
												for (int i = 0; i < 60; i++) {
													float u11 = i;
													u11 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
													dtHarmonik.Rows[6].Cells[i+3].Value=u11.ToString("#,#0.00");
												}
											}else{
												Haberlesmiyor();
												Gerilim_L12_Datagrid();
											}
                                        }
									} catch {
											Gerilim_L12_Datagrid();
										}
								}else{
											Gerilim_L12_Datagrid();
										}
								// Row 7 over TCP, gated by the value from bytes 21 and 22, using
								// the request pair 9,141.
								if (u12 != 0) {
									try {
										Register.RegisterIslem(b, id, 3, 9, 141, 0, 65);
										if (stream.CanWrite) {
										stream.Write(b, 0, b.Length);
										}
										if (stream.CanRead) {
											Thread.Sleep(500);
											Array.Clear(receive_buffer,0,receive_buffer.Length);
											int than =  stream.Read(receive_buffer,0,receive_buffer.Length);
											int crc = Register.crc16(receive_buffer,than-2);
											byte[] CRC = BitConverter.GetBytes(crc);
											if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[than-2] == CRC[1] && receive_buffer[than-1] == CRC[0]) {
												Haberlesiyor();
												dtHarmonik.Rows[7].Cells[1].Value=u12.ToString("#,#0.00");
												for (int i = 0; i < 60; i++) {
													float u22 = i;
													u22 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
													dtHarmonik.Rows[7].Cells[i+3].Value=u22.ToString("#,#0.00");
												}
											}else{
												Haberlesmiyor();
												Gerilim_L23_Datagrid();
											}
                                        }
									} catch {
											Gerilim_L23_Datagrid();
										}
								}else{
											Gerilim_L23_Datagrid();
										}
								// Row 8 over TCP, gated by the value from bytes 23 and 24, using
								// the request pair 9,203.
								if (u32 != 0) {
									try {
										Register.RegisterIslem(b, id, 3, 9, 203, 0, 65);
										if (stream.CanWrite) {
										stream.Write(b, 0, b.Length);
										}
										if (stream.CanRead) {
											Thread.Sleep(500);
											Array.Clear(receive_buffer,0,receive_buffer.Length);
											int than =  stream.Read(receive_buffer,0,receive_buffer.Length);
											int crc = Register.crc16(receive_buffer,than-2);
											byte[] CRC = BitConverter.GetBytes(crc);
											if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[than-2] == CRC[1] && receive_buffer[than-1] == CRC[0]) {
												Haberlesiyor();
												dtHarmonik.Rows[8].Cells[1].Value=u32.ToString("#,#0.00");
												for (int i = 0; i < 60; i++) {
													float i33 = i;
													i33 = (receive_buffer[i*2+3] << 8 | receive_buffer[i*2+4]) / 100F;
													dtHarmonik.Rows[8].Cells[i+3].Value=i33.ToString("#,#0.00");
												}
											}else{
												Haberlesmiyor();
												Gerilim_L31_Datagrid();
											}
                                        }
									} catch {
											Gerilim_L31_Datagrid();
										}
								}else{
											Gerilim_L31_Datagrid();
										}
								// Shown once all nine rows have been processed over TCP.
								MessageBox.Show(LangTur.HarmonikVeriGüncellendi);
							}
						}
	  	} catch {
	  	}
	  }
	  // Runs after every path: serial, Ethernet, and the case where neither transport condition
	  // held.
	  toolVeriAl.Visible=false;
	  // Hiding the indicator comes before the Abort call on baslatguncelle, so it happens whatever
	  // that call does.
	  baslatguncelle.Abort();
		}
	}
}
