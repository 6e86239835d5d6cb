/*
 * End-to-end xUnit tests that run ModH0710FMT_Main.Main on a temporary settings file and check the
 * text lines it writes to a temporary output file. The temporary settings file is the base
 * H0710FMT.ini followed by each test's override lines. Row and Header pick a product's first
 * detail line or a page's header line out of that output. One test also moves the database
 * sequence PRINT_SEQ before running, so all tests share that database as well as the report's
 * static state.
 */
using System;
using System.IO;
using System.Linq;
using Npgsql;
using Xunit;

// The report code works on static globals: no test may run beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace H0710FMT.Tests
{
    /// <summary>
    /// Each test runs the program as a user does, on the sample settings and data of db/, with the
    /// given key=value lines overriding the settings, and reads the lines it wrote.
    /// </summary>
    public class RptH0710FMT_OutTests
    {
        private static string[] Run(params string[] settings)
        {
            string ini = Path.GetTempFileName();
            string output = Path.GetTempFileName();
            // The overrides are appended after every base line, so each one comes later in the
            // file than the base setting with the same key.
            File.WriteAllLines(ini, File.ReadAllLines("H0710FMT.ini").Concat(settings));
            // Main takes two arguments, the settings path and the output path; the output is read
            // back only after it returns.
            ModH0710FMT_Main.Main(new[] { ini, output });
            return File.ReadAllLines(output);
        }

        // The first detail row of the product: its row in store 1.
        private static string Row(string[] lines, string jan)
        {
            // First throws InvalidOperationException when no detail line contains the JAN, so a
            // missing product fails the test there.
            return lines.First(l => l.StartsWith("Detail") && l.Contains(jan));
        }

        private static string Header(string[] lines, int page)
        {
            // SkipWhile stops at the page marker and ElementAt(1) takes the line after it; with no
            // such marker the sequence is empty and ElementAt throws.
            return lines.SkipWhile(l => l != "--- page " + page + " ---").ElementAt(1);
        }

        [Fact]
        public void Main_PrintsStoresOfRangeWithRowsTotalsAndBookmarks()
        {
            string[] lines = Run();
            Assert.Equal(new[] { "--- page 1 ---", "--- page 2 ---", "--- bookmarks ---" }, lines.Where(l => l.StartsWith("---")));
            Assert.DoesNotContain(lines, l => l.Contains("郊外店"));
            Assert.Equal("Detail[WhiteSmoke]: 101 | 4901000000011 | りんごジュース | H-011 | 赤 | M | 1 | 10 | 100 | 0 | 900 | 600 | 10 | 5 | 0 | 0 | 5 | 10 | 8 | -2 | -1,200", Row(lines, "4901000000011"));
            // Store 1 has two shelf subtotals, -1,120 + -2,500 = -3,620 for the store total, and
            // store 2 has one subtotal of 2,500.
            Assert.Equal(new[] { "GrpFSUB[Gainsboro]: 棚番計 | -1,120", "GrpFSUB[Gainsboro]: 棚番計 | -2,500", "GrpFTENPO[White]: 店舗計 | -3,620", "GrpFSUB[Gainsboro]: 棚番計 | 2,500", "GrpFTENPO[White]: 店舗計 | 2,500" },
                lines.Where(l => l.StartsWith("GrpF")));
            // Subtracting 1 leaves out the marker line itself, leaving 6 bookmark lines.
            Assert.Equal(6, lines.SkipWhile(l => l != "--- bookmarks ---").Count() - 1);
            Assert.Contains("GrpHTENPO: 2 | 駅前店", lines);
        }

        [Fact]
        public void DataInitialize_PageHeaderAndPrintSequenceWrap()
        {
            // Substring(17) strips the 17 characters of "ConnectionString=" and keeps the
            // connection string.
            using (NpgsqlConnection cnn = new NpgsqlConnection(File.ReadAllLines("H0710FMT.ini").First(l => l.StartsWith("ConnectionString=")).Substring(17)))
            {
                cnn.Open();
                // With the sequence set to 999, the header asserted below shows print number 1.
                new NpgsqlCommand("SELECT setval('PRINT_SEQ', 999)", cnn).ExecuteScalar();
            }
            string header = Header(Run(), 1);
            Assert.StartsWith("PageHeader: H0710FMT | 店舗:1～2 | JANコード | 商品名 | 1.0.0 | 1 | ", header);
            Assert.Contains("棚卸差異表", header);
            Assert.Contains("印字日時 : ", header);
        }

        [Fact]
        public void DataInitialize_SpecialtyColumnsOrEosColumn()
        {
            string[] lines = Run("EOSCD=1");
            Assert.Contains("| 品番 |", Header(lines, 1));
            Assert.StartsWith("Detail[WhiteSmoke]: 101 | 4901000000011 | りんごジュース | H-011 | 赤 | M | 1 | 10 |", Row(lines, "4901000000011"));
            // With Senmon=0 the specialty columns go, and EOSCD=1 puts the code 1234567 right
            // after the JAN.
            lines = Run("Senmon=0", "EOSCD=1");
            Assert.DoesNotContain("品番", Header(lines, 1));
            Assert.StartsWith("Detail[WhiteSmoke]: 101 | 4901000000011 | 1234567 | りんごジュース | 10 |", Row(lines, "4901000000011"));
            lines = Run("Senmon=0");
            Assert.StartsWith("Detail[WhiteSmoke]: 101 | 4901000000011 | りんごジュース | 10 |", Row(lines, "4901000000011"));
        }

        [Fact]
        public void DataInitialize_CostDisplayOff_HidesCostColumnsAndTotals()
        {
            string[] lines = Run("下代表示=0");
            Assert.DoesNotContain("原価", Header(lines, 1));
            // Compared with the full row, the cost column 600 and the cost difference -1,200 are
            // missing, so the row ends at the quantity difference -2.
            Assert.EndsWith("| 100 | 0 | 900 | 10 | 5 | 0 | 0 | 5 | 10 | 8 | -2", Row(lines, "4901000000011"));
            // With cost display off, the subtotal and store total lines carry only their labels.
            Assert.Equal(new[] { "GrpFSUB[Gainsboro]: 棚番計", "GrpFSUB[Gainsboro]: 棚番計", "GrpFTENPO[White]: 店舗計" }, lines.Where(l => l.StartsWith("GrpF")).Take(3));
        }

        [Fact]
        public void DataInitialize_TotalPage_NumbersPagesThroughReport()
        {
            // Without TotalPage, page 2 (store 2) ends its header with page 1 of 1; with
            // TotalPage=1 the pages are numbered 1 and 2 across the whole report.
            Assert.EndsWith("| 頁 | 1 | / | 1", Header(Run(), 2));
            string[] lines = Run("TotalPage=1");
            Assert.EndsWith("| 差異原価 | / | 1", Header(lines, 1));
            Assert.EndsWith("| 差異原価 | / | 2", Header(lines, 2));
        }

        [Fact]
        public void Criteria_OptionLinesAndHeadings()
        {
            string header = Header(Run(), 1);
            Assert.Contains("| 店舗:1～2 |", header);
            Assert.Contains("| 集計単位  棚番 |", header);
            Assert.Contains("| 用紙  A4横 |", header);
            Assert.DoesNotContain("出力先", header);
            Assert.Contains("| 移動 | 振替 | ", header);
            // One run changes the store range, the option group flags, the grouping to
            // manufacturer, the destination and the heading of column 20.
            string[] lines = Run("TenpoTo=1", "Gbx2Flag=0", "Gbx3Flag=1", "Rbn1=3", "Rbn3=2", "Header20=店間振替");
            header = Header(lines, 1);
            Assert.Contains("| 店舗:1 |", header);
            Assert.Contains("| 集計単位  メーカー |", header);
            Assert.Contains("| 出力先  プレビュー |", header);
            Assert.DoesNotContain("用紙", header);
            Assert.Contains("| 移動 | 店間振替 | ", header);
            Assert.Contains("GrpFSUB[Gainsboro]: メーカー計 | -1,200", lines);
        }

        [Fact]
        public void FetchData_ProductAttributesBySource_DifferencesAndProgress()
        {
            StringWriter progress = new StringWriter();
            // Progress goes to standard error, which this test captures so it can check the final
            // step line.
            Console.SetError(progress);
            string[] lines = Run();
            Assert.EndsWith("step 6: 6/6" + Environment.NewLine, progress.ToString());
            Assert.Contains("| りんごジュース | H-011 | 赤 | M | 1 |", Row(lines, "4901000000011"));
            Assert.Contains("| ボールペン | M-028 | 青 | L | 2 |", Row(lines, "4901000000028"));
            Assert.Contains("| 洗剤 |  |  |  |  | 20 |", Row(lines, "4901000000042"));
            // Difference 8 - 10 = -2 at cost 600 gives -1,200; for the next row 21 - 20 = 1 at
            // cost 80 gives 80.
            Assert.EndsWith("| 10 | 8 | -2 | -1,200", Row(lines, "4901000000011"));
            Assert.EndsWith("| 20 | 21 | 1 | 80", Row(lines, "4901000000028"));
            // SyohnTenpoLock=1 changes where the product code, colour, size and the number after
            // them come from.
            lines = Run("SyohnTenpoLock=1");
            Assert.Contains("| ボールペン | Z-028 | 赤 | S | 4 |", Row(lines, "4901000000028"));
            Assert.Contains("| りんごジュース | M-011 | 青 | L | 9 |", Row(lines, "4901000000011"));
        }

        [Fact]
        public void FetchData_ColourAndSizeNames_ByTableOrOwnText()
        {
            // ColorNM=1 and SizeNM=1 each replace the product's own text with a looked-up name.
            string[] lines = Run("ColorNM=1");
            Assert.Contains("| H-011 | レッド | M |", Row(lines, "4901000000011"));
            Assert.Contains("| M-028 | ブルー | L |", Row(lines, "4901000000028"));
            lines = Run("SizeNM=1");
            Assert.Contains("| H-011 | 赤 | ミディアム |", Row(lines, "4901000000011"));
            Assert.Contains("| M-028 | 青 | ラージ |", Row(lines, "4901000000028"));
        }

        [Fact]
        public void DetailFormat_Bookmarks_ByGroupingType()
        {
            // A bookmark path runs store, then the group set by Rbn1 (shelf, department or
            // manufacturer), then product, joined by backslashes.
            Assert.Contains(@"(店舗:1)本店\(棚番号:101)\(商品:4901000000028)ボールペン", Run());
            Assert.Contains(@"(店舗:1)本店\(部門:20)日用品\(商品:4901000000028)ボールペン", Run("Rbn1=2"));
            Assert.Contains(@"(店舗:2)駅前店\(メーカー:200)南北産業\(商品:4901000000042)洗剤", Run("Rbn1=3"));
        }

        [Fact]
        public void Groups_ShadingRestartsInEachSubtotalGroup_WithKeyAndTotals()
        {
            string[] lines = Run("Rbn1=2");
            Assert.Equal(new[] { "GrpHTENPO: 1", "GrpHSUB: 10", "Detail[WhiteSmoke]: 10", "GrpFSUB[Gainsboro]: 部門計", "GrpHSUB: 20", "Detail[WhiteSmoke]: 20", "Detail[White]: 20",
                "Detail[WhiteSmoke]: 20", "GrpFSUB[Gainsboro]: 部門計", "GrpFTENPO[White]: 店舗計" }, lines.Skip(2).Take(10).Select(l => l.Split(" | ")[0]));
            // Department subtotals -1,200 + -2,420 give the same store total of -3,620 as the
            // shelf grouping.
            Assert.Equal(new[] { "GrpFSUB[Gainsboro]: 部門計 | -1,200", "GrpFSUB[Gainsboro]: 部門計 | -2,420", "GrpFTENPO[White]: 店舗計 | -3,620" }, lines.Where(l => l.StartsWith("GrpF")).Take(3));
        }
    }
}
