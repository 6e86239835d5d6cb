using System.Data;
using GrapeCity.ActiveReports;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace H0710FMT
{
	/// <summary>
	/// RptH0710FMT_Out の概要の説明です。
	/// </summary>
	public partial class RptH0710FMT_Out : SectionReport
	{
        // mintSubRow counts the detail rows of the current subtotal group for the row shading;
        // mintI is the next row of gdtbMain; mintTana is the key of the current subtotal group.
        private int mintSubRow;
        private int mintI;
        private int mintPage;
        private int mintGyo;
        private bool mbln1LinePrint;
        private int mintTana;
        private int mintDetailMax;

        /// <summary>
        /// Create the report once gdtbMain is read: its row count is the number of rows to print.
        /// </summary>
        public RptH0710FMT_Out()
        {
            InitializeComponent();
            mintDetailMax = ModH0710FMT_Main.gdtbMain.Rows.Count;
        }

        /// <summary>
        /// Stores the print-range criteria of this run, the store range, one row each, and sets
        /// intPage to the index of the last row stored.
        /// </summary>
        private void Sub検索条件格納(ref DataTable dtbTitle, ref int intPage)
        {
            DataRow row = dtbTitle.NewRow();
            row["NAME"] = "店舗";
            row["POSY"] = 1;
            row["FROM"] = Strings.Format(ModH0710FMT_Main.gintTenpoFrom, "####0");
            row["To"] = Strings.Format(ModH0710FMT_Main.gintTenpoTo, "####0");
            if ((ModH0710FMT_Main.gintTenpoFrom != ModH0710FMT_Main.gintTenpoTo))
            {
                row["TOFLAG"] = 1;
            }
            dtbTitle.Rows.Add(row);
            intPage = (dtbTitle.Rows.Count - 1);
        }

        /// <summary>
        /// Prints the criteria rows 0 to intPage on the criteria line: name, from, and "～" to when
        /// the row has a To of its own.
        /// </summary>
        private void Sub検索条件設定(DataTable dtbTitle, int intPage)
        {
            string strJoken = "";
            for (int intRow = 0; intRow <= intPage; intRow++)
            {
                DataRow row = dtbTitle.Rows[intRow];
                strJoken = strJoken + Strings.Space(2) + row["NAME"] + ":" + row["FROM"];
                if ((Conversions.ToInteger(row["TOFLAG"]) == 1))
                {
                    strJoken = strJoken + "～" + row["To"];
                }
            }
            this.lbl検索条件.Text = strJoken.Trim();
        }
	}
}
