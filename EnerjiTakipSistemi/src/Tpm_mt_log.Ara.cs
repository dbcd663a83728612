/*
 * Loads logged device readings for the window between dt1 and dt2 into the form's charts, then
 * cleans each plotted series. One button handler chooses a branch from two check boxes. The first
 * branch runs ten independent sections, each querying a set of GucLog columns through
 * DbConnection.tarih_getir, binding the result to one chart and cleaning every named series on it;
 * the second does the same once for EnerjiLog. Cleaning drops points whose first Y value prints as
 * 1E-05 from both ends of a series and replaces inner ones with the mean of the left neighbour and
 * the next non-matching point, marking each replaced point. Each section has its own empty catch,
 * so a failure in one does not stop the others, and the only state passed between sections is the
 * local DataSet vs, which every query replaces.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Ports;

namespace EnerjiTakipSistemi
{
    public partial class Tpm_mt_log : Form
    {
 /// <summary>
 /// Click handler that builds the charts. If both check boxes are checked, the first one wins and
 /// the energy branch is skipped; if neither is checked, only a message box appears and no chart is
 /// touched. It returns nothing and reports no failure: every query and cleanup is wrapped in catch
 /// blocks that discard the exception, so a failing section leaves its chart as far as it got. Each
 /// click issues fresh queries with the current dt1, dt2 and settings.ModbusID.
 /// </summary>
 private void button2_Click(object sender, EventArgs e)//Izleme Grafigi Olustur
        {

            // Event-log branch. Ten sections follow, one per chart, each in its own try, so an
            // exception in one section, for example a missing series name, does not prevent the
            // sections after it from binding and cleaning their charts.
            if (ch_chartOlay.Checked) // Olay Kayıtları
            {
                // Outer guard around all ten sections. Every section catches its own exceptions,
                // so this catch only sees failures outside them, such as one raised while creating
                // the DataSet.
                try
                {

                    // The empty DataSet created here is replaced by the return value of the first
                    // tarih_getir call, so its initial contents are never read.
                    DataSet vs = new DataSet();

                    // Line-to-neutral section. If the query, the binding or any series lookup
                    // throws, control jumps to the empty catch below; series already processed
                    // before the throw keep their edits, and the table is not cleared.
                    try
                    {
                        // Selects Tarih and three columns for rows with CihazID 5 and the
                        // configured ModbusID, within the window that tarih_getir receives as dt1
                        // and dt2 next to the @TARIH1 and @TARIH2 placeholders. The ModbusID is
                        // spliced into the SQL text after Convert.ToInt32, so only an integer's
                        // digits end up in the query; a setting that does not convert throws and
                        // skips this whole section. The code then expects Tables[0] to exist on
                        // the returned DataSet.
                        vs = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih,Gerilim_L1, Gerilim_L2, Gerilim_L3  from  GucLog where CihazID IN(5) and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");

                        // The chart reads from the table's default view. The series names used
                        // below must match series defined on this chart, because Series[name]
                        // throws for an unknown name, which ends the section in its catch.
                        chart_GerilimLN.DataSource = vs.Tables[0].DefaultView;
                        // DataBind creates the points from the view. All cleanup below edits those
                        // points on the chart, not the DataTable rows, so the table keeps the raw
                        // values.
                        chart_GerilimLN.DataBind();

                        // Turns on the legend named Legend1; a chart without a legend of that name
                        // throws here, before any series of this section is cleaned.
                        chart_GerilimLN.Legends["Legend1"].Enabled = true;

                        // Cleans Gerilim_L1 in place. Points.Count is read again on every pass
                        // because the body removes points from either end and sometimes steps k
                        // back, so the loop ends only when k reaches the current length. On an
                        // empty series the condition fails at once, so Points[0] and the last
                        // point are never read on zero points. The same loop shape repeats for
                        // every series in this method; only the chart, series name and tooltip
                        // label change.
                        for (int k = 0; k < chart_GerilimLN.Series["Gerilim_L1"].Points.Count; k++)
                    
                        {
                            // deger is always the first point's value, not point k's, and it is
                            // read before the trailing check below. If that check removes the only
                            // remaining point, deger still holds that point's text, and the break
                            // that follows keeps it from being used.
                            string deger = chart_GerilimLN.Series["Gerilim_L1"].Points[0].YValues[0].ToString();
                            // count and last_index_no describe the length at the top of this pass.
                            // At most one trailing point is dropped per pass, so a run of trailing
                            // 1E-05 points shrinks by one on each pass rather than all at once.
                            int count = chart_GerilimLN.Series["Gerilim_L1"].Points.Count;
                            int last_index_no = count - 1;
                            // Values are compared as text: only a double whose default string form
                            // is exactly 1E-05 matches. 0.00001 prints as 1E-05 and matches, while
                            // 0.000011 prints as 1.1E-05 and 0.000005 prints as 5E-06, so neither
                            // is treated as a match.
                            string last_value = chart_GerilimLN.Series["Gerilim_L1"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                // Drops the trailing match. Example: points 5, 6, 1E-05 at k = 0
                                // become 5, 6 before anything else in this pass runs.
                                chart_GerilimLN.Series["Gerilim_L1"].Points.RemoveAt(last_index_no);
                                // After the removal k may be past the end; leaving here keeps
                                // Points[k] below from being read out of range. Example: a series
                                // holding only 1E-05 loses that point, Count becomes 0, and k = 0
                                // is not below 0, so the loop ends with an empty series.
                                if (k >= chart_GerilimLN.Series["Gerilim_L1"].Points.Count) break;
                            }

                            // Leading matches are removed one per pass from index 0, using the
                            // value captured before this pass's trailing removal. Example: 1E-05,
                            // 7, 1E-05 at k = 0 first loses its last point, giving 1E-05, 7, and
                            // then loses its first, giving 7.
                            if (deger == "1E-05")
                            {
                                chart_GerilimLN.Series["Gerilim_L1"].Points.RemoveAt(0);
                                // RemoveAt(0) shifts every point one place left, so k is stepped
                                // back; the loop increment returns it to 0 and the new first point
                                // is examined on the next pass. Example: 1E-05, 1E-05, 230 needs
                                // two passes with k = 0 before 230 is at index 0 and processing
                                // moves on.
                                k = k - 1;
                            }

                            else
                            {
                                // Reached only when point 0 does not match, so at k = 0 this value
                                // is never 1E-05; that is why the k - 1 read below always has an
                                // index of at least 0.
                                string value = chart_GerilimLN.Series["Gerilim_L1"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    // The left neighbour is taken as it now stands, so it may
                                    // already be a value filled in on the previous pass rather
                                    // than a measured one.
                                    string old_value = chart_GerilimLN.Series["Gerilim_L1"].Points[k - 1].YValues[0].ToString();
                                    // Scans the Count - k - 1 points to the right of k for the
                                    // first one that does not match. Example: with 4 points and k
                                    // = 1, h runs 0 and 1, checking indices 2 and 3.
                                    for (int h = 0; h < chart_GerilimLN.Series["Gerilim_L1"].Points.Count - k - 1; h++)
                                    {
                                        // Index k + h + 1 walks right starting from the point
                                        // directly after k, which h = 0 addresses.
                                        string value2 = chart_GerilimLN.Series["Gerilim_L1"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            // Replaces the value with the unweighted mean of the
                                            // left neighbour and the first non-matching value to
                                            // the right. Example: 220, 1E-05, 224 gives (220 +
                                            // 224) / 2 = 222 at index 1. With 220, 1E-05, 1E-05,
                                            // 226, the pass at k = 1 gives (220 + 226) / 2 = 223,
                                            // and the pass at k = 2 uses that 223 as its left
                                            // side, giving (223 + 226) / 2 = 224.5.
                                            chart_GerilimLN.Series["Gerilim_L1"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            // These marker settings apply to this one point only,
                                            // so filled-in values stand apart on the chart from
                                            // measured points, which keep the series' own marker.
                                            chart_GerilimLN.Series["Gerilim_L1"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_GerilimLN.Series["Gerilim_L1"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_GerilimLN.Series["Gerilim_L1"].Points[k].MarkerSize = 14;
                                            chart_GerilimLN.Series["Gerilim_L1"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            // #VALX{dd.MM.yy HH:mm:ss} is the chart keyword that
                                            // shows the point's X value in that date format. The
                                            // tooltip is set only on points filled in here; other
                                            // points keep whatever tooltip the series gives them.
                                            chart_GerilimLN.Series["Gerilim_L1"].Points[k].ToolTip = "VLN 1" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            // Stops at the first non-matching neighbour, so points
                                            // further right are not read for this k.
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Same cleanup for Gerilim_L2 on the same chart. Each series is cleaned on
                        // its own, so a point filled on one phase does not cause the point at the
                        // same time on another phase to be filled, and trimming can leave the
                        // three series with different lengths and different first X values.
                        for (int k = 0; k < chart_GerilimLN.Series["Gerilim_L2"].Points.Count; k++)
                        {
                            string deger = chart_GerilimLN.Series["Gerilim_L2"].Points[0].YValues[0].ToString();
                            int count = chart_GerilimLN.Series["Gerilim_L2"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_GerilimLN.Series["Gerilim_L2"].Points[last_index_no].YValues[0].ToString();
                            // Trailing trim over several passes: 231, 229, 1E-05, 1E-05 loses one
                            // trailing point at k = 0 and the other at k = 1, leaving 231, 229;
                            // the loop then stops because k = 2 is not below 2.
                            if (last_value == "1E-05")
                            {
                                chart_GerilimLN.Series["Gerilim_L2"].Points.RemoveAt(last_index_no);
                                if (k >= chart_GerilimLN.Series["Gerilim_L2"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_GerilimLN.Series["Gerilim_L2"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_GerilimLN.Series["Gerilim_L2"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_GerilimLN.Series["Gerilim_L2"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_GerilimLN.Series["Gerilim_L2"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_GerilimLN.Series["Gerilim_L2"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_GerilimLN.Series["Gerilim_L2"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_GerilimLN.Series["Gerilim_L2"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_GerilimLN.Series["Gerilim_L2"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_GerilimLN.Series["Gerilim_L2"].Points[k].MarkerSize = 14;
                                            chart_GerilimLN.Series["Gerilim_L2"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            // The VLN 2 label is the only text in this block,
                                            // besides the series name, that differs from the
                                            // Gerilim_L1 loop.
                                            chart_GerilimLN.Series["Gerilim_L2"].Points[k].ToolTip = "VLN 2" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Gerilim_L3 cleanup. If the query returned no rows, this series has no
                        // points and the loop condition fails at once, so the reads of Points[0]
                        // and Points[last_index_no] never happen.
                        for (int k = 0; k < chart_GerilimLN.Series["Gerilim_L3"].Points.Count; k++)
                        {
                            string deger = chart_GerilimLN.Series["Gerilim_L3"].Points[0].YValues[0].ToString();
                            int count = chart_GerilimLN.Series["Gerilim_L3"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_GerilimLN.Series["Gerilim_L3"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_GerilimLN.Series["Gerilim_L3"].Points.RemoveAt(last_index_no);
                                if (k >= chart_GerilimLN.Series["Gerilim_L3"].Points.Count) break;
                            }

                            // Trace with matches at both ends: 1E-05, 240, 1E-05 at k = 0 drops
                            // the last point, finds k = 0 still below Count 2, then drops the
                            // first because deger was read as 1E-05, leaving 240 with k stepped
                            // back to -1.
                            if (deger == "1E-05")
                            {
                                chart_GerilimLN.Series["Gerilim_L3"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_GerilimLN.Series["Gerilim_L3"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    // When the gap is longer, each later fill uses the previous
                                    // fill as its left side. Example: 230, 1E-05, 1E-05, 1E-05,
                                    // 238 fills index 1 with 234, index 2 with (234 + 238) / 2 =
                                    // 236 and index 3 with (236 + 238) / 2 = 237.
                                    string old_value = chart_GerilimLN.Series["Gerilim_L3"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_GerilimLN.Series["Gerilim_L3"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_GerilimLN.Series["Gerilim_L3"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_GerilimLN.Series["Gerilim_L3"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_GerilimLN.Series["Gerilim_L3"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_GerilimLN.Series["Gerilim_L3"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_GerilimLN.Series["Gerilim_L3"].Points[k].MarkerSize = 14;
                                            chart_GerilimLN.Series["Gerilim_L3"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_GerilimLN.Series["Gerilim_L3"].Points[k].ToolTip = "VLN 3" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }
                        // Empties the fetched table once all three series of this chart are
                        // cleaned. A throw in any loop above jumps past this line, leaving the
                        // table filled until vs is replaced by the next query.
                        vs.Tables[0].Clear();

                    }

                    catch
                    {

                    }

                    // Line-to-line section for chart_GerilimLL. It runs even if the previous
                    // section threw, because that exception was already absorbed by the previous
                    // catch.
                    try
                    {
                        // Same filter as before with the Gerilim_L12, Gerilim_L23 and Gerilim_L31
                        // columns. Assigning vs drops the reference to the previous result, so
                        // each section works only on its own table.
                        vs = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih,Gerilim_L12, Gerilim_L23, Gerilim_L31 from GucLog where CihazID IN(5) and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");

                        chart_GerilimLL.DataSource = vs.Tables[0].DefaultView;
                        // Binding must come before the loops, which read Series[...].Points; those
                        // points are created by this DataBind call.
                        chart_GerilimLL.DataBind();

                        chart_GerilimLL.Legends["Legend1"].Enabled = true;

                       


                        // Cleanup for Gerilim_L12. A pass that removes a leading match does not
                        // advance k, so each leading match costs one pass. Example: 1E-05, 400,
                        // 402 runs with k = 0, 0, 1 and ends as 400, 402 after three passes.
                        for (int k = 0; k < chart_GerilimLL.Series["Gerilim_L12"].Points.Count; k++)
                        {
                            string deger = chart_GerilimLL.Series["Gerilim_L12"].Points[0].YValues[0].ToString();
                            int count = chart_GerilimLL.Series["Gerilim_L12"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_GerilimLL.Series["Gerilim_L12"].Points[last_index_no].YValues[0].ToString();
                            // The last point is checked on every pass, even when k is far from the
                            // end, so trailing matches are trimmed early, often before k reaches
                            // them.
                            if (last_value == "1E-05")
                            {
                                chart_GerilimLL.Series["Gerilim_L12"].Points.RemoveAt(last_index_no);
                                if (k >= chart_GerilimLL.Series["Gerilim_L12"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_GerilimLL.Series["Gerilim_L12"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_GerilimLL.Series["Gerilim_L12"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_GerilimLL.Series["Gerilim_L12"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_GerilimLL.Series["Gerilim_L12"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_GerilimLL.Series["Gerilim_L12"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            // Example: 398, 1E-05, 404 becomes 398, 401, 404; only
                                            // the middle point gets the maroon cross and the VLL
                                            // 12 tooltip.
                                            chart_GerilimLL.Series["Gerilim_L12"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_GerilimLL.Series["Gerilim_L12"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_GerilimLL.Series["Gerilim_L12"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_GerilimLL.Series["Gerilim_L12"].Points[k].MarkerSize = 14;
                                            chart_GerilimLL.Series["Gerilim_L12"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_GerilimLL.Series["Gerilim_L12"].Points[k].ToolTip = "VLL 12" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Cleanup for Gerilim_L23. Matching is on the exact text 1E-05, so a value
                        // of 0 prints as 0 and stays on the chart as an ordinary point.
                        for (int k = 0; k < chart_GerilimLL.Series["Gerilim_L23"].Points.Count; k++)
                        {
                            string deger = chart_GerilimLL.Series["Gerilim_L23"].Points[0].YValues[0].ToString();
                            int count = chart_GerilimLL.Series["Gerilim_L23"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_GerilimLL.Series["Gerilim_L23"].Points[last_index_no].YValues[0].ToString();
                            // Trailing trim meeting the break: 400, 1E-05, 1E-05 at k = 0 becomes
                            // 400, 1E-05; at k = 1 it becomes 400, and since 1 is not below the
                            // new Count of 1 the loop ends.
                            if (last_value == "1E-05")
                            {
                                chart_GerilimLL.Series["Gerilim_L23"].Points.RemoveAt(last_index_no);
                                if (k >= chart_GerilimLL.Series["Gerilim_L23"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_GerilimLL.Series["Gerilim_L23"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_GerilimLL.Series["Gerilim_L23"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_GerilimLL.Series["Gerilim_L23"].Points[k - 1].YValues[0].ToString();
                                    // Runs zero times when k is the last index, since Count - k -
                                    // 1 is then 0.
                                    for (int h = 0; h < chart_GerilimLL.Series["Gerilim_L23"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_GerilimLL.Series["Gerilim_L23"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_GerilimLL.Series["Gerilim_L23"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_GerilimLL.Series["Gerilim_L23"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_GerilimLL.Series["Gerilim_L23"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_GerilimLL.Series["Gerilim_L23"].Points[k].MarkerSize = 14;
                                            chart_GerilimLL.Series["Gerilim_L23"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_GerilimLL.Series["Gerilim_L23"].Points[k].ToolTip = "VLL 23" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Last series on this chart. With alternating matches, 390, 1E-05, 392,
                        // 1E-05, 396, index 1 becomes (390 + 392) / 2 = 391 and index 3 becomes
                        // (392 + 396) / 2 = 394, each filled from its own neighbours.
                        for (int k = 0; k < chart_GerilimLL.Series["Gerilim_L31"].Points.Count; k++)
                        {
                            string deger = chart_GerilimLL.Series["Gerilim_L31"].Points[0].YValues[0].ToString();
                            int count = chart_GerilimLL.Series["Gerilim_L31"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_GerilimLL.Series["Gerilim_L31"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_GerilimLL.Series["Gerilim_L31"].Points.RemoveAt(last_index_no);
                                if (k >= chart_GerilimLL.Series["Gerilim_L31"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_GerilimLL.Series["Gerilim_L31"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_GerilimLL.Series["Gerilim_L31"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    // The left neighbour is read as text and parsed again below,
                                    // so a neighbour that was filled earlier is read the same way
                                    // as a measured one.
                                    string old_value = chart_GerilimLL.Series["Gerilim_L31"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_GerilimLL.Series["Gerilim_L31"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_GerilimLL.Series["Gerilim_L31"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_GerilimLL.Series["Gerilim_L31"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_GerilimLL.Series["Gerilim_L31"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_GerilimLL.Series["Gerilim_L31"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_GerilimLL.Series["Gerilim_L31"].Points[k].MarkerSize = 14;
                                            chart_GerilimLL.Series["Gerilim_L31"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_GerilimLL.Series["Gerilim_L31"].Points[k].ToolTip = "VLL 31" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }
                        // Reached only if all three Gerilim line-to-line loops completed without
                        // an exception.
                        vs.Tables[0].Clear();

                    }

                    catch
                    {

                    }

                    //AKIM

                    try
                    {
                        // Current section: four columns this time, including Akim_Toplam. The
                        // total is cleaned like the phases, as its own series; its values are not
                        // recomputed from the cleaned phase values.
                        vs = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih,Akim_L1, Akim_L2, Akim_L3,Akim_Toplam from GucLog where CihazID IN(5) and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");

                        chart_Akim.DataSource = vs.Tables[0].DefaultView;
                        chart_Akim.DataBind();

                        chart_Akim.Legends["Legend1"].Enabled = true;

                       

                        // Example with small readings: 0.5, 1E-05, 1 gives 0.75 at index 1. The
                        // result is a mean, so even with whole-number neighbours a filled value
                        // can be fractional, as 1, 1E-05, 2 gives 1.5.
                        for (int k = 0; k < chart_Akim.Series["Akim_L1"].Points.Count; k++)
                        {
                            string deger = chart_Akim.Series["Akim_L1"].Points[0].YValues[0].ToString();
                            int count = chart_Akim.Series["Akim_L1"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_Akim.Series["Akim_L1"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_Akim.Series["Akim_L1"].Points.RemoveAt(last_index_no);
                                if (k >= chart_Akim.Series["Akim_L1"].Points.Count) break;
                            }

                            // Only the first point is ever tested for a leading match, and deger
                            // is re-read from index 0 on each pass, so a run of leading matches is
                            // removed from the front one at a time.
                            if (deger == "1E-05")
                            {
                                chart_Akim.Series["Akim_L1"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_Akim.Series["Akim_L1"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_Akim.Series["Akim_L1"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_Akim.Series["Akim_L1"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_Akim.Series["Akim_L1"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_Akim.Series["Akim_L1"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_Akim.Series["Akim_L1"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_Akim.Series["Akim_L1"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_Akim.Series["Akim_L1"].Points[k].MarkerSize = 14;
                                            chart_Akim.Series["Akim_L1"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_Akim.Series["Akim_L1"].Points[k].ToolTip = "ILN 1" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Akim_L2 cleanup. Example: 12, 1E-05, 1E-05 ends as 12 alone, because
                        // both trailing matches are trimmed, one at k = 0 and one at k = 1, before
                        // any pass tests index 1 for filling.
                        for (int k = 0; k < chart_Akim.Series["Akim_L2"].Points.Count; k++)
                        {
                            string deger = chart_Akim.Series["Akim_L2"].Points[0].YValues[0].ToString();
                            int count = chart_Akim.Series["Akim_L2"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_Akim.Series["Akim_L2"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_Akim.Series["Akim_L2"].Points.RemoveAt(last_index_no);
                                if (k >= chart_Akim.Series["Akim_L2"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_Akim.Series["Akim_L2"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_Akim.Series["Akim_L2"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    // k - 1 here is never negative: k = 0 only reaches this branch
                                    // when point 0 does not match, and then value at index 0
                                    // cannot equal 1E-05.
                                    string old_value = chart_Akim.Series["Akim_L2"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_Akim.Series["Akim_L2"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_Akim.Series["Akim_L2"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_Akim.Series["Akim_L2"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_Akim.Series["Akim_L2"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_Akim.Series["Akim_L2"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_Akim.Series["Akim_L2"].Points[k].MarkerSize = 14;
                                            chart_Akim.Series["Akim_L2"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_Akim.Series["Akim_L2"].Points[k].ToolTip = "ILN 2" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Akim_L3 cleanup. Example of a series where every point matches: 1E-05,
                        // 1E-05 at k = 0 loses its last point, still has Count 1 above k, then
                        // loses its first; k becomes -1, returns to 0, and the loop exits because
                        // Count is 0, leaving the series empty.
                        for (int k = 0; k < chart_Akim.Series["Akim_L3"].Points.Count; k++)
                        {
                            string deger = chart_Akim.Series["Akim_L3"].Points[0].YValues[0].ToString();
                            int count = chart_Akim.Series["Akim_L3"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_Akim.Series["Akim_L3"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_Akim.Series["Akim_L3"].Points.RemoveAt(last_index_no);
                                if (k >= chart_Akim.Series["Akim_L3"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_Akim.Series["Akim_L3"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_Akim.Series["Akim_L3"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_Akim.Series["Akim_L3"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_Akim.Series["Akim_L3"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_Akim.Series["Akim_L3"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_Akim.Series["Akim_L3"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_Akim.Series["Akim_L3"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_Akim.Series["Akim_L3"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_Akim.Series["Akim_L3"].Points[k].MarkerSize = 14;
                                            chart_Akim.Series["Akim_L3"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_Akim.Series["Akim_L3"].Points[k].ToolTip = "ILN 3" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }


                        // Total series. Example: 36, 1E-05, 38 becomes 36, 37, 38, with the middle
                        // point marked and given the Total ILN tooltip.
                        for (int k = 0; k < chart_Akim.Series["Akim_Toplam"].Points.Count; k++)
                        {
                            string deger = chart_Akim.Series["Akim_Toplam"].Points[0].YValues[0].ToString();
                            int count = chart_Akim.Series["Akim_Toplam"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_Akim.Series["Akim_Toplam"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_Akim.Series["Akim_Toplam"].Points.RemoveAt(last_index_no);
                                if (k >= chart_Akim.Series["Akim_Toplam"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_Akim.Series["Akim_Toplam"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_Akim.Series["Akim_Toplam"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_Akim.Series["Akim_Toplam"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_Akim.Series["Akim_Toplam"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_Akim.Series["Akim_Toplam"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_Akim.Series["Akim_Toplam"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_Akim.Series["Akim_Toplam"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_Akim.Series["Akim_Toplam"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_Akim.Series["Akim_Toplam"].Points[k].MarkerSize = 14;
                                            chart_Akim.Series["Akim_Toplam"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_Akim.Series["Akim_Toplam"].Points[k].ToolTip = "Total ILN" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }
                        // Reached only if all four Akim loops completed; any throw above skips the
                        // clear and jumps to the empty catch.
                        vs.Tables[0].Clear();

                    }

                    catch
                    {

                    }

                    //Frekans

                    try
                    {
                        // Frequency section, with its own try: it still runs when the current
                        // section failed, and it replaces vs with a fresh result for the same
                        // CihazID, ModbusID and date filter.
                        vs = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih,Frekans_L1, Frekans_L2, Frekans_L3  from GucLog where CihazID IN(5) and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");

                        chart_frekans.DataSource = vs.Tables[0].DefaultView;
                        chart_frekans.DataBind();

                        chart_frekans.Legends["Legend1"].Enabled = true;


                        // Frekans_L1 cleanup. Example: 50, 1E-05, 51 gives 50.5 at index 1.
                        for (int k = 0; k < chart_frekans.Series["Frekans_L1"].Points.Count; k++)
                        {
                            string deger = chart_frekans.Series["Frekans_L1"].Points[0].YValues[0].ToString();
                            int count = chart_frekans.Series["Frekans_L1"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_frekans.Series["Frekans_L1"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_frekans.Series["Frekans_L1"].Points.RemoveAt(last_index_no);
                                if (k >= chart_frekans.Series["Frekans_L1"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_frekans.Series["Frekans_L1"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_frekans.Series["Frekans_L1"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_frekans.Series["Frekans_L1"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_frekans.Series["Frekans_L1"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_frekans.Series["Frekans_L1"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_frekans.Series["Frekans_L1"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_frekans.Series["Frekans_L1"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_frekans.Series["Frekans_L1"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_frekans.Series["Frekans_L1"].Points[k].MarkerSize = 14;
                                            chart_frekans.Series["Frekans_L1"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_frekans.Series["Frekans_L1"].Points[k].ToolTip = "Hz 1" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Frekans_L2 cleanup. The fill changes only the Y value; the point keeps
                        // its X value, so a filled point stays at its own time position between
                        // its neighbours.
                        for (int k = 0; k < chart_frekans.Series["Frekans_L2"].Points.Count; k++)
                        {
                            string deger = chart_frekans.Series["Frekans_L2"].Points[0].YValues[0].ToString();
                            int count = chart_frekans.Series["Frekans_L2"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_frekans.Series["Frekans_L2"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_frekans.Series["Frekans_L2"].Points.RemoveAt(last_index_no);
                                if (k >= chart_frekans.Series["Frekans_L2"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_frekans.Series["Frekans_L2"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_frekans.Series["Frekans_L2"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_frekans.Series["Frekans_L2"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_frekans.Series["Frekans_L2"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_frekans.Series["Frekans_L2"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_frekans.Series["Frekans_L2"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_frekans.Series["Frekans_L2"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_frekans.Series["Frekans_L2"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_frekans.Series["Frekans_L2"].Points[k].MarkerSize = 14;
                                            chart_frekans.Series["Frekans_L2"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_frekans.Series["Frekans_L2"].Points[k].ToolTip = "Hz 2" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Frekans_L3 cleanup. The mean does not take X spacing into account: if
                        // the left neighbour is one minute before and the right one thirty minutes
                        // after, the filled point still gets the plain midpoint of their values.
                        for (int k = 0; k < chart_frekans.Series["Frekans_L3"].Points.Count; k++)
                        {
                            string deger = chart_frekans.Series["Frekans_L3"].Points[0].YValues[0].ToString();
                            int count = chart_frekans.Series["Frekans_L3"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_frekans.Series["Frekans_L3"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_frekans.Series["Frekans_L3"].Points.RemoveAt(last_index_no);
                                if (k >= chart_frekans.Series["Frekans_L3"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_frekans.Series["Frekans_L3"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_frekans.Series["Frekans_L3"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_frekans.Series["Frekans_L3"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_frekans.Series["Frekans_L3"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_frekans.Series["Frekans_L3"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_frekans.Series["Frekans_L3"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_frekans.Series["Frekans_L3"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_frekans.Series["Frekans_L3"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_frekans.Series["Frekans_L3"].Points[k].MarkerSize = 14;
                                            chart_frekans.Series["Frekans_L3"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_frekans.Series["Frekans_L3"].Points[k].ToolTip = "Hz 3" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Clears the frequency table only after all three frequency series
                        // finished.
                        vs.Tables[0].Clear();
                    }

                    catch
                    {

                    }
                    //Power Faktor

                    try
                    {
                        // Power factor section; a failure here, such as an unknown series name on
                        // chart_power, stops only the remaining power factor loops.
                        vs = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih,Power_Faktor_L1, Power_Faktor_L2, Power_Faktor_L3  from GucLog where CihazID IN(5) and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");

                        chart_power.DataSource = vs.Tables[0].DefaultView;
                        chart_power.DataBind();

                        chart_power.Legends["Legend1"].Enabled = true;


                        // Power_Faktor_L1 cleanup. Example with fractions: 0.5, 1E-05, 1 gives
                        // 0.75 at index 1.
                        for (int k = 0; k < chart_power.Series["Power_Faktor_L1"].Points.Count; k++)
                        {
                            string deger = chart_power.Series["Power_Faktor_L1"].Points[0].YValues[0].ToString();
                            int count = chart_power.Series["Power_Faktor_L1"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_power.Series["Power_Faktor_L1"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_power.Series["Power_Faktor_L1"].Points.RemoveAt(last_index_no);
                                if (k >= chart_power.Series["Power_Faktor_L1"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_power.Series["Power_Faktor_L1"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_power.Series["Power_Faktor_L1"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_power.Series["Power_Faktor_L1"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_power.Series["Power_Faktor_L1"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_power.Series["Power_Faktor_L1"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_power.Series["Power_Faktor_L1"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_power.Series["Power_Faktor_L1"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_power.Series["Power_Faktor_L1"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_power.Series["Power_Faktor_L1"].Points[k].MarkerSize = 14;
                                            chart_power.Series["Power_Faktor_L1"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_power.Series["Power_Faktor_L1"].Points[k].ToolTip = "PF 1" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Power_Faktor_L2 cleanup. Only YValues[0] is compared and overwritten;
                        // any other Y values a point might carry are left as they are.
                        for (int k = 0; k < chart_power.Series["Power_Faktor_L2"].Points.Count; k++)
                        {
                            string deger = chart_power.Series["Power_Faktor_L2"].Points[0].YValues[0].ToString();
                            int count = chart_power.Series["Power_Faktor_L2"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_power.Series["Power_Faktor_L2"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_power.Series["Power_Faktor_L2"].Points.RemoveAt(last_index_no);
                                if (k >= chart_power.Series["Power_Faktor_L2"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_power.Series["Power_Faktor_L2"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_power.Series["Power_Faktor_L2"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_power.Series["Power_Faktor_L2"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_power.Series["Power_Faktor_L2"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_power.Series["Power_Faktor_L2"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_power.Series["Power_Faktor_L2"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_power.Series["Power_Faktor_L2"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_power.Series["Power_Faktor_L2"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_power.Series["Power_Faktor_L2"].Points[k].MarkerSize = 14;
                                            chart_power.Series["Power_Faktor_L2"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_power.Series["Power_Faktor_L2"].Points[k].ToolTip = "PF 2" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Power_Faktor_L3 cleanup. A series with no matching points passes through
                        // unchanged, one pass per point, with no marker or tooltip changes.
                        for (int k = 0; k < chart_power.Series["Power_Faktor_L3"].Points.Count; k++)
                        {
                            string deger = chart_power.Series["Power_Faktor_L3"].Points[0].YValues[0].ToString();
                            int count = chart_power.Series["Power_Faktor_L3"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_power.Series["Power_Faktor_L3"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_power.Series["Power_Faktor_L3"].Points.RemoveAt(last_index_no);
                                if (k >= chart_power.Series["Power_Faktor_L3"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_power.Series["Power_Faktor_L3"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_power.Series["Power_Faktor_L3"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_power.Series["Power_Faktor_L3"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_power.Series["Power_Faktor_L3"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_power.Series["Power_Faktor_L3"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_power.Series["Power_Faktor_L3"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_power.Series["Power_Faktor_L3"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_power.Series["Power_Faktor_L3"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_power.Series["Power_Faktor_L3"].Points[k].MarkerSize = 14;
                                            chart_power.Series["Power_Faktor_L3"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_power.Series["Power_Faktor_L3"].Points[k].ToolTip = "PF 3" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Clears the power factor table once its three series are done.
                        vs.Tables[0].Clear();
                    }

                    catch
                    {

                    }

                    //Reaktif Guc

                    try
                    {
                        // Reactive power section with four columns, including Reaktif_Guc_Toplam,
                        // each bound to a series of the same name on chart_reaktif.
                        vs = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih,Reaktif_Guc_L1, Reaktif_Guc_L2, Reaktif_Guc_L3,Reaktif_Guc_Toplam from GucLog where CihazID IN(5) and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");

                        chart_reaktif.DataSource = vs.Tables[0].DefaultView;
                        chart_reaktif.DataBind();

                        chart_reaktif.Legends["Legend1"].Enabled = true;


                        // Reaktif_Guc_L1 cleanup. Negative values are averaged like any other:
                        // -120, 1E-05, 80 gives (-120 + 80) / 2 = -20 at index 1.
                        for (int k = 0; k < chart_reaktif.Series["Reaktif_Guc_L1"].Points.Count; k++)
                        {
                            string deger = chart_reaktif.Series["Reaktif_Guc_L1"].Points[0].YValues[0].ToString();
                            int count = chart_reaktif.Series["Reaktif_Guc_L1"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_reaktif.Series["Reaktif_Guc_L1"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_reaktif.Series["Reaktif_Guc_L1"].Points.RemoveAt(last_index_no);
                                if (k >= chart_reaktif.Series["Reaktif_Guc_L1"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_reaktif.Series["Reaktif_Guc_L1"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_reaktif.Series["Reaktif_Guc_L1"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_reaktif.Series["Reaktif_Guc_L1"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_reaktif.Series["Reaktif_Guc_L1"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_reaktif.Series["Reaktif_Guc_L1"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_reaktif.Series["Reaktif_Guc_L1"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_reaktif.Series["Reaktif_Guc_L1"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_reaktif.Series["Reaktif_Guc_L1"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_reaktif.Series["Reaktif_Guc_L1"].Points[k].MarkerSize = 14;
                                            chart_reaktif.Series["Reaktif_Guc_L1"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_reaktif.Series["Reaktif_Guc_L1"].Points[k].ToolTip = "VAr 1" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Reaktif_Guc_L2 cleanup. A negative value that prints as -1E-05 does not
                        // equal the text 1E-05, so it is kept as an ordinary point.
                        for (int k = 0; k < chart_reaktif.Series["Reaktif_Guc_L2"].Points.Count; k++)
                        {
                            string deger = chart_reaktif.Series["Reaktif_Guc_L2"].Points[0].YValues[0].ToString();
                            int count = chart_reaktif.Series["Reaktif_Guc_L2"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_reaktif.Series["Reaktif_Guc_L2"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_reaktif.Series["Reaktif_Guc_L2"].Points.RemoveAt(last_index_no);
                                if (k >= chart_reaktif.Series["Reaktif_Guc_L2"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_reaktif.Series["Reaktif_Guc_L2"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_reaktif.Series["Reaktif_Guc_L2"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_reaktif.Series["Reaktif_Guc_L2"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_reaktif.Series["Reaktif_Guc_L2"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_reaktif.Series["Reaktif_Guc_L2"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_reaktif.Series["Reaktif_Guc_L2"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_reaktif.Series["Reaktif_Guc_L2"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_reaktif.Series["Reaktif_Guc_L2"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_reaktif.Series["Reaktif_Guc_L2"].Points[k].MarkerSize = 14;
                                            chart_reaktif.Series["Reaktif_Guc_L2"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_reaktif.Series["Reaktif_Guc_L2"].Points[k].ToolTip = "VAr 2" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Reaktif_Guc_L3 cleanup. Example of a fill next to a trimmed end: -10,
                        // 1E-05, -30, 1E-05 first loses its trailing point at k = 0, then index 1
                        // becomes -20 at k = 1.
                        for (int k = 0; k < chart_reaktif.Series["Reaktif_Guc_L3"].Points.Count; k++)
                        {
                            string deger = chart_reaktif.Series["Reaktif_Guc_L3"].Points[0].YValues[0].ToString();
                            int count = chart_reaktif.Series["Reaktif_Guc_L3"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_reaktif.Series["Reaktif_Guc_L3"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_reaktif.Series["Reaktif_Guc_L3"].Points.RemoveAt(last_index_no);
                                if (k >= chart_reaktif.Series["Reaktif_Guc_L3"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_reaktif.Series["Reaktif_Guc_L3"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_reaktif.Series["Reaktif_Guc_L3"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_reaktif.Series["Reaktif_Guc_L3"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_reaktif.Series["Reaktif_Guc_L3"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_reaktif.Series["Reaktif_Guc_L3"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_reaktif.Series["Reaktif_Guc_L3"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_reaktif.Series["Reaktif_Guc_L3"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_reaktif.Series["Reaktif_Guc_L3"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_reaktif.Series["Reaktif_Guc_L3"].Points[k].MarkerSize = 14;
                                            chart_reaktif.Series["Reaktif_Guc_L3"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_reaktif.Series["Reaktif_Guc_L3"].Points[k].ToolTip = "VAr 3" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Total reactive series, cleaned on its own like the three phases; its
                        // filled points are not derived from the phase values.
                        for (int k = 0; k < chart_reaktif.Series["Reaktif_Guc_Toplam"].Points.Count; k++)
                        {
                            string deger = chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[0].YValues[0].ToString();
                            int count = chart_reaktif.Series["Reaktif_Guc_Toplam"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_reaktif.Series["Reaktif_Guc_Toplam"].Points.RemoveAt(last_index_no);
                                if (k >= chart_reaktif.Series["Reaktif_Guc_Toplam"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_reaktif.Series["Reaktif_Guc_Toplam"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_reaktif.Series["Reaktif_Guc_Toplam"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[k].MarkerSize = 14;
                                            chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[k].ToolTip = "Total VAr" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }
                        // Reached only when all four reactive loops finished.
                        vs.Tables[0].Clear();
                    }

                    catch
                    {

                    }

                    //Aktif Guc

                    try
                    {
                        // Active power section; same filter, four columns, each cleaned as its own
                        // series on chart_aktif.
                        vs = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih,Aktif_Guc_L1 , Aktif_Guc_L2 , Aktif_Guc_L3 , Aktif_Guc_Toplam from GucLog where CihazID IN(5) and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");

                        chart_aktif.DataSource = vs.Tables[0].DefaultView;
                        chart_aktif.DataBind();

                        chart_aktif.Legends["Legend1"].Enabled = true;


                        // Aktif_Guc_L1 cleanup. Example with larger numbers: 1500, 1E-05, 2500
                        // gives 2000 at index 1.
                        for (int k = 0; k < chart_aktif.Series["Aktif_Guc_L1"].Points.Count; k++)
                        {
                            string deger = chart_aktif.Series["Aktif_Guc_L1"].Points[0].YValues[0].ToString();
                            int count = chart_aktif.Series["Aktif_Guc_L1"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_aktif.Series["Aktif_Guc_L1"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_aktif.Series["Aktif_Guc_L1"].Points.RemoveAt(last_index_no);
                                if (k >= chart_aktif.Series["Aktif_Guc_L1"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_aktif.Series["Aktif_Guc_L1"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_aktif.Series["Aktif_Guc_L1"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_aktif.Series["Aktif_Guc_L1"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_aktif.Series["Aktif_Guc_L1"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_aktif.Series["Aktif_Guc_L1"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_aktif.Series["Aktif_Guc_L1"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_aktif.Series["Aktif_Guc_L1"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_aktif.Series["Aktif_Guc_L1"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_aktif.Series["Aktif_Guc_L1"].Points[k].MarkerSize = 14;
                                            chart_aktif.Series["Aktif_Guc_L1"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_aktif.Series["Aktif_Guc_L1"].Points[k].ToolTip = "W 1" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Aktif_Guc_L2 cleanup. When several matches sit between two readings, the
                        // filled values move toward the right neighbour: 1000, 1E-05, 1E-05, 2000
                        // becomes 1000, 1500, 1750, 2000.
                        for (int k = 0; k < chart_aktif.Series["Aktif_Guc_L2"].Points.Count; k++)
                        {
                            string deger = chart_aktif.Series["Aktif_Guc_L2"].Points[0].YValues[0].ToString();
                            int count = chart_aktif.Series["Aktif_Guc_L2"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_aktif.Series["Aktif_Guc_L2"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_aktif.Series["Aktif_Guc_L2"].Points.RemoveAt(last_index_no);
                                if (k >= chart_aktif.Series["Aktif_Guc_L2"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_aktif.Series["Aktif_Guc_L2"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_aktif.Series["Aktif_Guc_L2"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_aktif.Series["Aktif_Guc_L2"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_aktif.Series["Aktif_Guc_L2"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_aktif.Series["Aktif_Guc_L2"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_aktif.Series["Aktif_Guc_L2"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_aktif.Series["Aktif_Guc_L2"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_aktif.Series["Aktif_Guc_L2"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_aktif.Series["Aktif_Guc_L2"].Points[k].MarkerSize = 14;
                                            chart_aktif.Series["Aktif_Guc_L2"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_aktif.Series["Aktif_Guc_L2"].Points[k].ToolTip = "W 2" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Aktif_Guc_L3 cleanup. A series of one non-matching point takes one pass
                        // and is left unchanged.
                        for (int k = 0; k < chart_aktif.Series["Aktif_Guc_L3"].Points.Count; k++)
                        {
                            string deger = chart_aktif.Series["Aktif_Guc_L3"].Points[0].YValues[0].ToString();
                            int count = chart_aktif.Series["Aktif_Guc_L3"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_aktif.Series["Aktif_Guc_L3"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_aktif.Series["Aktif_Guc_L3"].Points.RemoveAt(last_index_no);
                                if (k >= chart_aktif.Series["Aktif_Guc_L3"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_aktif.Series["Aktif_Guc_L3"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_aktif.Series["Aktif_Guc_L3"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_aktif.Series["Aktif_Guc_L3"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_aktif.Series["Aktif_Guc_L3"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_aktif.Series["Aktif_Guc_L3"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_aktif.Series["Aktif_Guc_L3"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_aktif.Series["Aktif_Guc_L3"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_aktif.Series["Aktif_Guc_L3"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_aktif.Series["Aktif_Guc_L3"].Points[k].MarkerSize = 14;
                                            chart_aktif.Series["Aktif_Guc_L3"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_aktif.Series["Aktif_Guc_L3"].Points[k].ToolTip = "W 3" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Total active power series. Example: 4000, 1E-05, 4200 becomes 4000,
                        // 4100, 4200, with the middle point marked and given the Total Watt
                        // tooltip.
                        for (int k = 0; k < chart_aktif.Series["Aktif_Guc_Toplam"].Points.Count; k++)
                        {
                            string deger = chart_aktif.Series["Aktif_Guc_Toplam"].Points[0].YValues[0].ToString();
                            int count = chart_aktif.Series["Aktif_Guc_Toplam"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_aktif.Series["Aktif_Guc_Toplam"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_aktif.Series["Aktif_Guc_Toplam"].Points.RemoveAt(last_index_no);
                                if (k >= chart_aktif.Series["Aktif_Guc_Toplam"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_aktif.Series["Aktif_Guc_Toplam"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_aktif.Series["Aktif_Guc_Toplam"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_aktif.Series["Aktif_Guc_Toplam"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_aktif.Series["Aktif_Guc_Toplam"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_aktif.Series["Aktif_Guc_Toplam"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_aktif.Series["Aktif_Guc_Toplam"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_aktif.Series["Aktif_Guc_Toplam"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_aktif.Series["Aktif_Guc_Toplam"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_aktif.Series["Aktif_Guc_Toplam"].Points[k].MarkerSize = 14;
                                            chart_aktif.Series["Aktif_Guc_Toplam"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_aktif.Series["Aktif_Guc_Toplam"].Points[k].ToolTip = "Total Watt" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }
                        // Clears the active power table after its four series.
                        vs.Tables[0].Clear();
                    }

                    catch
                    {

                    }

                    //Gorunur Guc


                    try
                    {
                        // Apparent power section. The query also returns Aktif_Guc_Toplam, but the
                        // loops below clean only the four Gorunur_Guc series.
                        vs = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih, Gorunur_Guc_L1, Gorunur_Guc_L2, Gorunur_Guc_L3, Gorunur_Guc_Toplam, Aktif_Guc_Toplam from GucLog where CihazID IN(5) and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");

                        chart_gorunur.DataSource = vs.Tables[0].DefaultView;
                        chart_gorunur.DataBind();

                        chart_gorunur.Legends["Legend1"].Enabled = true;


                        // Gorunur_Guc_L1 cleanup. Example: 800, 1E-05, 1000 gives 900 at index 1.
                        for (int k = 0; k < chart_gorunur.Series["Gorunur_Guc_L1"].Points.Count; k++)
                        {
                            string deger = chart_gorunur.Series["Gorunur_Guc_L1"].Points[0].YValues[0].ToString();
                            int count = chart_gorunur.Series["Gorunur_Guc_L1"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_gorunur.Series["Gorunur_Guc_L1"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_gorunur.Series["Gorunur_Guc_L1"].Points.RemoveAt(last_index_no);
                                if (k >= chart_gorunur.Series["Gorunur_Guc_L1"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_gorunur.Series["Gorunur_Guc_L1"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_gorunur.Series["Gorunur_Guc_L1"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_gorunur.Series["Gorunur_Guc_L1"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_gorunur.Series["Gorunur_Guc_L1"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_gorunur.Series["Gorunur_Guc_L1"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_gorunur.Series["Gorunur_Guc_L1"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_gorunur.Series["Gorunur_Guc_L1"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_gorunur.Series["Gorunur_Guc_L1"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_gorunur.Series["Gorunur_Guc_L1"].Points[k].MarkerSize = 14;
                                            chart_gorunur.Series["Gorunur_Guc_L1"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_gorunur.Series["Gorunur_Guc_L1"].Points[k].ToolTip = "VA 1" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Gorunur_Guc_L2 cleanup. The marker style, size and colours set on a
                        // filled point override the series defaults for that point only.
                        for (int k = 0; k < chart_gorunur.Series["Gorunur_Guc_L2"].Points.Count; k++)
                        {
                            string deger = chart_gorunur.Series["Gorunur_Guc_L2"].Points[0].YValues[0].ToString();
                            int count = chart_gorunur.Series["Gorunur_Guc_L2"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_gorunur.Series["Gorunur_Guc_L2"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_gorunur.Series["Gorunur_Guc_L2"].Points.RemoveAt(last_index_no);
                                if (k >= chart_gorunur.Series["Gorunur_Guc_L2"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_gorunur.Series["Gorunur_Guc_L2"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_gorunur.Series["Gorunur_Guc_L2"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_gorunur.Series["Gorunur_Guc_L2"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_gorunur.Series["Gorunur_Guc_L2"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_gorunur.Series["Gorunur_Guc_L2"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_gorunur.Series["Gorunur_Guc_L2"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_gorunur.Series["Gorunur_Guc_L2"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_gorunur.Series["Gorunur_Guc_L2"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_gorunur.Series["Gorunur_Guc_L2"].Points[k].MarkerSize = 14;
                                            chart_gorunur.Series["Gorunur_Guc_L2"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_gorunur.Series["Gorunur_Guc_L2"].Points[k].ToolTip = "VA 2" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Gorunur_Guc_L3 cleanup. Example with both kinds of removal and a fill:
                        // 1E-05, 300, 1E-05, 500, 1E-05 ends as 300, 400, 500 after trimming both
                        // ends and filling the middle.
                        for (int k = 0; k < chart_gorunur.Series["Gorunur_Guc_L3"].Points.Count; k++)
                        {
                            string deger = chart_gorunur.Series["Gorunur_Guc_L3"].Points[0].YValues[0].ToString();
                            int count = chart_gorunur.Series["Gorunur_Guc_L3"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_gorunur.Series["Gorunur_Guc_L3"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_gorunur.Series["Gorunur_Guc_L3"].Points.RemoveAt(last_index_no);
                                if (k >= chart_gorunur.Series["Gorunur_Guc_L3"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_gorunur.Series["Gorunur_Guc_L3"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_gorunur.Series["Gorunur_Guc_L3"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_gorunur.Series["Gorunur_Guc_L3"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_gorunur.Series["Gorunur_Guc_L3"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_gorunur.Series["Gorunur_Guc_L3"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_gorunur.Series["Gorunur_Guc_L3"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_gorunur.Series["Gorunur_Guc_L3"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_gorunur.Series["Gorunur_Guc_L3"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_gorunur.Series["Gorunur_Guc_L3"].Points[k].MarkerSize = 14;
                                            chart_gorunur.Series["Gorunur_Guc_L3"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_gorunur.Series["Gorunur_Guc_L3"].Points[k].ToolTip = "VA 3" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Total apparent power series, cleaned like the three phases; Total VA is
                        // the tooltip label on its filled points.
                        for (int k = 0; k < chart_gorunur.Series["Gorunur_Guc_Toplam"].Points.Count; k++)
                        {
                            string deger = chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[0].YValues[0].ToString();
                            int count = chart_gorunur.Series["Gorunur_Guc_Toplam"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_gorunur.Series["Gorunur_Guc_Toplam"].Points.RemoveAt(last_index_no);
                                if (k >= chart_gorunur.Series["Gorunur_Guc_Toplam"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_gorunur.Series["Gorunur_Guc_Toplam"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_gorunur.Series["Gorunur_Guc_Toplam"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[k].MarkerSize = 14;
                                            chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[k].ToolTip = "Total VA" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Clears the apparent power table after its four series.
                        vs.Tables[0].Clear();
                    }

                    catch
                    {

                    }

                    //THDI
                    try
                    {
                        // Current harmonic section. As with the apparent power query,
                        // Aktif_Guc_Toplam is fetched here too, but only the three THDI series are
                        // cleaned.
                        vs = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih, THDI_L1 ,THDI_L2, THDI_L3, Aktif_Guc_Toplam from GucLog where CihazID IN(5) and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");

                        chart_thdi.DataSource = vs.Tables[0].DefaultView;
                        chart_thdi.DataBind();

                        chart_thdi.Legends["Legend1"].Enabled = true;

                        // Lets the user zoom the X axis of this chart only; no other chart in this
                        // method sets this.
                        chart_thdi.ChartAreas[0].AxisX.ScaleView.Zoomable = true;

                        // THDI_L1 cleanup. Example: 4, 1E-05, 6 gives 5 at index 1.
                        for (int k = 0; k < chart_thdi.Series["THDI_L1"].Points.Count; k++)
                        {
                            string deger = chart_thdi.Series["THDI_L1"].Points[0].YValues[0].ToString();
                            int count = chart_thdi.Series["THDI_L1"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_thdi.Series["THDI_L1"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_thdi.Series["THDI_L1"].Points.RemoveAt(last_index_no);
                                if (k >= chart_thdi.Series["THDI_L1"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_thdi.Series["THDI_L1"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_thdi.Series["THDI_L1"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_thdi.Series["THDI_L1"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_thdi.Series["THDI_L1"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_thdi.Series["THDI_L1"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_thdi.Series["THDI_L1"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_thdi.Series["THDI_L1"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_thdi.Series["THDI_L1"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_thdi.Series["THDI_L1"].Points[k].MarkerSize = 14;
                                            chart_thdi.Series["THDI_L1"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_thdi.Series["THDI_L1"].Points[k].ToolTip = "I-THD1" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // THDI_L2 cleanup. Removing points from either end also shortens the
                        // visible time range of this one series, while the other THDI series may
                        // keep their end points.
                        for (int k = 0; k < chart_thdi.Series["THDI_L2"].Points.Count; k++)
                        {
                            string deger = chart_thdi.Series["THDI_L2"].Points[0].YValues[0].ToString();
                            int count = chart_thdi.Series["THDI_L2"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_thdi.Series["THDI_L2"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_thdi.Series["THDI_L2"].Points.RemoveAt(last_index_no);
                                if (k >= chart_thdi.Series["THDI_L2"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_thdi.Series["THDI_L2"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_thdi.Series["THDI_L2"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_thdi.Series["THDI_L2"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_thdi.Series["THDI_L2"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_thdi.Series["THDI_L2"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_thdi.Series["THDI_L2"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_thdi.Series["THDI_L2"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_thdi.Series["THDI_L2"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_thdi.Series["THDI_L2"].Points[k].MarkerSize = 14;
                                            chart_thdi.Series["THDI_L2"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_thdi.Series["THDI_L2"].Points[k].ToolTip = "I-THD2" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // THDI_L3 cleanup. Example where the gap follows the first point directly:
                        // 3, 1E-05, 1E-05, 9 becomes 3, 6, 7.5, 9.
                        for (int k = 0; k < chart_thdi.Series["THDI_L3"].Points.Count; k++)
                        {
                            string deger = chart_thdi.Series["THDI_L3"].Points[0].YValues[0].ToString();
                            int count = chart_thdi.Series["THDI_L3"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_thdi.Series["THDI_L3"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_thdi.Series["THDI_L3"].Points.RemoveAt(last_index_no);
                                if (k >= chart_thdi.Series["THDI_L3"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_thdi.Series["THDI_L3"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_thdi.Series["THDI_L3"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_thdi.Series["THDI_L3"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_thdi.Series["THDI_L3"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_thdi.Series["THDI_L3"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_thdi.Series["THDI_L3"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_thdi.Series["THDI_L3"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_thdi.Series["THDI_L3"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_thdi.Series["THDI_L3"].Points[k].MarkerSize = 14;
                                            chart_thdi.Series["THDI_L3"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_thdi.Series["THDI_L3"].Points[k].ToolTip = "I-THD3" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Clears the current harmonic table after its three series.
                        vs.Tables[0].Clear();

                    }

                    catch
                    {

                    }

                    //THDV

                    try
                    {
                        // Voltage harmonic section, the last of the ten; it has no Legend or zoom
                        // settings beyond the legend below.
                        vs = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih, THDV_L1, THDV_L2,THDV_L3 from GucLog where CihazID IN(5) and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");

                        chart_thdv.DataSource = vs.Tables[0].DefaultView;
                        chart_thdv.DataBind();

                        chart_thdv.Legends["Legend1"].Enabled = true;

                        // THDV_L1 cleanup. Example: 2, 1E-05, 3 gives 2.5 at index 1.
                        for (int k = 0; k < chart_thdv.Series["THDV_L1"].Points.Count; k++)
                        {
                            string deger = chart_thdv.Series["THDV_L1"].Points[0].YValues[0].ToString();
                            int count = chart_thdv.Series["THDV_L1"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_thdv.Series["THDV_L1"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_thdv.Series["THDV_L1"].Points.RemoveAt(last_index_no);
                                if (k >= chart_thdv.Series["THDV_L1"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_thdv.Series["THDV_L1"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_thdv.Series["THDV_L1"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_thdv.Series["THDV_L1"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_thdv.Series["THDV_L1"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_thdv.Series["THDV_L1"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_thdv.Series["THDV_L1"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_thdv.Series["THDV_L1"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_thdv.Series["THDV_L1"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_thdv.Series["THDV_L1"].Points[k].MarkerSize = 14;
                                            chart_thdv.Series["THDV_L1"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_thdv.Series["THDV_L1"].Points[k].ToolTip = "V-THD1" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // THDV_L2 cleanup. The inner search stops at the first non-matching point,
                        // so only one right-hand value ever enters a fill.
                        for (int k = 0; k < chart_thdv.Series["THDV_L2"].Points.Count; k++)
                        {
                            string deger = chart_thdv.Series["THDV_L2"].Points[0].YValues[0].ToString();
                            int count = chart_thdv.Series["THDV_L2"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_thdv.Series["THDV_L2"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_thdv.Series["THDV_L2"].Points.RemoveAt(last_index_no);
                                if (k >= chart_thdv.Series["THDV_L2"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_thdv.Series["THDV_L2"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_thdv.Series["THDV_L2"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_thdv.Series["THDV_L2"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_thdv.Series["THDV_L2"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_thdv.Series["THDV_L2"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_thdv.Series["THDV_L2"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_thdv.Series["THDV_L2"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_thdv.Series["THDV_L2"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_thdv.Series["THDV_L2"].Points[k].MarkerSize = 14;
                                            chart_thdv.Series["THDV_L2"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_thdv.Series["THDV_L2"].Points[k].ToolTip = "V-THD2" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // THDV_L3 cleanup. Example of leading and middle matches together: 1E-05,
                        // 1, 1E-05, 3 loses the first point, then fills the new index 1 with 2,
                        // ending as 1, 2, 3.
                        for (int k = 0; k < chart_thdv.Series["THDV_L3"].Points.Count; k++)
                        {
                            string deger = chart_thdv.Series["THDV_L3"].Points[0].YValues[0].ToString();
                            int count = chart_thdv.Series["THDV_L3"].Points.Count;
                            int last_index_no = count - 1;
                            string last_value = chart_thdv.Series["THDV_L3"].Points[last_index_no].YValues[0].ToString();
                            if (last_value == "1E-05")
                            {
                                chart_thdv.Series["THDV_L3"].Points.RemoveAt(last_index_no);
                                if (k >= chart_thdv.Series["THDV_L3"].Points.Count) break;
                            }

                            if (deger == "1E-05")
                            {
                                chart_thdv.Series["THDV_L3"].Points.RemoveAt(0);
                                k = k - 1;
                            }

                            else
                            {
                                string value = chart_thdv.Series["THDV_L3"].Points[k].YValues[0].ToString();
                                if (value == "1E-05")
                                {
                                    string old_value = chart_thdv.Series["THDV_L3"].Points[k - 1].YValues[0].ToString();
                                    for (int h = 0; h < chart_thdv.Series["THDV_L3"].Points.Count - k - 1; h++)
                                    {
                                        string value2 = chart_thdv.Series["THDV_L3"].Points[k + h + 1].YValues[0].ToString();
                                        if (value2 != "1E-05")
                                        {
                                            chart_thdv.Series["THDV_L3"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                            chart_thdv.Series["THDV_L3"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                            chart_thdv.Series["THDV_L3"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                            chart_thdv.Series["THDV_L3"].Points[k].MarkerSize = 14;
                                            chart_thdv.Series["THDV_L3"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                            chart_thdv.Series["THDV_L3"].Points[k].ToolTip = "V-THD3" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;

                                        }
                                    }

                                }

                            }
                        }

                        // Clears the voltage harmonic table after its three series.
                        vs.Tables[0].Clear();
                    }

                    catch
                    {

                    }
                }

                catch
                {

                }


            }

            else if (ch_chartEnerji.Checked)
            {
                // Energy branch, reached only when the first check box is not checked. A single
                // try wraps everything, so any exception here skips all remaining energy series.
                try
                {
                    DataSet vs = new DataSet();
                    // Queries EnerjiLog with the same CihazID, ModbusID and date filter; the
                    // GorunurEnerji column is fetched, but the loops below clean only Import,
                    // Export, KVArLh and KVArCh.
                    vs = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih,Import, Export, KVArLh , KVArCh, GorunurEnerji  from EnerjiLog where CihazID IN(5) and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");

                    chart_enerji.DataSource = vs.Tables[0].DefaultView;
                    chart_enerji.DataBind();

                    // This chart uses a legend named Legend2, unlike the Legend1 used by every
                    // chart in the other branch.
                    chart_enerji.Legends["Legend2"].Enabled = true;

                    // Import cleanup, same trimming and filling as above. Example: 100, 1E-05, 120
                    // gives 110 at index 1 with a KWh Import tooltip.
                    for (int k = 0; k < chart_enerji.Series["Import"].Points.Count; k++)
                    {
                        string deger = chart_enerji.Series["Import"].Points[0].YValues[0].ToString();
                        int count = chart_enerji.Series["Import"].Points.Count;
                        int last_index_no = count - 1;
                        string last_value = chart_enerji.Series["Import"].Points[last_index_no].YValues[0].ToString();
                        if (last_value == "1E-05")
                        {
                            chart_enerji.Series["Import"].Points.RemoveAt(last_index_no);
                            if (k >= chart_enerji.Series["Import"].Points.Count) break;
                        }

                        if (deger == "1E-05")
                        {
                            chart_enerji.Series["Import"].Points.RemoveAt(0);
                            k = k - 1;
                        }

                        else
                        {
                            string value = chart_enerji.Series["Import"].Points[k].YValues[0].ToString();
                            if (value == "1E-05")
                            {
                                string old_value = chart_enerji.Series["Import"].Points[k - 1].YValues[0].ToString();
                                for (int h = 0; h < chart_enerji.Series["Import"].Points.Count - k - 1; h++)
                                {
                                    string value2 = chart_enerji.Series["Import"].Points[k + h + 1].YValues[0].ToString();
                                    if (value2 != "1E-05")
                                    {
                                        chart_enerji.Series["Import"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                        chart_enerji.Series["Import"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                        chart_enerji.Series["Import"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                        chart_enerji.Series["Import"].Points[k].MarkerSize = 14;
                                        chart_enerji.Series["Import"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                        chart_enerji.Series["Import"].Points[k].ToolTip = "KWh Import" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                        break;

                                    }
                                }

                            }
                        }
                    }

                    // Export cleanup. A leading match here is removed without a fill, because
                    // filling needs a left neighbour; 1E-05, 40, 50 simply becomes 40, 50.
                    for (int k = 0; k < chart_enerji.Series["Export"].Points.Count; k++)
                    {
                        string deger = chart_enerji.Series["Export"].Points[0].YValues[0].ToString();
                        int count = chart_enerji.Series["Export"].Points.Count;
                        int last_index_no = count - 1;
                        string last_value = chart_enerji.Series["Export"].Points[last_index_no].YValues[0].ToString();
                        if (last_value == "1E-05")
                        {
                            chart_enerji.Series["Export"].Points.RemoveAt(last_index_no);
                            if (k >= chart_enerji.Series["Export"].Points.Count) break;
                        }

                        if (deger == "1E-05")
                        {
                            chart_enerji.Series["Export"].Points.RemoveAt(0);
                            k = k - 1;
                        }

                        else
                        {
                            string value = chart_enerji.Series["Export"].Points[k].YValues[0].ToString();
                            if (value == "1E-05")
                            {
                                string old_value = chart_enerji.Series["Export"].Points[k - 1].YValues[0].ToString();
                                for (int h = 0; h < chart_enerji.Series["Export"].Points.Count - k - 1; h++)
                                {
                                    string value2 = chart_enerji.Series["Export"].Points[k + h + 1].YValues[0].ToString();
                                    if (value2 != "1E-05")
                                    {
                                        chart_enerji.Series["Export"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                        chart_enerji.Series["Export"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                        chart_enerji.Series["Export"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                        chart_enerji.Series["Export"].Points[k].MarkerSize = 14;
                                        chart_enerji.Series["Export"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                        chart_enerji.Series["Export"].Points[k].ToolTip = "KWh Export" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // KVArLh cleanup. A trailing match is removed without a fill, because filling
                    // needs a right-hand value; 60, 70, 1E-05 becomes 60, 70.
                    for (int k = 0; k < chart_enerji.Series["KVArLh"].Points.Count; k++)
                    {
                        string deger = chart_enerji.Series["KVArLh"].Points[0].YValues[0].ToString();
                        int count = chart_enerji.Series["KVArLh"].Points.Count;
                        int last_index_no = count - 1;
                        string last_value = chart_enerji.Series["KVArLh"].Points[last_index_no].YValues[0].ToString();
                        if (last_value == "1E-05")
                        {
                            chart_enerji.Series["KVArLh"].Points.RemoveAt(last_index_no);
                            if (k >= chart_enerji.Series["KVArLh"].Points.Count) break;
                        }

                        if (deger == "1E-05")
                        {
                            chart_enerji.Series["KVArLh"].Points.RemoveAt(0);
                            k = k - 1;
                        }

                        else
                        {
                            string value = chart_enerji.Series["KVArLh"].Points[k].YValues[0].ToString();
                            if (value == "1E-05")
                            {
                                string old_value = chart_enerji.Series["KVArLh"].Points[k - 1].YValues[0].ToString();
                                for (int h = 0; h < chart_enerji.Series["KVArLh"].Points.Count - k - 1; h++)
                                {
                                    string value2 = chart_enerji.Series["KVArLh"].Points[k + h + 1].YValues[0].ToString();
                                    if (value2 != "1E-05")
                                    {
                                        chart_enerji.Series["KVArLh"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                        chart_enerji.Series["KVArLh"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                        chart_enerji.Series["KVArLh"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                        chart_enerji.Series["KVArLh"].Points[k].MarkerSize = 14;
                                        chart_enerji.Series["KVArLh"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                        chart_enerji.Series["KVArLh"].Points[k].ToolTip = "KVArLh" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // KVArCh cleanup, the last series processed; after it the energy table is
                    // cleared.
                    for (int k = 0; k < chart_enerji.Series["KVArCh"].Points.Count; k++)
                    {
                        string deger = chart_enerji.Series["KVArCh"].Points[0].YValues[0].ToString();
                        int count = chart_enerji.Series["KVArCh"].Points.Count;
                        int last_index_no = count - 1;
                        string last_value = chart_enerji.Series["KVArCh"].Points[last_index_no].YValues[0].ToString();
                        if (last_value == "1E-05")
                        {
                            chart_enerji.Series["KVArCh"].Points.RemoveAt(last_index_no);
                            if (k >= chart_enerji.Series["KVArCh"].Points.Count) break;
                        }

                        if (deger == "1E-05")
                        {
                            chart_enerji.Series["KVArCh"].Points.RemoveAt(0);
                            k = k - 1;
                        }

                        else
                        {
                            string value = chart_enerji.Series["KVArCh"].Points[k].YValues[0].ToString();
                            if (value == "1E-05")
                            {
                                string old_value = chart_enerji.Series["KVArCh"].Points[k - 1].YValues[0].ToString();
                                for (int h = 0; h < chart_enerji.Series["KVArCh"].Points.Count - k - 1; h++)
                                {
                                    string value2 = chart_enerji.Series["KVArCh"].Points[k + h + 1].YValues[0].ToString();
                                    if (value2 != "1E-05")
                                    {
                                        chart_enerji.Series["KVArCh"].Points[k].YValues[0] = (Convert.ToDouble(old_value) + Convert.ToDouble(value2)) / 2;
                                        chart_enerji.Series["KVArCh"].Points[k].MarkerColor = System.Drawing.Color.Maroon;
                                        chart_enerji.Series["KVArCh"].Points[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                                        chart_enerji.Series["KVArCh"].Points[k].MarkerSize = 14;
                                        chart_enerji.Series["KVArCh"].Points[k].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                                        chart_enerji.Series["KVArCh"].Points[k].ToolTip = "KVArCh" + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                        break;

                                    }
                                }

                            }

                        }
                    }

                    // Reached only if all four energy loops completed without an exception.
                    vs.Tables[0].Clear();

                }

                catch
                {

                }

            }

            else
            {
                // Neither check box is checked. The message language depends on the dil setting:
                // the English text is shown only when it equals "İngilizce", otherwise the other
                // message is shown.
                if (Properties.Settings.Default.dil == "İngilizce")
                {
                    MessageBox.Show("Select recording type.");
                }
                else
                {
                    MessageBox.Show("Kayıt türü seçiniz.");
                }
            }

          

        }

    }
}
