/*
 * Click handler for button2. It fills the form's charts with logged readings for the range dt1–dt2
 * and for the ModbusID held in settings. When ch_chartOlay is ticked, ten queries against GucLog
 * each feed one chart. When only ch_chartEnerji is ticked, one query against EnerjiLog feeds
 * chart_enerji. Each result's DefaultView is bound with DataBind, and every named series then goes
 * through the same in-place pass: points whose Y value prints as "1E-05" are peeled off both ends,
 * and interior ones are replaced by the mean of their neighbours and drawn as maroon crosses with
 * a tooltip. Empty catch blocks absorb failures, so a failing block leaves its chart partly
 * processed while later blocks still run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace EnerjiTakipSistemi
{
    public partial class RGTMTlog : Form
    {
        /// <summary>
        /// ch_chartOlay is tested first, so with both boxes ticked only the GucLog charts are
        /// loaded. dt1, dt2 and settings.ModbusID are read as they stand at the click, and nothing
        /// here compares dt1 with dt2. A series with no points is passed over by its cleanup loop,
        /// because the loop bound is zero from the start.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // GucLog branch: ten blocks, each with its own try/catch. An exception in one chart's
            // block, such as a failed query, a missing table or a series name the chart lacks,
            // stops only that chart, and the next block still runs.
            if (ch_chartOlay.Checked == true)
            {
                try
                {
                    // ds is shared by all ten blocks. Each block overwrites it with its own query
                    // result, so the table cleared at the end of a block is the one that block
                    // fetched and bound.
                    DataSet ds = new DataSet();
                    try
                    {
                        // The SQL holds Tarih and three value columns, with CihazID fixed to 1 and
                        // ModbusID taken from settings. ModbusID passes through Convert.ToInt32
                        // before concatenation, so a value that can't convert throws here and the
                        // catch skips the whole chart. The date bounds are not in the text: it
                        // names @TARIH1 and @TARIH2, and dt1 and dt2 go to tarih_getir beside it.
                        ds = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih,Gerilim_L1, Gerilim_L2, Gerilim_L3  from GucLog where CihazID IN(" + 1 + ") and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");

                        // Binds to the first table's DefaultView. If the returned DataSet has no
                        // table, Tables[0] throws and nothing below in this block runs.
                        chart_GerilimLN.DataSource = ds.Tables[0].DefaultView;
                        // DataBind fills the chart's series from the view. The loops below then
                        // fetch those series by name, so each name must match a series on the
                        // chart, or the lookup throws and the block ends in its catch.
                        chart_GerilimLN.DataBind();
                        // Legend1 is looked up by name too. It is enabled only after a successful
                        // bind, so a failed query leaves the legend setting unchanged.
                        chart_GerilimLN.Legends["Legend1"].Enabled = true;
                        // Cleanup pass over Gerilim_L1. Let S be a point whose Y prints as 1E-05.
                        // The bound is re-read each pass because points are removed inside the
                        // loop. Example [S, 5, S, 7, S]: at i=0 the last and the first S go,
                        // leaving [5, S, 7], and i returns to 0. At i=0 nothing changes. At i=1
                        // the S becomes (5+7)/2 = 6. The result is [5, 6, 7].
                        for (int i = 0; i < chart_GerilimLN.Series["Gerilim_L1"].Points.Count; i++)
                        {
                            // Read before the trailing removal below. When one point is left and
                            // it is S, that removal empties the series, and the break stops the
                            // loop before this value is used.
                            string say = chart_GerilimLN.Series["Gerilim_L1"].Points[0].YValues[0].ToString();
                            // Count is read fresh because earlier passes may have removed points
                            // from either end.
                            int pt = chart_GerilimLN.Series["Gerilim_L1"].Points.Count;
                            // This is the index of the last point.
                            int ptsay = pt - 1;
                            // The last point's text is checked on every pass, so a trailing run of
                            // S points is peeled off one per pass rather than all at once.
                            string say2 = chart_GerilimLN.Series["Gerilim_L1"].Points[ptsay].YValues[0].ToString();
                            // The match is on the text form, so only a Y that formats exactly as
                            // 1E-05 is treated this way. A nearby value such as 0.000012 prints
                            // differently, and 0 prints as "0", so both are kept as ordinary data.
                            if (say2 == "1E-05")
                            {
                                // Example [4, S, S]: at i=0 the last S goes, leaving [4, S]. At
                                // i=1 the other S goes, leaving [4], and the check below ends the
                                // loop.
                                chart_GerilimLN.Series["Gerilim_L1"].Points.RemoveAt(ptsay);
                                // After the removal, i may point past the end. Breaking here keeps
                                // Points[i] below in range. Example: Count 3 and i=2; the removal
                                // leaves Count 2, and 2 >= 2 stops the loop.
                                if (i >= chart_GerilimLN.Series["Gerilim_L1"].Points.Count) break;
                            }

                            // Checks the first point as read at the top of this pass. Removing it
                            // shifts every later point left by one index.
                            if (say == "1E-05")
                            {
                                chart_GerilimLN.Series["Gerilim_L1"].Points.RemoveAt(0);
                                // Leading S points are only found while i is 0, because point 0 is
                                // never repaired and is not removed otherwise unless it is the
                                // only point. This takes i to -1, and the loop's increment brings
                                // it back to 0 so the shifted point is examined.
                                i--;
                            }

                            else
                            {
                                // Reached only when the first point does not match, which keeps
                                // i-1 valid below: at i=0 the point read here is that first point,
                                // so it can't be S.
                                string say3 = chart_GerilimLN.Series["Gerilim_L1"].Points[i].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // say4 is the point just before i, which may already be a
                                    // repaired value from the previous pass, so runs of S fill in
                                    // stepwise. Example [10, S, S, 20]: i=1 gets (10+20)/2 = 15,
                                    // then i=2 gets (15+20)/2 = 17.5.
                                    string say4 = chart_GerilimLN.Series["Gerilim_L1"].Points[i - 1].YValues[0].ToString();
                                    // Scans forward for the nearest point that is not S; Count-i-1
                                    // is the number of points after i. If every later point is S,
                                    // the loop ends without a change, and point i keeps its value
                                    // in this pass.
                                    for (int j = 0; j < chart_GerilimLN.Series["Gerilim_L1"].Points.Count - i - 1; j++)
                                    {
                                        string say5 = chart_GerilimLN.Series["Gerilim_L1"].Points[i + j + 1].YValues[0].ToString();
                                        // The first non-matching point found ends the scan through
                                        // the break below, so only the nearest valid point after i
                                        // is used.
                                        if (say5 != "1E-05")
                                        {
                                            // The new Y is the plain mean of the point before and
                                            // the nearest valid point after, whatever the spacing
                                            // of their timestamps. Only YValues[0] is written, so
                                            // the point keeps its X value and its place in the
                                            // series.
                                            chart_GerilimLN.Series["Gerilim_L1"].Points[i].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            // The maroon cross of size 14 sets a repaired point
                                            // apart from the points this pass left alone. Points
                                            // that are only removed get no marker, because they
                                            // are gone.
                                            chart_GerilimLN.Series["Gerilim_L1"].Points[i].MarkerColor = Color.Maroon;
                                            chart_GerilimLN.Series["Gerilim_L1"].Points[i].MarkerBorderColor = Color.Maroon;
                                            chart_GerilimLN.Series["Gerilim_L1"].Points[i].MarkerSize = 14;
                                            chart_GerilimLN.Series["Gerilim_L1"].Points[i].MarkerStyle = MarkerStyle.Cross;
                                            // #VALX{dd.MM.yy HH:mm:ss} is a chart keyword that the
                                            // control replaces with the point's X value in that
                                            // date format. The text before and after it is fixed.
                                            chart_GerilimLN.Series["Gerilim_L1"].Points[i].ToolTip = "VLN 1 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Same pass on Gerilim_L2. Each series is cleaned on its own, so an S
                        // removed from one series can remain as a value in another, and series in
                        // one chart can end with different point counts. Example: L1 [S, 3, 4]
                        // becomes [3, 4] while L2 [2, 3, 4] keeps three points.
                        for (int i1 = 0; i1 < chart_GerilimLN.Series["Gerilim_L2"].Points.Count; i1++)
                        {
                            // First point's text, taken before any removal in this pass.
                            string say = chart_GerilimLN.Series["Gerilim_L2"].Points[0].YValues[0].ToString();
                            int pt = chart_GerilimLN.Series["Gerilim_L2"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_GerilimLN.Series["Gerilim_L2"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_GerilimLN.Series["Gerilim_L2"].Points.RemoveAt(ptsay);
                                if (i1 >= chart_GerilimLN.Series["Gerilim_L2"].Points.Count) break;
                            }

                            // Example [S, S, 8]: at i=0 the first S goes, leaving [S, 8], and i
                            // drops to -1. At i=0 again the next S goes, leaving [8]. Leading runs
                            // are removed, not averaged, because no earlier point exists to
                            // average with.
                            if (say == "1E-05")
                            {
                                chart_GerilimLN.Series["Gerilim_L2"].Points.RemoveAt(0);
                                // Keeps the index on the point that has just moved into position
                                // 0.
                                i1--;
                            }

                            else
                            {
                                string say3 = chart_GerilimLN.Series["Gerilim_L2"].Points[i1].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // The point before i1, possibly repaired already in this pass.
                                    // Example [1, S, S, S, 9]: the three S points become 5, 7 and
                                    // 8 in turn, each averaged with 9.
                                    string say4 = chart_GerilimLN.Series["Gerilim_L2"].Points[i1 - 1].YValues[0].ToString();
                                    for (int j1 = 0; j1 < chart_GerilimLN.Series["Gerilim_L2"].Points.Count - i1 - 1; j1++)
                                    {
                                        string say5 = chart_GerilimLN.Series["Gerilim_L2"].Points[i1 + j1 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example: neighbours 231.4 and 229.8 give (231.4 +
                                            // 229.8) / 2 = 230.6 for the repaired point.
                                            chart_GerilimLN.Series["Gerilim_L2"].Points[i1].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_GerilimLN.Series["Gerilim_L2"].Points[i1].MarkerColor = Color.Maroon;
                                            chart_GerilimLN.Series["Gerilim_L2"].Points[i1].MarkerBorderColor = Color.Maroon;
                                            chart_GerilimLN.Series["Gerilim_L2"].Points[i1].MarkerSize = 14;
                                            chart_GerilimLN.Series["Gerilim_L2"].Points[i1].MarkerStyle = MarkerStyle.Cross;
                                            // Same tooltip form as L1 with the VLN 2 prefix, so
                                            // hovering tells which phase a repaired point belongs
                                            // to.
                                            chart_GerilimLN.Series["Gerilim_L2"].Points[i1].ToolTip = "VLN 2 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Same pass on Gerilim_L3. A series made only of S points ends empty.
                        // Example [S, S, S]: at i2=0 the last goes, leaving [S, S], and the first
                        // goes, leaving [S]. Back at 0, the last goes, leaving [], and the break
                        // stops the loop.
                        for (int i2 = 0; i2 < chart_GerilimLN.Series["Gerilim_L3"].Points.Count; i2++)
                        {
                            string say = chart_GerilimLN.Series["Gerilim_L3"].Points[0].YValues[0].ToString();
                            int pt = chart_GerilimLN.Series["Gerilim_L3"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_GerilimLN.Series["Gerilim_L3"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_GerilimLN.Series["Gerilim_L3"].Points.RemoveAt(ptsay);
                                // When the removal leaves fewer points than i2 + 1, Points[i2] no
                                // longer exists, so the loop stops here.
                                if (i2 >= chart_GerilimLN.Series["Gerilim_L3"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_GerilimLN.Series["Gerilim_L3"].Points.RemoveAt(0);
                                i2--;
                            }

                            else
                            {
                                string say3 = chart_GerilimLN.Series["Gerilim_L3"].Points[i2].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Safe because the branch is reached only when point 0 is not
                                    // S, so an S at i2 means i2 >= 1.
                                    string say4 = chart_GerilimLN.Series["Gerilim_L3"].Points[i2 - 1].YValues[0].ToString();
                                    for (int j2 = 0; j2 < chart_GerilimLN.Series["Gerilim_L3"].Points.Count - i2 - 1; j2++)
                                    {
                                        string say5 = chart_GerilimLN.Series["Gerilim_L3"].Points[i2 + j2 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // The result goes straight into the point's YValues
                                            // array, so the change shows on this chart only and
                                            // does not touch ds.
                                            chart_GerilimLN.Series["Gerilim_L3"].Points[i2].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_GerilimLN.Series["Gerilim_L3"].Points[i2].MarkerColor = Color.Maroon;
                                            chart_GerilimLN.Series["Gerilim_L3"].Points[i2].MarkerBorderColor = Color.Maroon;
                                            chart_GerilimLN.Series["Gerilim_L3"].Points[i2].MarkerSize = 14;
                                            chart_GerilimLN.Series["Gerilim_L3"].Points[i2].MarkerStyle = MarkerStyle.Cross;
                                            // The tooltip is set only on repaired points;
                                            // untouched points keep whatever tooltip the series
                                            // gives them.
                                            chart_GerilimLN.Series["Gerilim_L3"].Points[i2].ToolTip = "VLN 3 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Empties the fetched table's rows after the chart has been bound and
                        // cleaned. Because the catch follows it, this is skipped when anything
                        // above threw.
                        ds.Tables[0].Clear();
                    }
                    catch { }

                    // Second block: Gerilim_L12, Gerilim_L23 and Gerilim_L31 into chart_GerilimLL.
                    // It fetches and binds again, so it does not depend on the first block
                    // succeeding.
                    try
                    {

                        // Same filter as the first query, with CihazID 1, the converted ModbusID
                        // and the two date parameters; only the three value columns differ.
                        ds = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih,Gerilim_L12, Gerilim_L23, Gerilim_L31 from GucLog where CihazID IN(" + 1 + ") and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");
                        // ds now refers to the new result; the table cleared by the previous block
                        // was the earlier one.
                        chart_GerilimLL.DataSource = ds.Tables[0].DefaultView;
                        // The series named in the loops below must exist on chart_GerilimLL after
                        // this bind, or the first lookup ends the block.
                        chart_GerilimLL.DataBind();
                        // Same legend name as the other GucLog charts, looked up on this chart's
                        // own legend collection.
                        chart_GerilimLL.Legends["Legend1"].Enabled = true;
                        // Cleanup pass on Gerilim_L12. Example [S, 400, S, S, 410, S] (S prints
                        // 1E-05): at i3=0 the last and the first go, leaving [400, S, S, 410]. At
                        // i3=1 the S becomes 405, and at i3=2 it becomes (405+410)/2 = 407.5.
                        for (int i3 = 0; i3 < chart_GerilimLL.Series["Gerilim_L12"].Points.Count; i3++)
                        {
                            string say = chart_GerilimLL.Series["Gerilim_L12"].Points[0].YValues[0].ToString();
                            int pt = chart_GerilimLL.Series["Gerilim_L12"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_GerilimLL.Series["Gerilim_L12"].Points[ptsay].YValues[0].ToString();
                            // The tail is tested before point i3, so a trailing S is usually gone
                            // long before i3 reaches it. Example [1, 2, S] loses its S at i3=0.
                            if (say2 == "1E-05")
                            {
                                chart_GerilimLL.Series["Gerilim_L12"].Points.RemoveAt(ptsay);
                                if (i3 >= chart_GerilimLL.Series["Gerilim_L12"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_GerilimLL.Series["Gerilim_L12"].Points.RemoveAt(0);
                                // Offsets the loop's increment so the point now at index 0 is
                                // tested on the next pass.
                                i3--;
                            }

                            else
                            {
                                string say3 = chart_GerilimLL.Series["Gerilim_L12"].Points[i3].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Holds the text of the point just before i3; it is converted
                                    // back to double only if a valid point is found ahead.
                                    string say4 = chart_GerilimLL.Series["Gerilim_L12"].Points[i3 - 1].YValues[0].ToString();
                                    for (int j3 = 0; j3 < chart_GerilimLL.Series["Gerilim_L12"].Points.Count - i3 - 1; j3++)
                                    {
                                        string say5 = chart_GerilimLL.Series["Gerilim_L12"].Points[i3 + j3 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            chart_GerilimLL.Series["Gerilim_L12"].Points[i3].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_GerilimLL.Series["Gerilim_L12"].Points[i3].MarkerColor = Color.Maroon;
                                            chart_GerilimLL.Series["Gerilim_L12"].Points[i3].MarkerBorderColor = Color.Maroon;
                                            chart_GerilimLL.Series["Gerilim_L12"].Points[i3].MarkerSize = 14;
                                            chart_GerilimLL.Series["Gerilim_L12"].Points[i3].MarkerStyle = MarkerStyle.Cross;
                                            // Same marker and tooltip scheme as the other series,
                                            // with the VLL 12 prefix.
                                            chart_GerilimLL.Series["Gerilim_L12"].Points[i3].ToolTip = "VLL 12 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Same pass on Gerilim_L23. A series with one valid point and no S, such
                        // as [415], goes through a single pass with no change.
                        for (int i4 = 0; i4 < chart_GerilimLL.Series["Gerilim_L23"].Points.Count; i4++)
                        {
                            string say = chart_GerilimLL.Series["Gerilim_L23"].Points[0].YValues[0].ToString();
                            int pt = chart_GerilimLL.Series["Gerilim_L23"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_GerilimLL.Series["Gerilim_L23"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_GerilimLL.Series["Gerilim_L23"].Points.RemoveAt(ptsay);
                                // Example [390, S] at i4=0: the S goes, leaving [390]. Since 0 < 1
                                // the pass continues and finds nothing to repair.
                                if (i4 >= chart_GerilimLL.Series["Gerilim_L23"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_GerilimLL.Series["Gerilim_L23"].Points.RemoveAt(0);
                                i4--;
                            }

                            else
                            {
                                string say3 = chart_GerilimLL.Series["Gerilim_L23"].Points[i4].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Preceding value for the mean; i4 is at least 1 here, because
                                    // point 0 is known not to be S.
                                    string say4 = chart_GerilimLL.Series["Gerilim_L23"].Points[i4 - 1].YValues[0].ToString();
                                    for (int j4 = 0; j4 < chart_GerilimLL.Series["Gerilim_L23"].Points.Count - i4 - 1; j4++)
                                    {
                                        string say5 = chart_GerilimLL.Series["Gerilim_L23"].Points[i4 + j4 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example [380, S, S, S, 388]: 384, then 386, then
                                            // 387.
                                            chart_GerilimLL.Series["Gerilim_L23"].Points[i4].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_GerilimLL.Series["Gerilim_L23"].Points[i4].MarkerColor = Color.Maroon;
                                            chart_GerilimLL.Series["Gerilim_L23"].Points[i4].MarkerBorderColor = Color.Maroon;
                                            chart_GerilimLL.Series["Gerilim_L23"].Points[i4].MarkerSize = 14;
                                            chart_GerilimLL.Series["Gerilim_L23"].Points[i4].MarkerStyle = MarkerStyle.Cross;
                                            chart_GerilimLL.Series["Gerilim_L23"].Points[i4].ToolTip = "VLL 23 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Same pass on Gerilim_L31. The removals and repairs change only the
                        // chart's points; ds still holds the original rows until the Clear below.
                        for (int i5 = 0; i5 < chart_GerilimLL.Series["Gerilim_L31"].Points.Count; i5++)
                        {
                            string say = chart_GerilimLL.Series["Gerilim_L31"].Points[0].YValues[0].ToString();
                            int pt = chart_GerilimLL.Series["Gerilim_L31"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_GerilimLL.Series["Gerilim_L31"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_GerilimLL.Series["Gerilim_L31"].Points.RemoveAt(ptsay);
                                // Ends the loop once the removal leaves no point at index i5.
                                if (i5 >= chart_GerilimLL.Series["Gerilim_L31"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_GerilimLL.Series["Gerilim_L31"].Points.RemoveAt(0);
                                i5--;
                            }

                            else
                            {
                                string say3 = chart_GerilimLL.Series["Gerilim_L31"].Points[i5].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Previous point as text; it may be a value this same loop
                                    // wrote one pass earlier.
                                    string say4 = chart_GerilimLL.Series["Gerilim_L31"].Points[i5 - 1].YValues[0].ToString();
                                    for (int j5 = 0; j5 < chart_GerilimLL.Series["Gerilim_L31"].Points.Count - i5 - 1; j5++)
                                    {
                                        string say5 = chart_GerilimLL.Series["Gerilim_L31"].Points[i5 + j5 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Only the nearest valid point after i5 counts; valid
                                            // points further on have no effect on this value.
                                            chart_GerilimLL.Series["Gerilim_L31"].Points[i5].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_GerilimLL.Series["Gerilim_L31"].Points[i5].MarkerColor = Color.Maroon;
                                            chart_GerilimLL.Series["Gerilim_L31"].Points[i5].MarkerBorderColor = Color.Maroon;
                                            chart_GerilimLL.Series["Gerilim_L31"].Points[i5].MarkerSize = 14;
                                            chart_GerilimLL.Series["Gerilim_L31"].Points[i5].MarkerStyle = MarkerStyle.Cross;
                                            // The #VALX keyword is resolved by the chart from the
                                            // point's X value, so the tooltip shows the repaired
                                            // point's own timestamp.
                                            chart_GerilimLL.Series["Gerilim_L31"].Points[i5].ToolTip = "VLL 31 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Reached only if everything in this block succeeded.
                        ds.Tables[0].Clear();
                    }
                    catch { }

                    // Third block: Akim_L1, Akim_L2, Akim_L3 and Akim_Toplam into chart_Akim, four
                    // series instead of three.
                    try
                    {
                        // Selects Tarih and four value columns under the same CihazID, ModbusID
                        // and date filter.
                        ds = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih,Akim_L1, Akim_L2, Akim_L3,Akim_Toplam from GucLog where CihazID IN(" + 1 + ") and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");
                        // The view is bound as the chart's data source; a chart without the series
                        // names used below fails at the first lookup.
                        chart_Akim.DataSource = ds.Tables[0].DefaultView;
                        chart_Akim.DataBind();
                        // Shown only after the data has been bound without an exception.
                        chart_Akim.Legends["Legend1"].Enabled = true;
                        // Cleanup pass on Akim_L1. Example [S, S, 12, S, 14]: at i6=0 the first S
                        // goes twice (i6 drops to -1 each time), leaving [12, S, 14]. At i6=1 the
                        // S becomes 13.
                        for (int i6 = 0; i6 < chart_Akim.Series["Akim_L1"].Points.Count; i6++)
                        {
                            string say = chart_Akim.Series["Akim_L1"].Points[0].YValues[0].ToString();
                            int pt = chart_Akim.Series["Akim_L1"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_Akim.Series["Akim_L1"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_Akim.Series["Akim_L1"].Points.RemoveAt(ptsay);
                                // Protects the Points[i6] read below when the trailing removal has
                                // shrunk the series.
                                if (i6 >= chart_Akim.Series["Akim_L1"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_Akim.Series["Akim_L1"].Points.RemoveAt(0);
                                i6--;
                            }

                            else
                            {
                                // Reached only when point 0 is not S, so i6-1 is a valid index if
                                // this point is S.
                                string say3 = chart_Akim.Series["Akim_L1"].Points[i6].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    string say4 = chart_Akim.Series["Akim_L1"].Points[i6 - 1].YValues[0].ToString();
                                    for (int j6 = 0; j6 < chart_Akim.Series["Akim_L1"].Points.Count - i6 - 1; j6++)
                                    {
                                        string say5 = chart_Akim.Series["Akim_L1"].Points[i6 + j6 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example: 12.6 and 13.0 around a gap give (12.6 +
                                            // 13.0) / 2 = 12.8.
                                            chart_Akim.Series["Akim_L1"].Points[i6].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_Akim.Series["Akim_L1"].Points[i6].MarkerColor = Color.Maroon;
                                            chart_Akim.Series["Akim_L1"].Points[i6].MarkerBorderColor = Color.Maroon;
                                            chart_Akim.Series["Akim_L1"].Points[i6].MarkerSize = 14;
                                            chart_Akim.Series["Akim_L1"].Points[i6].MarkerStyle = MarkerStyle.Cross;
                                            // ILN 1 prefix plus the hovered point's date and time.
                                            chart_Akim.Series["Akim_L1"].Points[i6].ToolTip = "ILN 1 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Same pass on Akim_L2. Where leading S points are removed, the series
                        // loses those time stamps, so its first drawn point can lie later than the
                        // first point of Akim_L1.
                        for (int i7 = 0; i7 < chart_Akim.Series["Akim_L2"].Points.Count; i7++)
                        {
                            string say = chart_Akim.Series["Akim_L2"].Points[0].YValues[0].ToString();
                            int pt = chart_Akim.Series["Akim_L2"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_Akim.Series["Akim_L2"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_Akim.Series["Akim_L2"].Points.RemoveAt(ptsay);
                                // Example [5, 6, S] at i7=0: the S goes at once, leaving [5, 6],
                                // and 0 < 2 lets the pass go on.
                                if (i7 >= chart_Akim.Series["Akim_L2"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_Akim.Series["Akim_L2"].Points.RemoveAt(0);
                                i7--;
                            }

                            else
                            {
                                string say3 = chart_Akim.Series["Akim_L2"].Points[i7].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Example [7, S, 9, S, 11]: i7=1 becomes 8; at i7=3 the
                                    // previous point is 9, so it becomes 10.
                                    string say4 = chart_Akim.Series["Akim_L2"].Points[i7 - 1].YValues[0].ToString();
                                    for (int j7 = 0; j7 < chart_Akim.Series["Akim_L2"].Points.Count - i7 - 1; j7++)
                                    {
                                        string say5 = chart_Akim.Series["Akim_L2"].Points[i7 + j7 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Assigns the mean in place; the marker settings below
                                            // apply to this same point only.
                                            chart_Akim.Series["Akim_L2"].Points[i7].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_Akim.Series["Akim_L2"].Points[i7].MarkerColor = Color.Maroon;
                                            chart_Akim.Series["Akim_L2"].Points[i7].MarkerBorderColor = Color.Maroon;
                                            chart_Akim.Series["Akim_L2"].Points[i7].MarkerSize = 14;
                                            chart_Akim.Series["Akim_L2"].Points[i7].MarkerStyle = MarkerStyle.Cross;
                                            chart_Akim.Series["Akim_L2"].Points[i7].ToolTip = "ILN 2 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }

                        // Same pass on Akim_L3. The condition is evaluated against the live Count,
                        // so removals in the body shorten the loop.
                        for (int i8 = 0; i8 < chart_Akim.Series["Akim_L3"].Points.Count; i8++)
                        {
                            string say = chart_Akim.Series["Akim_L3"].Points[0].YValues[0].ToString();
                            int pt = chart_Akim.Series["Akim_L3"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_Akim.Series["Akim_L3"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_Akim.Series["Akim_L3"].Points.RemoveAt(ptsay);
                                // Example: Count 2 with i8=1; removing the last S leaves Count 1,
                                // and 1 >= 1 stops the loop.
                                if (i8 >= chart_Akim.Series["Akim_L3"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_Akim.Series["Akim_L3"].Points.RemoveAt(0);
                                i8--;
                            }

                            else
                            {
                                string say3 = chart_Akim.Series["Akim_L3"].Points[i8].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Example [0, S, 2]: previous 0 and next 2 give 1. A plain 0
                                    // prints as "0" and is an ordinary value here.
                                    string say4 = chart_Akim.Series["Akim_L3"].Points[i8 - 1].YValues[0].ToString();
                                    for (int j8 = 0; j8 < chart_Akim.Series["Akim_L3"].Points.Count - i8 - 1; j8++)
                                    {
                                        string say5 = chart_Akim.Series["Akim_L3"].Points[i8 + j8 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // The new value is a mean of two neighbours, so it
                                            // lies between them; an S point never keeps 1E-05 once
                                            // a valid point follows it.
                                            chart_Akim.Series["Akim_L3"].Points[i8].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_Akim.Series["Akim_L3"].Points[i8].MarkerColor = Color.Maroon;
                                            chart_Akim.Series["Akim_L3"].Points[i8].MarkerBorderColor = Color.Maroon;
                                            chart_Akim.Series["Akim_L3"].Points[i8].MarkerSize = 14;
                                            chart_Akim.Series["Akim_L3"].Points[i8].MarkerStyle = MarkerStyle.Cross;
                                            chart_Akim.Series["Akim_L3"].Points[i8].ToolTip = "ILN 3 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Same pass on Akim_Toplam. It runs on the chart's series of that name,
                        // cleaned on its own, so its gaps are filled from its own neighbours and
                        // not from the phase series.
                        for (int i9 = 0; i9 < chart_Akim.Series["Akim_Toplam"].Points.Count; i9++)
                        {
                            string say = chart_Akim.Series["Akim_Toplam"].Points[0].YValues[0].ToString();
                            int pt = chart_Akim.Series["Akim_Toplam"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_Akim.Series["Akim_Toplam"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_Akim.Series["Akim_Toplam"].Points.RemoveAt(ptsay);
                                // Stops the loop when i9 reaches past the shortened series.
                                if (i9 >= chart_Akim.Series["Akim_Toplam"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_Akim.Series["Akim_Toplam"].Points.RemoveAt(0);
                                i9--;
                            }

                            else
                            {
                                string say3 = chart_Akim.Series["Akim_Toplam"].Points[i9].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Previous point of the Akim_Toplam series, read as text.
                                    string say4 = chart_Akim.Series["Akim_Toplam"].Points[i9 - 1].YValues[0].ToString();
                                    for (int j9 = 0; j9 < chart_Akim.Series["Akim_Toplam"].Points.Count - i9 - 1; j9++)
                                    {
                                        string say5 = chart_Akim.Series["Akim_Toplam"].Points[i9 + j9 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example: 37.0 and 39.0 give 38.0.
                                            chart_Akim.Series["Akim_Toplam"].Points[i9].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_Akim.Series["Akim_Toplam"].Points[i9].MarkerColor = Color.Maroon;
                                            chart_Akim.Series["Akim_Toplam"].Points[i9].MarkerBorderColor = Color.Maroon;
                                            chart_Akim.Series["Akim_Toplam"].Points[i9].MarkerSize = 14;
                                            chart_Akim.Series["Akim_Toplam"].Points[i9].MarkerStyle = MarkerStyle.Cross;
                                            // The "Total ILN" prefix marks points repaired in the
                                            // Akim_Toplam series.
                                            chart_Akim.Series["Akim_Toplam"].Points[i9].ToolTip = "Total ILN - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Clears the table of the third query; skipped if the block threw earlier.
                        ds.Tables[0].Clear();
                    }
                    catch { }

                    // Fourth block: Frekans_L1 to Frekans_L3 into chart_frekans.
                    try
                    {
                        // Same filter as before, with the three Frekans columns.
                        ds = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih,Frekans_L1, Frekans_L2, Frekans_L3  from GucLog where CihazID IN(" + 1 + ") and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");
                        // A new DataSource replaces the one chart_frekans had before this click.
                        chart_frekans.DataSource = ds.Tables[0].DefaultView;
                        chart_frekans.DataBind();
                        chart_frekans.Legends["Legend1"].Enabled = true;
                        // Cleanup pass on Frekans_L1. Example [50.0, S, 50.2]: at i10=1 the S
                        // becomes 50.1. It is marked with a maroon cross and a "Hz 1" tooltip.
                        for (int i10 = 0; i10 < chart_frekans.Series["Frekans_L1"].Points.Count; i10++)
                        {
                            string say = chart_frekans.Series["Frekans_L1"].Points[0].YValues[0].ToString();
                            int pt = chart_frekans.Series["Frekans_L1"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_frekans.Series["Frekans_L1"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_frekans.Series["Frekans_L1"].Points.RemoveAt(ptsay);
                                // If i10 is no longer a valid index after the tail removal, the
                                // pass ends before Points[i10] is read.
                                if (i10 >= chart_frekans.Series["Frekans_L1"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_frekans.Series["Frekans_L1"].Points.RemoveAt(0);
                                i10--;
                            }

                            else
                            {
                                string say3 = chart_frekans.Series["Frekans_L1"].Points[i10].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // i10 is at least 1 in this branch, because point 0 can't be S
                                    // here.
                                    string say4 = chart_frekans.Series["Frekans_L1"].Points[i10 - 1].YValues[0].ToString();
                                    for (int j10 = 0; j10 < chart_frekans.Series["Frekans_L1"].Points.Count - i10 - 1; j10++)
                                    {
                                        string say5 = chart_frekans.Series["Frekans_L1"].Points[i10 + j10 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example [49.9, S, S, 50.1]: 50.0, then (50.0 + 50.1)
                                            // / 2 = 50.05.
                                            chart_frekans.Series["Frekans_L1"].Points[i10].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_frekans.Series["Frekans_L1"].Points[i10].MarkerColor = Color.Maroon;
                                            chart_frekans.Series["Frekans_L1"].Points[i10].MarkerBorderColor = Color.Maroon;
                                            chart_frekans.Series["Frekans_L1"].Points[i10].MarkerSize = 14;
                                            chart_frekans.Series["Frekans_L1"].Points[i10].MarkerStyle = MarkerStyle.Cross;
                                            chart_frekans.Series["Frekans_L1"].Points[i10].ToolTip = "Hz 1 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Same pass on Frekans_L2. With [S] alone the tail removal empties the
                        // series at i11=0, and the break ends the loop.
                        for (int i11 = 0; i11 < chart_frekans.Series["Frekans_L2"].Points.Count; i11++)
                        {
                            string say = chart_frekans.Series["Frekans_L2"].Points[0].YValues[0].ToString();
                            int pt = chart_frekans.Series["Frekans_L2"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_frekans.Series["Frekans_L2"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_frekans.Series["Frekans_L2"].Points.RemoveAt(ptsay);
                                // Example: Count 4, i11=3, last point S; after removal Count is 3
                                // and 3 >= 3 stops the loop.
                                if (i11 >= chart_frekans.Series["Frekans_L2"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_frekans.Series["Frekans_L2"].Points.RemoveAt(0);
                                i11--;
                            }

                            else
                            {
                                string say3 = chart_frekans.Series["Frekans_L2"].Points[i11].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // May read a value repaired one pass earlier, which links the
                                    // fill across a run of S points.
                                    string say4 = chart_frekans.Series["Frekans_L2"].Points[i11 - 1].YValues[0].ToString();
                                    for (int j11 = 0; j11 < chart_frekans.Series["Frekans_L2"].Points.Count - i11 - 1; j11++)
                                    {
                                        string say5 = chart_frekans.Series["Frekans_L2"].Points[i11 + j11 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Only YValues[0] changes; other Y values the point
                                            // may carry are left as they are.
                                            chart_frekans.Series["Frekans_L2"].Points[i11].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_frekans.Series["Frekans_L2"].Points[i11].MarkerColor = Color.Maroon;
                                            chart_frekans.Series["Frekans_L2"].Points[i11].MarkerBorderColor = Color.Maroon;
                                            chart_frekans.Series["Frekans_L2"].Points[i11].MarkerSize = 14;
                                            chart_frekans.Series["Frekans_L2"].Points[i11].MarkerStyle = MarkerStyle.Cross;
                                            chart_frekans.Series["Frekans_L2"].Points[i11].ToolTip = "Hz 2 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }

                        // Same pass on Frekans_L3, independent of the other two series.
                        for (int i12 = 0; i12 < chart_frekans.Series["Frekans_L3"].Points.Count; i12++)
                        {
                            string say = chart_frekans.Series["Frekans_L3"].Points[0].YValues[0].ToString();
                            int pt = chart_frekans.Series["Frekans_L3"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_frekans.Series["Frekans_L3"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_frekans.Series["Frekans_L3"].Points.RemoveAt(ptsay);
                                // Keeps the index check below within bounds after the tail has
                                // been shortened.
                                if (i12 >= chart_frekans.Series["Frekans_L3"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_frekans.Series["Frekans_L3"].Points.RemoveAt(0);
                                i12--;
                            }

                            else
                            {
                                string say3 = chart_frekans.Series["Frekans_L3"].Points[i12].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Point before i12; it is taken as text and parsed only when a
                                    // later valid point exists.
                                    string say4 = chart_frekans.Series["Frekans_L3"].Points[i12 - 1].YValues[0].ToString();
                                    for (int j12 = 0; j12 < chart_frekans.Series["Frekans_L3"].Points.Count - i12 - 1; j12++)
                                    {
                                        string say5 = chart_frekans.Series["Frekans_L3"].Points[i12 + j12 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example: 49.8 and 50.2 give 50.0.
                                            chart_frekans.Series["Frekans_L3"].Points[i12].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_frekans.Series["Frekans_L3"].Points[i12].MarkerColor = Color.Maroon;
                                            chart_frekans.Series["Frekans_L3"].Points[i12].MarkerBorderColor = Color.Maroon;
                                            chart_frekans.Series["Frekans_L3"].Points[i12].MarkerSize = 14;
                                            chart_frekans.Series["Frekans_L3"].Points[i12].MarkerStyle = MarkerStyle.Cross;
                                            chart_frekans.Series["Frekans_L3"].Points[i12].ToolTip = "Hz 3 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Clears the frequency table once binding and cleanup have finished.
                        ds.Tables[0].Clear();
                    }
                    catch { }

                    // Fifth block: Power_Faktor_L1 to Power_Faktor_L3 into chart_power.
                    try
                    {
                        // Three Power_Faktor columns under the same device, ModbusID and date
                        // filter.
                        ds = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih,Power_Faktor_L1, Power_Faktor_L2, Power_Faktor_L3  from GucLog where CihazID IN(" + 1 + ") and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");
                        // A query failure earlier in this block would skip this binding and leave
                        // chart_power as it was.
                        chart_power.DataSource = ds.Tables[0].DefaultView;
                        chart_power.DataBind();
                        chart_power.Legends["Legend1"].Enabled = true;
                        // Cleanup pass on Power_Faktor_L1. Example [S, 0.95, S, 0.97]: at i13=0
                        // the first S goes, leaving [0.95, S, 0.97]. At i13=1 the S becomes 0.96.
                        for (int i13 = 0; i13 < chart_power.Series["Power_Faktor_L1"].Points.Count; i13++)
                        {
                            string say = chart_power.Series["Power_Faktor_L1"].Points[0].YValues[0].ToString();
                            int pt = chart_power.Series["Power_Faktor_L1"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_power.Series["Power_Faktor_L1"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_power.Series["Power_Faktor_L1"].Points.RemoveAt(ptsay);
                                // Example [0.9, S] at i13=0: the S goes, leaving [0.9], and 0 < 1
                                // continues without a break.
                                if (i13 >= chart_power.Series["Power_Faktor_L1"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_power.Series["Power_Faktor_L1"].Points.RemoveAt(0);
                                i13--;
                            }

                            else
                            {
                                string say3 = chart_power.Series["Power_Faktor_L1"].Points[i13].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Safe index: point 0 is not S in this branch, so i13 >= 1
                                    // when point i13 is S.
                                    string say4 = chart_power.Series["Power_Faktor_L1"].Points[i13 - 1].YValues[0].ToString();
                                    for (int j13 = 0; j13 < chart_power.Series["Power_Faktor_L1"].Points.Count - i13 - 1; j13++)
                                    {
                                        string say5 = chart_power.Series["Power_Faktor_L1"].Points[i13 + j13 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example [0.92, S, S, 0.96]: 0.94, then 0.95.
                                            chart_power.Series["Power_Faktor_L1"].Points[i13].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_power.Series["Power_Faktor_L1"].Points[i13].MarkerColor = Color.Maroon;
                                            chart_power.Series["Power_Faktor_L1"].Points[i13].MarkerBorderColor = Color.Maroon;
                                            chart_power.Series["Power_Faktor_L1"].Points[i13].MarkerSize = 14;
                                            chart_power.Series["Power_Faktor_L1"].Points[i13].MarkerStyle = MarkerStyle.Cross;
                                            chart_power.Series["Power_Faktor_L1"].Points[i13].ToolTip = "PF 1 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Same pass on Power_Faktor_L2. A point is repaired only when some later
                        // point in the same series is not S.
                        for (int i14 = 0; i14 < chart_power.Series["Power_Faktor_L2"].Points.Count; i14++)
                        {
                            string say = chart_power.Series["Power_Faktor_L2"].Points[0].YValues[0].ToString();
                            int pt = chart_power.Series["Power_Faktor_L2"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_power.Series["Power_Faktor_L2"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_power.Series["Power_Faktor_L2"].Points.RemoveAt(ptsay);
                                // The guard compares with the Count after removal, not the Count
                                // read at the top of this pass.
                                if (i14 >= chart_power.Series["Power_Faktor_L2"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_power.Series["Power_Faktor_L2"].Points.RemoveAt(0);
                                i14--;
                            }

                            else
                            {
                                string say3 = chart_power.Series["Power_Faktor_L2"].Points[i14].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Previous value; after a repair earlier in a run, this is the
                                    // repaired value and not the raw 1E-05.
                                    string say4 = chart_power.Series["Power_Faktor_L2"].Points[i14 - 1].YValues[0].ToString();
                                    for (int j14 = 0; j14 < chart_power.Series["Power_Faktor_L2"].Points.Count - i14 - 1; j14++)
                                    {
                                        string say5 = chart_power.Series["Power_Faktor_L2"].Points[i14 + j14 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // The mean is written into the point's Y array; the
                                            // bound table is not changed.
                                            chart_power.Series["Power_Faktor_L2"].Points[i14].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_power.Series["Power_Faktor_L2"].Points[i14].MarkerColor = Color.Maroon;
                                            chart_power.Series["Power_Faktor_L2"].Points[i14].MarkerBorderColor = Color.Maroon;
                                            chart_power.Series["Power_Faktor_L2"].Points[i14].MarkerSize = 14;
                                            chart_power.Series["Power_Faktor_L2"].Points[i14].MarkerStyle = MarkerStyle.Cross;
                                            chart_power.Series["Power_Faktor_L2"].Points[i14].ToolTip = "PF 2 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Same pass on Power_Faktor_L3. An S in the middle that has only S points
                        // after it keeps its value in this pass; nothing is averaged for it.
                        for (int i15 = 0; i15 < chart_power.Series["Power_Faktor_L3"].Points.Count; i15++)
                        {
                            string say = chart_power.Series["Power_Faktor_L3"].Points[0].YValues[0].ToString();
                            int pt = chart_power.Series["Power_Faktor_L3"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_power.Series["Power_Faktor_L3"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_power.Series["Power_Faktor_L3"].Points.RemoveAt(ptsay);
                                // Stops the pass if i15 has fallen off the end after the trailing
                                // removal.
                                if (i15 >= chart_power.Series["Power_Faktor_L3"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_power.Series["Power_Faktor_L3"].Points.RemoveAt(0);
                                i15--;
                            }

                            else
                            {
                                string say3 = chart_power.Series["Power_Faktor_L3"].Points[i15].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Point before i15, read as text for the average below.
                                    string say4 = chart_power.Series["Power_Faktor_L3"].Points[i15 - 1].YValues[0].ToString();
                                    for (int j15 = 0; j15 < chart_power.Series["Power_Faktor_L3"].Points.Count - i15 - 1; j15++)
                                    {
                                        string say5 = chart_power.Series["Power_Faktor_L3"].Points[i15 + j15 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example: 0.88 and 0.90 give 0.89.
                                            chart_power.Series["Power_Faktor_L3"].Points[i15].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_power.Series["Power_Faktor_L3"].Points[i15].MarkerColor = Color.Maroon;
                                            chart_power.Series["Power_Faktor_L3"].Points[i15].MarkerBorderColor = Color.Maroon;
                                            chart_power.Series["Power_Faktor_L3"].Points[i15].MarkerSize = 14;
                                            chart_power.Series["Power_Faktor_L3"].Points[i15].MarkerStyle = MarkerStyle.Cross;
                                            chart_power.Series["Power_Faktor_L3"].Points[i15].ToolTip = "PF 3 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Empties the power factor table after use.
                        ds.Tables[0].Clear();
                    }
                    catch { }

                    // Sixth block: Reaktif_Guc_L1 to L3 and Reaktif_Guc_Toplam into chart_reaktif.
                    try
                    {
                        // Four Reaktif_Guc columns under the same filter.
                        ds = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih,Reaktif_Guc_L1, Reaktif_Guc_L2, Reaktif_Guc_L3,Reaktif_Guc_Toplam from GucLog where CihazID IN(" + 1 + ") and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");
                        // The chart is rebound from this block's own query, whatever happened in
                        // the earlier blocks.
                        chart_reaktif.DataSource = ds.Tables[0].DefaultView;
                        chart_reaktif.DataBind();
                        chart_reaktif.Legends["Legend1"].Enabled = true;

                        // Cleanup pass on Reaktif_Guc_L1. Example [120, S, 140, S]: at i16=0 the
                        // trailing S goes, leaving [120, S, 140]. At i16=1 the S becomes 130.
                        for (int i16 = 0; i16 < chart_reaktif.Series["Reaktif_Guc_L1"].Points.Count; i16++)
                        {
                            string say = chart_reaktif.Series["Reaktif_Guc_L1"].Points[0].YValues[0].ToString();
                            int pt = chart_reaktif.Series["Reaktif_Guc_L1"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_reaktif.Series["Reaktif_Guc_L1"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_reaktif.Series["Reaktif_Guc_L1"].Points.RemoveAt(ptsay);
                                // Ends the loop when the tail removal has left no point at index
                                // i16.
                                if (i16 >= chart_reaktif.Series["Reaktif_Guc_L1"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_reaktif.Series["Reaktif_Guc_L1"].Points.RemoveAt(0);
                                i16--;
                            }

                            else
                            {
                                string say3 = chart_reaktif.Series["Reaktif_Guc_L1"].Points[i16].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Previous point, read as text; the branch guarantees i16 >=
                                    // 1.
                                    string say4 = chart_reaktif.Series["Reaktif_Guc_L1"].Points[i16 - 1].YValues[0].ToString();
                                    for (int j16 = 0; j16 < chart_reaktif.Series["Reaktif_Guc_L1"].Points.Count - i16 - 1; j16++)
                                    {
                                        string say5 = chart_reaktif.Series["Reaktif_Guc_L1"].Points[i16 + j16 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example: -40 and -20 give -30, since the mean keeps
                                            // the sign of the values.
                                            chart_reaktif.Series["Reaktif_Guc_L1"].Points[i16].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_reaktif.Series["Reaktif_Guc_L1"].Points[i16].MarkerColor = Color.Maroon;
                                            chart_reaktif.Series["Reaktif_Guc_L1"].Points[i16].MarkerBorderColor = Color.Maroon;
                                            chart_reaktif.Series["Reaktif_Guc_L1"].Points[i16].MarkerSize = 14;
                                            chart_reaktif.Series["Reaktif_Guc_L1"].Points[i16].MarkerStyle = MarkerStyle.Cross;
                                            chart_reaktif.Series["Reaktif_Guc_L1"].Points[i16].ToolTip = "VAr 1 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }

                        // Same pass on Reaktif_Guc_L2. Points are compared by their printed text,
                        // so any value that formats exactly as 1E-05 is handled as S here.
                        for (int i17 = 0; i17 < chart_reaktif.Series["Reaktif_Guc_L2"].Points.Count; i17++)
                        {
                            string say = chart_reaktif.Series["Reaktif_Guc_L2"].Points[0].YValues[0].ToString();
                            int pt = chart_reaktif.Series["Reaktif_Guc_L2"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_reaktif.Series["Reaktif_Guc_L2"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_reaktif.Series["Reaktif_Guc_L2"].Points.RemoveAt(ptsay);
                                // Example [10, 20, S, S] at i17=0 leaves [10, 20, S]; at i17=1 it
                                // leaves [10, 20].
                                if (i17 >= chart_reaktif.Series["Reaktif_Guc_L2"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_reaktif.Series["Reaktif_Guc_L2"].Points.RemoveAt(0);
                                i17--;
                            }

                            else
                            {
                                string say3 = chart_reaktif.Series["Reaktif_Guc_L2"].Points[i17].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // The previous point may be a value written one pass earlier
                                    // in this loop.
                                    string say4 = chart_reaktif.Series["Reaktif_Guc_L2"].Points[i17 - 1].YValues[0].ToString();
                                    for (int j17 = 0; j17 < chart_reaktif.Series["Reaktif_Guc_L2"].Points.Count - i17 - 1; j17++)
                                    {
                                        string say5 = chart_reaktif.Series["Reaktif_Guc_L2"].Points[i17 + j17 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example [100, S, S, S, 180]: 140, then 160, then
                                            // 170.
                                            chart_reaktif.Series["Reaktif_Guc_L2"].Points[i17].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_reaktif.Series["Reaktif_Guc_L2"].Points[i17].MarkerColor = Color.Maroon;
                                            chart_reaktif.Series["Reaktif_Guc_L2"].Points[i17].MarkerBorderColor = Color.Maroon;
                                            chart_reaktif.Series["Reaktif_Guc_L2"].Points[i17].MarkerSize = 14;
                                            chart_reaktif.Series["Reaktif_Guc_L2"].Points[i17].MarkerStyle = MarkerStyle.Cross;
                                            chart_reaktif.Series["Reaktif_Guc_L2"].Points[i17].ToolTip = "VAr 2 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Same pass on Reaktif_Guc_L3.
                        for (int i18 = 0; i18 < chart_reaktif.Series["Reaktif_Guc_L3"].Points.Count; i18++)
                        {
                            string say = chart_reaktif.Series["Reaktif_Guc_L3"].Points[0].YValues[0].ToString();
                            int pt = chart_reaktif.Series["Reaktif_Guc_L3"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_reaktif.Series["Reaktif_Guc_L3"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_reaktif.Series["Reaktif_Guc_L3"].Points.RemoveAt(ptsay);
                                // Keeps Points[i18] below in range after the tail shrinks.
                                if (i18 >= chart_reaktif.Series["Reaktif_Guc_L3"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_reaktif.Series["Reaktif_Guc_L3"].Points.RemoveAt(0);
                                i18--;
                            }

                            else
                            {
                                string say3 = chart_reaktif.Series["Reaktif_Guc_L3"].Points[i18].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // i18 is at least 1 here, because point 0 is not S in this
                                    // branch.
                                    string say4 = chart_reaktif.Series["Reaktif_Guc_L3"].Points[i18 - 1].YValues[0].ToString();
                                    for (int j18 = 0; j18 < chart_reaktif.Series["Reaktif_Guc_L3"].Points.Count - i18 - 1; j18++)
                                    {
                                        string say5 = chart_reaktif.Series["Reaktif_Guc_L3"].Points[i18 + j18 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Uses only the nearest valid point after i18, so a
                                            // later spike does not affect the repaired value.
                                            chart_reaktif.Series["Reaktif_Guc_L3"].Points[i18].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_reaktif.Series["Reaktif_Guc_L3"].Points[i18].MarkerColor = Color.Maroon;
                                            chart_reaktif.Series["Reaktif_Guc_L3"].Points[i18].MarkerBorderColor = Color.Maroon;
                                            chart_reaktif.Series["Reaktif_Guc_L3"].Points[i18].MarkerSize = 14;
                                            chart_reaktif.Series["Reaktif_Guc_L3"].Points[i18].MarkerStyle = MarkerStyle.Cross;
                                            chart_reaktif.Series["Reaktif_Guc_L3"].Points[i18].ToolTip = "VAr 3 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Same pass on Reaktif_Guc_Toplam, cleaned apart from the phase series;
                        // its repaired values are not derived from L1 to L3.
                        for (int i19 = 0; i19 < chart_reaktif.Series["Reaktif_Guc_Toplam"].Points.Count; i19++)
                        {
                            string say = chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[0].YValues[0].ToString();
                            int pt = chart_reaktif.Series["Reaktif_Guc_Toplam"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_reaktif.Series["Reaktif_Guc_Toplam"].Points.RemoveAt(ptsay);
                                // Stops once i19 no longer indexes a point.
                                if (i19 >= chart_reaktif.Series["Reaktif_Guc_Toplam"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_reaktif.Series["Reaktif_Guc_Toplam"].Points.RemoveAt(0);
                                i19--;
                            }

                            else
                            {
                                string say3 = chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[i19].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Previous point of the total series, as text.
                                    string say4 = chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[i19 - 1].YValues[0].ToString();
                                    for (int j19 = 0; j19 < chart_reaktif.Series["Reaktif_Guc_Toplam"].Points.Count - i19 - 1; j19++)
                                    {
                                        string say5 = chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[i19 + j19 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example: 350 and 370 give 360.
                                            chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[i19].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[i19].MarkerColor = Color.Maroon;
                                            chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[i19].MarkerBorderColor = Color.Maroon;
                                            chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[i19].MarkerSize = 14;
                                            chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[i19].MarkerStyle = MarkerStyle.Cross;
                                            chart_reaktif.Series["Reaktif_Guc_Toplam"].Points[i19].ToolTip = "Total VAr - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Clears the reactive power table after the chart has been updated.
                        ds.Tables[0].Clear();
                    }
                    catch { }

                    // Seventh block: Aktif_Guc_L1 to L3 and Aktif_Guc_Toplam into chart_aktif.
                    try
                    {
                        // Four Aktif_Guc columns under the same device, ModbusID and date filter.
                        ds = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih,Aktif_Guc_L1 , Aktif_Guc_L2 , Aktif_Guc_L3 , Aktif_Guc_Toplam from GucLog where CihazID IN(" + 1 + ") and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");
                        chart_aktif.DataSource = ds.Tables[0].DefaultView;
                        chart_aktif.DataBind();
                        chart_aktif.Legends["Legend1"].Enabled = true;

                        // Cleanup pass on Aktif_Guc_L1. Example [S, S] empties the series: at
                        // i20=0 the last S goes, leaving [S], then the first goes, leaving []. i20
                        // becomes -1, and the loop ends at 0 < 0.
                        for (int i20 = 0; i20 < chart_aktif.Series["Aktif_Guc_L1"].Points.Count; i20++)
                        {
                            string say = chart_aktif.Series["Aktif_Guc_L1"].Points[0].YValues[0].ToString();
                            int pt = chart_aktif.Series["Aktif_Guc_L1"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_aktif.Series["Aktif_Guc_L1"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_aktif.Series["Aktif_Guc_L1"].Points.RemoveAt(ptsay);
                                // Ends the pass when i20 is at or past the shortened Count.
                                if (i20 >= chart_aktif.Series["Aktif_Guc_L1"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_aktif.Series["Aktif_Guc_L1"].Points.RemoveAt(0);
                                i20--;
                            }

                            else
                            {
                                string say3 = chart_aktif.Series["Aktif_Guc_L1"].Points[i20].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Safe to read i20-1, since point 0 is not S in this branch.
                                    string say4 = chart_aktif.Series["Aktif_Guc_L1"].Points[i20 - 1].YValues[0].ToString();
                                    for (int j20 = 0; j20 < chart_aktif.Series["Aktif_Guc_L1"].Points.Count - i20 - 1; j20++)
                                    {
                                        string say5 = chart_aktif.Series["Aktif_Guc_L1"].Points[i20 + j20 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example: 1500 and 1700 give 1600.
                                            chart_aktif.Series["Aktif_Guc_L1"].Points[i20].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_aktif.Series["Aktif_Guc_L1"].Points[i20].MarkerColor = Color.Maroon;
                                            chart_aktif.Series["Aktif_Guc_L1"].Points[i20].MarkerBorderColor = Color.Maroon;
                                            chart_aktif.Series["Aktif_Guc_L1"].Points[i20].MarkerSize = 14;
                                            chart_aktif.Series["Aktif_Guc_L1"].Points[i20].MarkerStyle = MarkerStyle.Cross;
                                            chart_aktif.Series["Aktif_Guc_L1"].Points[i20].ToolTip = "W 1 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }

                        // Same pass on Aktif_Guc_L2.
                        for (int i21 = 0; i21 < chart_aktif.Series["Aktif_Guc_L2"].Points.Count; i21++)
                        {
                            string say = chart_aktif.Series["Aktif_Guc_L2"].Points[0].YValues[0].ToString();
                            int pt = chart_aktif.Series["Aktif_Guc_L2"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_aktif.Series["Aktif_Guc_L2"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_aktif.Series["Aktif_Guc_L2"].Points.RemoveAt(ptsay);
                                // Example: Count 5 with i21=4 and the last point S; after removal
                                // 4 >= 4 stops the loop, so the guard handles the point that i21
                                // had reached.
                                if (i21 >= chart_aktif.Series["Aktif_Guc_L2"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_aktif.Series["Aktif_Guc_L2"].Points.RemoveAt(0);
                                i21--;
                            }

                            else
                            {
                                string say3 = chart_aktif.Series["Aktif_Guc_L2"].Points[i21].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Previous point, possibly repaired one pass earlier.
                                    string say4 = chart_aktif.Series["Aktif_Guc_L2"].Points[i21 - 1].YValues[0].ToString();
                                    for (int j21 = 0; j21 < chart_aktif.Series["Aktif_Guc_L2"].Points.Count - i21 - 1; j21++)
                                    {
                                        string say5 = chart_aktif.Series["Aktif_Guc_L2"].Points[i21 + j21 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example [800, S, S, 1000]: 900, then 950.
                                            chart_aktif.Series["Aktif_Guc_L2"].Points[i21].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_aktif.Series["Aktif_Guc_L2"].Points[i21].MarkerColor = Color.Maroon;
                                            chart_aktif.Series["Aktif_Guc_L2"].Points[i21].MarkerBorderColor = Color.Maroon;
                                            chart_aktif.Series["Aktif_Guc_L2"].Points[i21].MarkerSize = 14;
                                            chart_aktif.Series["Aktif_Guc_L2"].Points[i21].MarkerStyle = MarkerStyle.Cross;
                                            chart_aktif.Series["Aktif_Guc_L2"].Points[i21].ToolTip = "W 2 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }

                        // Same pass on Aktif_Guc_L3. A point is changed only if it prints exactly
                        // as 1E-05, so very small but different readings stay as they are.
                        for (int i22 = 0; i22 < chart_aktif.Series["Aktif_Guc_L3"].Points.Count; i22++)
                        {
                            string say = chart_aktif.Series["Aktif_Guc_L3"].Points[0].YValues[0].ToString();
                            int pt = chart_aktif.Series["Aktif_Guc_L3"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_aktif.Series["Aktif_Guc_L3"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_aktif.Series["Aktif_Guc_L3"].Points.RemoveAt(ptsay);
                                // Protects the Points[i22] read below.
                                if (i22 >= chart_aktif.Series["Aktif_Guc_L3"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_aktif.Series["Aktif_Guc_L3"].Points.RemoveAt(0);
                                i22--;
                            }

                            else
                            {
                                string say3 = chart_aktif.Series["Aktif_Guc_L3"].Points[i22].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // i22 >= 1 holds in this branch.
                                    string say4 = chart_aktif.Series["Aktif_Guc_L3"].Points[i22 - 1].YValues[0].ToString();
                                    for (int j22 = 0; j22 < chart_aktif.Series["Aktif_Guc_L3"].Points.Count - i22 - 1; j22++)
                                    {
                                        string say5 = chart_aktif.Series["Aktif_Guc_L3"].Points[i22 + j22 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // The result lies between the two neighbours used,
                                            // since it is their mean.
                                            chart_aktif.Series["Aktif_Guc_L3"].Points[i22].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_aktif.Series["Aktif_Guc_L3"].Points[i22].MarkerColor = Color.Maroon;
                                            chart_aktif.Series["Aktif_Guc_L3"].Points[i22].MarkerBorderColor = Color.Maroon;
                                            chart_aktif.Series["Aktif_Guc_L3"].Points[i22].MarkerSize = 14;
                                            chart_aktif.Series["Aktif_Guc_L3"].Points[i22].MarkerStyle = MarkerStyle.Cross;
                                            chart_aktif.Series["Aktif_Guc_L3"].Points[i22].ToolTip = "W 3 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Same pass on Aktif_Guc_Toplam, independent of the phase series.
                        for (int i23 = 0; i23 < chart_aktif.Series["Aktif_Guc_Toplam"].Points.Count; i23++)
                        {
                            string say = chart_aktif.Series["Aktif_Guc_Toplam"].Points[0].YValues[0].ToString();
                            int pt = chart_aktif.Series["Aktif_Guc_Toplam"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_aktif.Series["Aktif_Guc_Toplam"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_aktif.Series["Aktif_Guc_Toplam"].Points.RemoveAt(ptsay);
                                // Stops once the tail removal leaves no point at index i23.
                                if (i23 >= chart_aktif.Series["Aktif_Guc_Toplam"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_aktif.Series["Aktif_Guc_Toplam"].Points.RemoveAt(0);
                                i23--;
                            }

                            else
                            {
                                string say3 = chart_aktif.Series["Aktif_Guc_Toplam"].Points[i23].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Previous value in the total series.
                                    string say4 = chart_aktif.Series["Aktif_Guc_Toplam"].Points[i23 - 1].YValues[0].ToString();
                                    for (int j23 = 0; j23 < chart_aktif.Series["Aktif_Guc_Toplam"].Points.Count - i23 - 1; j23++)
                                    {
                                        string say5 = chart_aktif.Series["Aktif_Guc_Toplam"].Points[i23 + j23 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example: 4200 and 4400 give 4300.
                                            chart_aktif.Series["Aktif_Guc_Toplam"].Points[i23].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_aktif.Series["Aktif_Guc_Toplam"].Points[i23].MarkerColor = Color.Maroon;
                                            chart_aktif.Series["Aktif_Guc_Toplam"].Points[i23].MarkerBorderColor = Color.Maroon;
                                            chart_aktif.Series["Aktif_Guc_Toplam"].Points[i23].MarkerSize = 14;
                                            chart_aktif.Series["Aktif_Guc_Toplam"].Points[i23].MarkerStyle = MarkerStyle.Cross;
                                            chart_aktif.Series["Aktif_Guc_Toplam"].Points[i23].ToolTip = "Total Watt - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Clears the active power table once the block has finished without an
                        // exception.
                        ds.Tables[0].Clear();
                    }
                    catch { }

                    // Eighth block: Gorunur_Guc_L1 to L3 and Gorunur_Guc_Toplam into
                    // chart_gorunur.
                    try
                    {

                        // The SELECT holds five value columns under the same filter; the loops
                        // below clean four series by name.
                        ds = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih, Gorunur_Guc_L1, Gorunur_Guc_L2, Gorunur_Guc_L3, Gorunur_Guc_Toplam, Aktif_Guc_Toplam from GucLog where CihazID IN(" + 1 + ") and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");
                        chart_gorunur.DataSource = ds.Tables[0].DefaultView;
                        chart_gorunur.DataBind();
                        chart_gorunur.Legends["Legend1"].Enabled = true;

                        // Cleanup pass on Gorunur_Guc_L1. Example [S, 200, S, 260, S, S]: at i24=0
                        // the tail loses one S and the head loses its S, leaving [200, S, 260, S].
                        // At i24=0 again the last S goes, leaving [200, S, 260]. At i24=1 the S
                        // becomes 230.
                        for (int i24 = 0; i24 < chart_gorunur.Series["Gorunur_Guc_L1"].Points.Count; i24++)
                        {
                            string say = chart_gorunur.Series["Gorunur_Guc_L1"].Points[0].YValues[0].ToString();
                            int pt = chart_gorunur.Series["Gorunur_Guc_L1"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_gorunur.Series["Gorunur_Guc_L1"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_gorunur.Series["Gorunur_Guc_L1"].Points.RemoveAt(ptsay);
                                // Ends the pass when i24 has run past the end.
                                if (i24 >= chart_gorunur.Series["Gorunur_Guc_L1"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_gorunur.Series["Gorunur_Guc_L1"].Points.RemoveAt(0);
                                i24--;
                            }

                            else
                            {
                                string say3 = chart_gorunur.Series["Gorunur_Guc_L1"].Points[i24].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Previous point; i24 is at least 1 in this branch.
                                    string say4 = chart_gorunur.Series["Gorunur_Guc_L1"].Points[i24 - 1].YValues[0].ToString();
                                    for (int j24 = 0; j24 < chart_gorunur.Series["Gorunur_Guc_L1"].Points.Count - i24 - 1; j24++)
                                    {
                                        string say5 = chart_gorunur.Series["Gorunur_Guc_L1"].Points[i24 + j24 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example: 210 and 230 give 220.
                                            chart_gorunur.Series["Gorunur_Guc_L1"].Points[i24].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_gorunur.Series["Gorunur_Guc_L1"].Points[i24].MarkerColor = Color.Maroon;
                                            chart_gorunur.Series["Gorunur_Guc_L1"].Points[i24].MarkerBorderColor = Color.Maroon;
                                            chart_gorunur.Series["Gorunur_Guc_L1"].Points[i24].MarkerSize = 14;
                                            chart_gorunur.Series["Gorunur_Guc_L1"].Points[i24].MarkerStyle = MarkerStyle.Cross;
                                            chart_gorunur.Series["Gorunur_Guc_L1"].Points[i24].ToolTip = "VA 1 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Same pass on Gorunur_Guc_L2.
                        for (int i25 = 0; i25 < chart_gorunur.Series["Gorunur_Guc_L2"].Points.Count; i25++)
                        {
                            string say = chart_gorunur.Series["Gorunur_Guc_L2"].Points[0].YValues[0].ToString();
                            int pt = chart_gorunur.Series["Gorunur_Guc_L2"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_gorunur.Series["Gorunur_Guc_L2"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_gorunur.Series["Gorunur_Guc_L2"].Points.RemoveAt(ptsay);
                                // The check uses the Count after the removal, so the read below
                                // stays in range.
                                if (i25 >= chart_gorunur.Series["Gorunur_Guc_L2"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_gorunur.Series["Gorunur_Guc_L2"].Points.RemoveAt(0);
                                i25--;
                            }

                            else
                            {
                                string say3 = chart_gorunur.Series["Gorunur_Guc_L2"].Points[i25].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // May be a value this loop repaired one pass earlier.
                                    string say4 = chart_gorunur.Series["Gorunur_Guc_L2"].Points[i25 - 1].YValues[0].ToString();
                                    for (int j25 = 0; j25 < chart_gorunur.Series["Gorunur_Guc_L2"].Points.Count - i25 - 1; j25++)
                                    {
                                        string say5 = chart_gorunur.Series["Gorunur_Guc_L2"].Points[i25 + j25 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example [300, S, S, 340]: 320, then 330.
                                            chart_gorunur.Series["Gorunur_Guc_L2"].Points[i25].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_gorunur.Series["Gorunur_Guc_L2"].Points[i25].MarkerColor = Color.Maroon;
                                            chart_gorunur.Series["Gorunur_Guc_L2"].Points[i25].MarkerBorderColor = Color.Maroon;
                                            chart_gorunur.Series["Gorunur_Guc_L2"].Points[i25].MarkerSize = 14;
                                            chart_gorunur.Series["Gorunur_Guc_L2"].Points[i25].MarkerStyle = MarkerStyle.Cross;
                                            chart_gorunur.Series["Gorunur_Guc_L2"].Points[i25].ToolTip = "VA 2 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }

                        // Same pass on Gorunur_Guc_L3.
                        for (int i26 = 0; i26 < chart_gorunur.Series["Gorunur_Guc_L3"].Points.Count; i26++)
                        {
                            string say = chart_gorunur.Series["Gorunur_Guc_L3"].Points[0].YValues[0].ToString();
                            int pt = chart_gorunur.Series["Gorunur_Guc_L3"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_gorunur.Series["Gorunur_Guc_L3"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_gorunur.Series["Gorunur_Guc_L3"].Points.RemoveAt(ptsay);
                                // Stops once i26 no longer indexes a point.
                                if (i26 >= chart_gorunur.Series["Gorunur_Guc_L3"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_gorunur.Series["Gorunur_Guc_L3"].Points.RemoveAt(0);
                                i26--;
                            }

                            else
                            {
                                string say3 = chart_gorunur.Series["Gorunur_Guc_L3"].Points[i26].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Safe index because point 0 is not S here.
                                    string say4 = chart_gorunur.Series["Gorunur_Guc_L3"].Points[i26 - 1].YValues[0].ToString();
                                    for (int j26 = 0; j26 < chart_gorunur.Series["Gorunur_Guc_L3"].Points.Count - i26 - 1; j26++)
                                    {
                                        string say5 = chart_gorunur.Series["Gorunur_Guc_L3"].Points[i26 + j26 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Only the nearest valid point ahead counts; the scan
                                            // breaks on the first one.
                                            chart_gorunur.Series["Gorunur_Guc_L3"].Points[i26].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_gorunur.Series["Gorunur_Guc_L3"].Points[i26].MarkerColor = Color.Maroon;
                                            chart_gorunur.Series["Gorunur_Guc_L3"].Points[i26].MarkerBorderColor = Color.Maroon;
                                            chart_gorunur.Series["Gorunur_Guc_L3"].Points[i26].MarkerSize = 14;
                                            chart_gorunur.Series["Gorunur_Guc_L3"].Points[i26].MarkerStyle = MarkerStyle.Cross;
                                            chart_gorunur.Series["Gorunur_Guc_L3"].Points[i26].ToolTip = "VA 3 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Same pass on Gorunur_Guc_Toplam, cleaned on its own.
                        for (int i27 = 0; i27 < chart_gorunur.Series["Gorunur_Guc_Toplam"].Points.Count; i27++)
                        {
                            string say = chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[0].YValues[0].ToString();
                            int pt = chart_gorunur.Series["Gorunur_Guc_Toplam"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_gorunur.Series["Gorunur_Guc_Toplam"].Points.RemoveAt(ptsay);
                                // Ends the loop after a tail removal that leaves no point at i27.
                                if (i27 >= chart_gorunur.Series["Gorunur_Guc_Toplam"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_gorunur.Series["Gorunur_Guc_Toplam"].Points.RemoveAt(0);
                                i27--;
                            }

                            else
                            {
                                string say3 = chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[i27].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Previous point of the total series.
                                    string say4 = chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[i27 - 1].YValues[0].ToString();
                                    for (int j27 = 0; j27 < chart_gorunur.Series["Gorunur_Guc_Toplam"].Points.Count - i27 - 1; j27++)
                                    {
                                        string say5 = chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[i27 + j27 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example: 900 and 1000 give 950.
                                            chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[i27].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[i27].MarkerColor = Color.Maroon;
                                            chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[i27].MarkerBorderColor = Color.Maroon;
                                            chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[i27].MarkerSize = 14;
                                            chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[i27].MarkerStyle = MarkerStyle.Cross;
                                            chart_gorunur.Series["Gorunur_Guc_Toplam"].Points[i27].ToolTip = "Total VA - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Clears the table of this block's query.
                        ds.Tables[0].Clear();
                    }
                    catch { }

                    // Ninth block: THDI_L1 to THDI_L3 into chart_thdi.
                    try
                    {

                        // The SELECT holds four value columns; the loops below clean the three
                        // THDI series.
                        ds = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih, THDI_L1 ,THDI_L2, THDI_L3, Aktif_Guc_Toplam from GucLog where CihazID IN(" + 1 + ") and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");
                        chart_thdi.DataSource = ds.Tables[0].DefaultView;
                        chart_thdi.DataBind();
                        chart_thdi.Legends["Legend1"].Enabled = true;
                        // Of the charts filled here, only chart_thdi gets its X axis made
                        // zoomable; the setting is applied after a successful bind.
                        chart_thdi.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
                        // Cleanup pass on THDI_L1. Example [S, 4.0, S, 5.0]: the first S is
                        // removed at i28=0, leaving [4.0, S, 5.0]. At i28=1 the S becomes 4.5.
                        for (int i28 = 0; i28 < chart_thdi.Series["THDI_L1"].Points.Count; i28++)
                        {
                            string say = chart_thdi.Series["THDI_L1"].Points[0].YValues[0].ToString();
                            int pt = chart_thdi.Series["THDI_L1"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_thdi.Series["THDI_L1"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_thdi.Series["THDI_L1"].Points.RemoveAt(ptsay);
                                // Protects the Points[i28] read below when the series has shrunk.
                                if (i28 >= chart_thdi.Series["THDI_L1"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_thdi.Series["THDI_L1"].Points.RemoveAt(0);
                                i28--;
                            }

                            else
                            {
                                string say3 = chart_thdi.Series["THDI_L1"].Points[i28].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Previous point; i28 >= 1 holds in this branch.
                                    string say4 = chart_thdi.Series["THDI_L1"].Points[i28 - 1].YValues[0].ToString();
                                    for (int j28 = 0; j28 < chart_thdi.Series["THDI_L1"].Points.Count - i28 - 1; j28++)
                                    {
                                        string say5 = chart_thdi.Series["THDI_L1"].Points[i28 + j28 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example [3.0, S, S, 3.4]: 3.2, then 3.3.
                                            chart_thdi.Series["THDI_L1"].Points[i28].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_thdi.Series["THDI_L1"].Points[i28].MarkerColor = Color.Maroon;
                                            chart_thdi.Series["THDI_L1"].Points[i28].MarkerBorderColor = Color.Maroon;
                                            chart_thdi.Series["THDI_L1"].Points[i28].MarkerSize = 14;
                                            chart_thdi.Series["THDI_L1"].Points[i28].MarkerStyle = MarkerStyle.Cross;
                                            chart_thdi.Series["THDI_L1"].Points[i28].ToolTip = "I-THD1 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }

                        // Same pass on THDI_L2.
                        for (int i29 = 0; i29 < chart_thdi.Series["THDI_L2"].Points.Count; i29++)
                        {
                            string say = chart_thdi.Series["THDI_L2"].Points[0].YValues[0].ToString();
                            int pt = chart_thdi.Series["THDI_L2"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_thdi.Series["THDI_L2"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_thdi.Series["THDI_L2"].Points.RemoveAt(ptsay);
                                // Ends the pass once i29 is past the end.
                                if (i29 >= chart_thdi.Series["THDI_L2"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_thdi.Series["THDI_L2"].Points.RemoveAt(0);
                                i29--;
                            }

                            else
                            {
                                string say3 = chart_thdi.Series["THDI_L2"].Points[i29].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // May hold a value repaired one pass earlier in this run.
                                    string say4 = chart_thdi.Series["THDI_L2"].Points[i29 - 1].YValues[0].ToString();
                                    for (int j29 = 0; j29 < chart_thdi.Series["THDI_L2"].Points.Count - i29 - 1; j29++)
                                    {
                                        string say5 = chart_thdi.Series["THDI_L2"].Points[i29 + j29 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example: 6.2 and 6.6 give 6.4.
                                            chart_thdi.Series["THDI_L2"].Points[i29].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_thdi.Series["THDI_L2"].Points[i29].MarkerColor = Color.Maroon;
                                            chart_thdi.Series["THDI_L2"].Points[i29].MarkerBorderColor = Color.Maroon;
                                            chart_thdi.Series["THDI_L2"].Points[i29].MarkerSize = 14;
                                            chart_thdi.Series["THDI_L2"].Points[i29].MarkerStyle = MarkerStyle.Cross;
                                            chart_thdi.Series["THDI_L2"].Points[i29].ToolTip = "I-THD2 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }

                        // Same pass on THDI_L3.
                        for (int i30 = 0; i30 < chart_thdi.Series["THDI_L3"].Points.Count; i30++)
                        {
                            string say = chart_thdi.Series["THDI_L3"].Points[0].YValues[0].ToString();
                            int pt = chart_thdi.Series["THDI_L3"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_thdi.Series["THDI_L3"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_thdi.Series["THDI_L3"].Points.RemoveAt(ptsay);
                                // Keeps the next read in range.
                                if (i30 >= chart_thdi.Series["THDI_L3"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_thdi.Series["THDI_L3"].Points.RemoveAt(0);
                                i30--;
                            }

                            else
                            {
                                string say3 = chart_thdi.Series["THDI_L3"].Points[i30].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Previous point as text, parsed back only when a valid point
                                    // lies ahead.
                                    string say4 = chart_thdi.Series["THDI_L3"].Points[i30 - 1].YValues[0].ToString();
                                    for (int j30 = 0; j30 < chart_thdi.Series["THDI_L3"].Points.Count - i30 - 1; j30++)
                                    {
                                        string say5 = chart_thdi.Series["THDI_L3"].Points[i30 + j30 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Writes the mean into the point's Y array only; the X
                                            // value stays.
                                            chart_thdi.Series["THDI_L3"].Points[i30].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_thdi.Series["THDI_L3"].Points[i30].MarkerColor = Color.Maroon;
                                            chart_thdi.Series["THDI_L3"].Points[i30].MarkerBorderColor = Color.Maroon;
                                            chart_thdi.Series["THDI_L3"].Points[i30].MarkerSize = 14;
                                            chart_thdi.Series["THDI_L3"].Points[i30].MarkerStyle = MarkerStyle.Cross;
                                            chart_thdi.Series["THDI_L3"].Points[i30].ToolTip = "I-THD3 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Clears the THDI table after the chart is done.
                        ds.Tables[0].Clear();
                    }
                    catch { }

                    // Tenth and last GucLog block: THDV_L1 to THDV_L3 into chart_thdv.
                    try
                    {

                        // Three THDV columns under the same filter.
                        ds = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih, THDV_L1, THDV_L2,THDV_L3 from GucLog where CihazID IN(" + 1 + ") and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");
                        chart_thdv.DataSource = ds.Tables[0].DefaultView;
                        chart_thdv.DataBind();
                        chart_thdv.Legends["Legend1"].Enabled = true;

                        // Cleanup pass on THDV_L1. Example [1.8, S, 2.2, S]: the trailing S goes
                        // at i31=0, and at i31=1 the S becomes 2.0.
                        for (int i31 = 0; i31 < chart_thdv.Series["THDV_L1"].Points.Count; i31++)
                        {
                            string say = chart_thdv.Series["THDV_L1"].Points[0].YValues[0].ToString();
                            int pt = chart_thdv.Series["THDV_L1"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_thdv.Series["THDV_L1"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_thdv.Series["THDV_L1"].Points.RemoveAt(ptsay);
                                // Stops when i31 no longer indexes a point.
                                if (i31 >= chart_thdv.Series["THDV_L1"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_thdv.Series["THDV_L1"].Points.RemoveAt(0);
                                i31--;
                            }

                            else
                            {
                                string say3 = chart_thdv.Series["THDV_L1"].Points[i31].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Safe index because point 0 is not S in this branch.
                                    string say4 = chart_thdv.Series["THDV_L1"].Points[i31 - 1].YValues[0].ToString();
                                    for (int j31 = 0; j31 < chart_thdv.Series["THDV_L1"].Points.Count - i31 - 1; j31++)
                                    {
                                        string say5 = chart_thdv.Series["THDV_L1"].Points[i31 + j31 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example: 2.4 and 2.8 give 2.6.
                                            chart_thdv.Series["THDV_L1"].Points[i31].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_thdv.Series["THDV_L1"].Points[i31].MarkerColor = Color.Maroon;
                                            chart_thdv.Series["THDV_L1"].Points[i31].MarkerBorderColor = Color.Maroon;
                                            chart_thdv.Series["THDV_L1"].Points[i31].MarkerSize = 14;
                                            chart_thdv.Series["THDV_L1"].Points[i31].MarkerStyle = MarkerStyle.Cross;
                                            chart_thdv.Series["THDV_L1"].Points[i31].ToolTip = "V-THD1 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }

                        // Same pass on THDV_L2.
                        for (int i32 = 0; i32 < chart_thdv.Series["THDV_L2"].Points.Count; i32++)
                        {
                            string say = chart_thdv.Series["THDV_L2"].Points[0].YValues[0].ToString();
                            int pt = chart_thdv.Series["THDV_L2"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_thdv.Series["THDV_L2"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_thdv.Series["THDV_L2"].Points.RemoveAt(ptsay);
                                // Compares with the shortened Count so the read below stays in
                                // range.
                                if (i32 >= chart_thdv.Series["THDV_L2"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_thdv.Series["THDV_L2"].Points.RemoveAt(0);
                                i32--;
                            }

                            else
                            {
                                string say3 = chart_thdv.Series["THDV_L2"].Points[i32].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // Previous point, possibly repaired already.
                                    string say4 = chart_thdv.Series["THDV_L2"].Points[i32 - 1].YValues[0].ToString();
                                    for (int j32 = 0; j32 < chart_thdv.Series["THDV_L2"].Points.Count - i32 - 1; j32++)
                                    {
                                        string say5 = chart_thdv.Series["THDV_L2"].Points[i32 + j32 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Example [1.0, S, S, S, 2.0]: 1.5, then 1.75, then
                                            // 1.875.
                                            chart_thdv.Series["THDV_L2"].Points[i32].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_thdv.Series["THDV_L2"].Points[i32].MarkerColor = Color.Maroon;
                                            chart_thdv.Series["THDV_L2"].Points[i32].MarkerBorderColor = Color.Maroon;
                                            chart_thdv.Series["THDV_L2"].Points[i32].MarkerSize = 14;
                                            chart_thdv.Series["THDV_L2"].Points[i32].MarkerStyle = MarkerStyle.Cross;
                                            chart_thdv.Series["THDV_L2"].Points[i32].ToolTip = "V-THD2 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }

                        // Same pass on THDV_L3.
                        for (int i33 = 0; i33 < chart_thdv.Series["THDV_L3"].Points.Count; i33++)
                        {
                            string say = chart_thdv.Series["THDV_L3"].Points[0].YValues[0].ToString();
                            int pt = chart_thdv.Series["THDV_L3"].Points.Count;
                            int ptsay = pt - 1;
                            string say2 = chart_thdv.Series["THDV_L3"].Points[ptsay].YValues[0].ToString();
                            if (say2 == "1E-05")
                            {
                                chart_thdv.Series["THDV_L3"].Points.RemoveAt(ptsay);
                                // Ends the loop after the series has been cut below i33 + 1
                                // points.
                                if (i33 >= chart_thdv.Series["THDV_L3"].Points.Count) break;
                            }

                            if (say == "1E-05")
                            {
                                chart_thdv.Series["THDV_L3"].Points.RemoveAt(0);
                                i33--;
                            }

                            else
                            {
                                string say3 = chart_thdv.Series["THDV_L3"].Points[i33].YValues[0].ToString();
                                if (say3 == "1E-05")
                                {
                                    // i33 is at least 1 here.
                                    string say4 = chart_thdv.Series["THDV_L3"].Points[i33 - 1].YValues[0].ToString();
                                    for (int j33 = 0; j33 < chart_thdv.Series["THDV_L3"].Points.Count - i33 - 1; j33++)
                                    {
                                        string say5 = chart_thdv.Series["THDV_L3"].Points[i33 + j33 + 1].YValues[0].ToString();
                                        if (say5 != "1E-05")
                                        {
                                            // Only the nearest valid point after i33 is used.
                                            chart_thdv.Series["THDV_L3"].Points[i33].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                            chart_thdv.Series["THDV_L3"].Points[i33].MarkerColor = Color.Maroon;
                                            chart_thdv.Series["THDV_L3"].Points[i33].MarkerBorderColor = Color.Maroon;
                                            chart_thdv.Series["THDV_L3"].Points[i33].MarkerSize = 14;
                                            chart_thdv.Series["THDV_L3"].Points[i33].MarkerStyle = MarkerStyle.Cross;
                                            chart_thdv.Series["THDV_L3"].Points[i33].ToolTip = "V-THD3 - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                        // Clears the THDV table; this is the last statement of the GucLog branch.
                        ds.Tables[0].Clear();
                    }
                    catch { }
                }
                catch { }
            }
            else if (ch_chartEnerji.Checked == true)
            {
                // One try covers the whole energy chart, so an exception in any loop, such as a
                // series name the chart lacks, skips every loop after it and the Clear at the end.
                try
                {
                    // A fresh DataSet is made here because ds from the other branch is local to
                    // it.
                    DataSet ds = new DataSet();
                    // Reads from EnerjiLog with five value columns, under the same CihazID 1,
                    // converted ModbusID and date parameters as the GucLog queries.
                    ds = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih,Import, Export, KVArLh , KVArCh, GorunurEnerji  from EnerjiLog where CihazID IN(" + 1 + ") and  ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");
                    // Binds the first table's view to chart_enerji; a DataSet with no tables
                    // throws here and the catch ends the branch.
                    chart_enerji.DataSource = ds.Tables[0].DefaultView;
                    chart_enerji.DataBind();
                    // This chart's legend is looked up as Legend2, unlike the GucLog charts, which
                    // use Legend1.
                    chart_enerji.Legends["Legend2"].Enabled = true;

                    // Cleanup pass on the Import series, the same as for the GucLog charts.
                    // Example [S, 100, S, 104, S]: the last and first S go at i=0, leaving [100,
                    // S, 104]. At i=1 the S becomes 102.
                    for (int i = 0; i < chart_enerji.Series["Import"].Points.Count; i++)
                    {
                        string say = chart_enerji.Series["Import"].Points[0].YValues[0].ToString();
                        int pt = chart_enerji.Series["Import"].Points.Count;
                        int ptsay = pt - 1;
                        string say2 = chart_enerji.Series["Import"].Points[ptsay].YValues[0].ToString();
                        if (say2 == "1E-05")
                        {
                            chart_enerji.Series["Import"].Points.RemoveAt(ptsay);
                            // Stops the loop when the tail removal leaves no point at index i.
                            if (i >= chart_enerji.Series["Import"].Points.Count) break;
                        }

                        if (say == "1E-05")
                        {
                            chart_enerji.Series["Import"].Points.RemoveAt(0);
                            // Offsets the increment so the point that moved to index 0 is checked
                            // next.
                            i--;
                        }

                        else
                        {
                            string say3 = chart_enerji.Series["Import"].Points[i].YValues[0].ToString();
                            if (say3 == "1E-05")
                            {
                                // Previous point; i >= 1 in this branch, because point 0 is not S.
                                string say4 = chart_enerji.Series["Import"].Points[i - 1].YValues[0].ToString();
                                for (int j = 0; j < chart_enerji.Series["Import"].Points.Count - i - 1; j++)
                                {
                                    string say5 = chart_enerji.Series["Import"].Points[i + j + 1].YValues[0].ToString();
                                    if (say5 != "1E-05")
                                    {
                                        // Example [250, S, S, 260]: 255, then 257.5.
                                        chart_enerji.Series["Import"].Points[i].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                        chart_enerji.Series["Import"].Points[i].MarkerColor = Color.Maroon;
                                        chart_enerji.Series["Import"].Points[i].MarkerBorderColor = Color.Maroon;
                                        chart_enerji.Series["Import"].Points[i].MarkerSize = 14;
                                        chart_enerji.Series["Import"].Points[i].MarkerStyle = MarkerStyle.Cross;
                                        // Tooltip with the "KWh Import" prefix and the point's X
                                        // value as date and time.
                                        chart_enerji.Series["Import"].Points[i].ToolTip = "KWh Import - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                        break;
                                    }
                                }

                            }
                        }
                    }
                    // Same pass on the Export series, cleaned apart from Import.
                    for (int i1 = 0; i1 < chart_enerji.Series["Export"].Points.Count; i1++)
                    {
                        string say = chart_enerji.Series["Export"].Points[0].YValues[0].ToString();
                        int pt = chart_enerji.Series["Export"].Points.Count;
                        int ptsay = pt - 1;
                        string say2 = chart_enerji.Series["Export"].Points[ptsay].YValues[0].ToString();
                        if (say2 == "1E-05")
                        {
                            chart_enerji.Series["Export"].Points.RemoveAt(ptsay);
                            // Guards the Points[i1] read below after the tail has shrunk.
                            if (i1 >= chart_enerji.Series["Export"].Points.Count) break;
                        }

                        if (say == "1E-05")
                        {
                            chart_enerji.Series["Export"].Points.RemoveAt(0);
                            i1--;
                        }

                        else
                        {
                            string say3 = chart_enerji.Series["Export"].Points[i1].YValues[0].ToString();
                            if (say3 == "1E-05")
                            {
                                // May be a value repaired one pass earlier in this loop.
                                string say4 = chart_enerji.Series["Export"].Points[i1 - 1].YValues[0].ToString();
                                for (int j1 = 0; j1 < chart_enerji.Series["Export"].Points.Count - i1 - 1; j1++)
                                {
                                    string say5 = chart_enerji.Series["Export"].Points[i1 + j1 + 1].YValues[0].ToString();
                                    if (say5 != "1E-05")
                                    {
                                        // Example: 40 and 44 give 42.
                                        chart_enerji.Series["Export"].Points[i1].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                        chart_enerji.Series["Export"].Points[i1].MarkerColor = Color.Maroon;
                                        chart_enerji.Series["Export"].Points[i1].MarkerBorderColor = Color.Maroon;
                                        chart_enerji.Series["Export"].Points[i1].MarkerSize = 14;
                                        chart_enerji.Series["Export"].Points[i1].MarkerStyle = MarkerStyle.Cross;
                                        chart_enerji.Series["Export"].Points[i1].ToolTip = "KWh Export - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                        break;
                                    }
                                }

                            }
                        }
                    }
                    // Same pass on the KVArLh series.
                    for (int i2 = 0; i2 < chart_enerji.Series["KVArLh"].Points.Count; i2++)
                    {
                        string say = chart_enerji.Series["KVArLh"].Points[0].YValues[0].ToString();
                        int pt = chart_enerji.Series["KVArLh"].Points.Count;
                        int ptsay = pt - 1;
                        string say2 = chart_enerji.Series["KVArLh"].Points[ptsay].YValues[0].ToString();
                        if (say2 == "1E-05")
                        {
                            chart_enerji.Series["KVArLh"].Points.RemoveAt(ptsay);
                            // Ends the loop when i2 has run past the shortened series.
                            if (i2 >= chart_enerji.Series["KVArLh"].Points.Count) break;
                        }

                        if (say == "1E-05")
                        {
                            chart_enerji.Series["KVArLh"].Points.RemoveAt(0);
                            i2--;
                        }

                        else
                        {
                            string say3 = chart_enerji.Series["KVArLh"].Points[i2].YValues[0].ToString();
                            if (say3 == "1E-05")
                            {
                                // Previous point, read as text for the mean.
                                string say4 = chart_enerji.Series["KVArLh"].Points[i2 - 1].YValues[0].ToString();
                                for (int j2 = 0; j2 < chart_enerji.Series["KVArLh"].Points.Count - i2 - 1; j2++)
                                {
                                    string say5 = chart_enerji.Series["KVArLh"].Points[i2 + j2 + 1].YValues[0].ToString();
                                    if (say5 != "1E-05")
                                    {
                                        // Example [10, S, 14]: 12.
                                        chart_enerji.Series["KVArLh"].Points[i2].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                        chart_enerji.Series["KVArLh"].Points[i2].MarkerColor = Color.Maroon;
                                        chart_enerji.Series["KVArLh"].Points[i2].MarkerBorderColor = Color.Maroon;
                                        chart_enerji.Series["KVArLh"].Points[i2].MarkerSize = 14;
                                        chart_enerji.Series["KVArLh"].Points[i2].MarkerStyle = MarkerStyle.Cross;
                                        chart_enerji.Series["KVArLh"].Points[i2].ToolTip = "KVArLh - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                        break;
                                    }
                                }

                            }
                        }
                    }
                    // Same pass on the KVArCh series.
                    for (int i3 = 0; i3 < chart_enerji.Series["KVArCh"].Points.Count; i3++)
                    {
                        string say = chart_enerji.Series["KVArCh"].Points[0].YValues[0].ToString();
                        int pt = chart_enerji.Series["KVArCh"].Points.Count;
                        int ptsay = pt - 1;
                        string say2 = chart_enerji.Series["KVArCh"].Points[ptsay].YValues[0].ToString();
                        if (say2 == "1E-05")
                        {
                            chart_enerji.Series["KVArCh"].Points.RemoveAt(ptsay);
                            // Keeps Points[i3] within range after a tail removal.
                            if (i3 >= chart_enerji.Series["KVArCh"].Points.Count) break;
                        }

                        if (say == "1E-05")
                        {
                            chart_enerji.Series["KVArCh"].Points.RemoveAt(0);
                            i3--;
                        }

                        else
                        {
                            string say3 = chart_enerji.Series["KVArCh"].Points[i3].YValues[0].ToString();
                            if (say3 == "1E-05")
                            {
                                // i3 is at least 1 in this branch.
                                string say4 = chart_enerji.Series["KVArCh"].Points[i3 - 1].YValues[0].ToString();
                                for (int j3 = 0; j3 < chart_enerji.Series["KVArCh"].Points.Count - i3 - 1; j3++)
                                {
                                    string say5 = chart_enerji.Series["KVArCh"].Points[i3 + j3 + 1].YValues[0].ToString();
                                    if (say5 != "1E-05")
                                    {
                                        // Example [5, S, S, S, 13]: 9, then 11, then 12.
                                        chart_enerji.Series["KVArCh"].Points[i3].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                        chart_enerji.Series["KVArCh"].Points[i3].MarkerColor = Color.Maroon;
                                        chart_enerji.Series["KVArCh"].Points[i3].MarkerBorderColor = Color.Maroon;
                                        chart_enerji.Series["KVArCh"].Points[i3].MarkerSize = 14;
                                        chart_enerji.Series["KVArCh"].Points[i3].MarkerStyle = MarkerStyle.Cross;
                                        chart_enerji.Series["KVArCh"].Points[i3].ToolTip = "KVArCh - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                        break;
                                    }
                                }

                            }
                        }
                    }
                    // Same pass on the chart's KVA_Total series. As with the others, the name must
                    // exist on chart_enerji, or the lookup throws and the catch also skips the
                    // Clear below.
                    for (int i4 = 0; i4 < chart_enerji.Series["KVA_Total"].Points.Count; i4++)
                    {
                        string say = chart_enerji.Series["KVA_Total"].Points[0].YValues[0].ToString();
                        int pt = chart_enerji.Series["KVA_Total"].Points.Count;
                        int ptsay = pt - 1;
                        string say2 = chart_enerji.Series["KVA_Total"].Points[ptsay].YValues[0].ToString();
                        if (say2 == "1E-05")
                        {
                            chart_enerji.Series["KVA_Total"].Points.RemoveAt(ptsay);
                            // Stops the loop once i4 no longer indexes a point.
                            if (i4 >= chart_enerji.Series["KVA_Total"].Points.Count) break;
                        }

                        if (say == "1E-05")
                        {
                            chart_enerji.Series["KVA_Total"].Points.RemoveAt(0);
                            i4--;
                        }

                        else
                        {
                            string say3 = chart_enerji.Series["KVA_Total"].Points[i4].YValues[0].ToString();
                            if (say3 == "1E-05")
                            {
                                // Previous point of KVA_Total, possibly repaired one pass earlier.
                                string say4 = chart_enerji.Series["KVA_Total"].Points[i4 - 1].YValues[0].ToString();
                                for (int j4 = 0; j4 < chart_enerji.Series["KVA_Total"].Points.Count - i4 - 1; j4++)
                                {
                                    string say5 = chart_enerji.Series["KVA_Total"].Points[i4 + j4 + 1].YValues[0].ToString();
                                    if (say5 != "1E-05")
                                    {
                                        // Example: 600 and 640 give 620.
                                        chart_enerji.Series["KVA_Total"].Points[i4].YValues[0] = (Convert.ToDouble(say4) + Convert.ToDouble(say5)) / 2;
                                        chart_enerji.Series["KVA_Total"].Points[i4].MarkerColor = Color.Maroon;
                                        chart_enerji.Series["KVA_Total"].Points[i4].MarkerBorderColor = Color.Maroon;
                                        chart_enerji.Series["KVA_Total"].Points[i4].MarkerSize = 14;
                                        chart_enerji.Series["KVA_Total"].Points[i4].MarkerStyle = MarkerStyle.Cross;
                                        // Tooltip with the KVA_Total prefix and the point's X
                                        // value as date and time.
                                        chart_enerji.Series["KVA_Total"].Points[i4].ToolTip = "KVA_Total - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                                        break;
                                    }
                                }

                            }
                        }
                    }

                    // Clears the energy table; reached only if every loop above finished without
                    // an exception.
                    ds.Tables[0].Clear();
                }
                catch { }
            }
            else
            {
                // Reached when neither check box is ticked, and nothing is queried. The dil
                // setting picks the message language: the exact value "İngilizce" selects the
                // English text, and any other value, empty included, selects the Turkish one.
                if (Properties.Settings.Default.dil == "İngilizce")
                {
                    // English prompt asking the user to choose a record type before querying.
                    MessageBox.Show("Select recording type.");
                }
                else
                {
                    // Turkish prompt, shown for every dil value other than "İngilizce".
                    MessageBox.Show("Kayıt türü seçiniz.");
                }
            }
        }
    }
}
