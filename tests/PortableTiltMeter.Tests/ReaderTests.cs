/*
 * Tests the loading of measurement files through the window's LoadFileToPTMDataItem. Zc writes a
 * file with the 12-line header the loader reads, taking the date and time from the name. The
 * readings are given per depth as depth, X, Y and a third field, with a second pass of the same
 * three after them. The tests check the averaged values, the offsets and the damaged and re-sorted
 * flags.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace PortableTiltMeter.Tests
{
    public class ReaderTests
    {
        /// A measurement file in the device's format: 12 "value = KEY" header lines, then the readings.
        public static string Zc(string dir, string name, string[] readings, string operatorName = "QUN", int? count = null)
        {
            // "2018Y01M31D16H44m.zc" gives "2018-01-31", then "16:44:00" below; the name must
            // follow this fixed layout or Substring reads the wrong digits.
            string date = "20" + name.Substring(2, 2) + "-" + name.Substring(5, 2) + "-" + name.Substring(8, 2);
            string time = name.Substring(11, 2) + ":" + name.Substring(14, 2) + ":00";
            var lines = new List<string> { name + " = FILE NAME", "A001 = PROJECT NO", "P001 = HOLE NO", "000.0 = START DEPTH",
                "001.5 = END DEPTH", "000.5 = SPACING", "M = UNIT", "S01 = SENSOR NO", operatorName + " = OPERATOR",
                date + " = DATE", time + " = TIME", (count ?? readings.Length) + " = READINGS" };
            string path = Path.Combine(dir, name);
            File.WriteAllLines(path, lines.Concat(readings));
            return path;
        }

        static PTMDataItem Load(App app, string path)
        {
            return (PTMDataItem)app.Call("LoadFileToPTMDataItem", path);
        }

        [Fact]
        public void TwoPassFileGivesHalfDifferenceReadingsAndOffsetsOverHundred()
        {
            using (App app = new App())
            {
                PTMDataItem item = Load(app, Zc(app.Dir.Path, "2018Y01M31D16H44m.zc",
                    new[] { "000.5, 120, -40, 25, -118, 42, 25", "001.0, 100, -20, 25, -96, 22, 25", "001.5, 80, 0, 25, -80, 4, 25" }));

                Assert.False(item.m_IsDataDamaged);
                Assert.Equal(new System.DateTime(2018, 1, 31, 16, 44, 0), item.m_DateTime);
                Assert.Equal(3, item.m_Readings);
                Assert.Equal(2, item.m_List_PTMMeasureData[0].m_MeasureTime);
                // The first depth reads X 120 and −118 on its two passes: (120 − (−118)) / 2 =
                // 119. Y is (−40 − 42) / 2 = −41.
                Assert.Equal(119f, item.m_List_OriginalValue[0].m_Measured_Data_X);
                Assert.Equal(-41f, item.m_List_OriginalValue[0].m_Measured_Data_Y);
                // The check value is the sum of the two passes: 120 + (−118) = 2.
                Assert.Equal(2f, item.m_List_CheckValue[0].m_Measured_Data_X);
                // The offset is (120 + 118) / 100 = 2.38.
                Assert.Equal(2.38f, item.m_List_Offset[0].m_Measured_Data_X, 4);
                // The cumulative offset at the third depth adds the offsets of 1.96 (196/100) and
                // 1.6 (160/100) to 2.38.
                Assert.Equal(2.38f + 1.96f + 1.6f, item.m_List_OffsetAll[2].m_Measured_Data_X, 4);
            }
        }

        [Fact]
        public void OnePassFileKeepsNegativesZeroAndOffsetsOverFifty()
        {
            using (App app = new App())
            {
                PTMDataItem item = Load(app, Zc(app.Dir.Path, "2018Y02M01D08H00m.zc", new[] { "000.5, 120, -40, 25", "001.0, 100, -20, 25" }));

                Assert.False(item.m_IsDataDamaged);
                Assert.Equal(1, item.m_List_PTMMeasureData[0].m_MeasureTime);
                Assert.Equal(0, item.m_List_PTMMeasureData[0].m_Measured_DataX_Negative);
                Assert.Equal(120f, item.m_List_OriginalValue[0].m_Measured_Data_X);
                // With one pass the offset is the reading over 50: 120 / 50 = 2.4 and −40 / 50 =
                // −0.8.
                Assert.Equal(2.4f, item.m_List_Offset[0].m_Measured_Data_X, 4);
                Assert.Equal(-0.8f, item.m_List_Offset[0].m_Measured_Data_Y, 4);
            }
        }

        [Fact]
        public void DamagedAndResortedFiles()
        {
            using (App app = new App())
            {
                string d = app.Dir.Path;
                string[] rising = { "000.5, 1, 1, 25, -1, -1, 25", "001.0, 2, 2, 25, -2, -2, 25", "001.5, 3, 3, 25, -3, -3, 25" };

                // Five damaged cases: an empty operator, a READINGS count of 4 for 3 lines, a
                // non-numeric X, depths out of order (0.5, 1.5, 1.0), and a file that does not
                // exist.
                Assert.True(Load(app, Zc(d, "2018Y01M01D00H01m.zc", rising, operatorName: "")).m_IsDataDamaged);
                Assert.True(Load(app, Zc(d, "2018Y01M01D00H02m.zc", rising, count: 4)).m_IsDataDamaged);
                Assert.True(Load(app, Zc(d, "2018Y01M01D00H03m.zc", new[] { rising[0], "001.0, x, 2, 25", rising[2] })).m_IsDataDamaged);
                Assert.True(Load(app, Zc(d, "2018Y01M01D00H04m.zc", new[] { rising[0], rising[2], rising[1] })).m_IsDataDamaged);
                Assert.True(Load(app, Path.Combine(d, "missing.zc")).m_IsDataDamaged);

                // Strictly falling depths are not damage: the item is flagged as re-sorted and its
                // values come out in ascending depth.
                PTMDataItem falling = Load(app, Zc(d, "2018Y01M01D00H05m.zc", rising.Reverse().ToArray()));
                Assert.False(falling.m_IsDataDamaged);
                Assert.True(falling.IsDataReSort());
                Assert.Equal(new[] { 0.5f, 1f, 1.5f }, falling.m_List_OriginalValue.Select(v => v.m_Measured_HoleDepth));
            }
        }
    }
}
