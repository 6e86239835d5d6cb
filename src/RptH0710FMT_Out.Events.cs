/*
 * Event handlers that drive an ActiveReports section report from shared state in ModH0710FMT_Main.
 * DataInitialize runs first: it sets the layout from the ini flags, fills the header and
 * search-condition labels, registers the unbound fields, resets the counters and sets the
 * progress-bar maximum. FetchData is then called once per record and copies row mintI of gdtbMain
 * into those fields. For product details it tries gdtbSyohn_H first and falls back to the shared
 * gobjSyohn object. The Format handlers use values left by FetchData: mintTana for the group
 * header, and mintSubRow for row banding, which the sub-group footer resets.
 */
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Microsoft.VisualBasic;
using System;
using System.Data;
using Microsoft.VisualBasic.CompilerServices;

namespace H0710FMT
{
	/// <summary>
	/// RptH0710FMT_Out の概要の説明です。
	/// </summary>
	public partial class RptH0710FMT_Out : SectionReport
	{
        /// <summary>
        /// Runs once before any FetchData call, so every layout change and every Fields.Add must
        /// happen here for the fetch and format events to find them.
        /// </summary>
        private void RptH0710FMT_Out_DataInitialize(object sender, EventArgs e)
        {
            // When gintIniTotalPage is 1, the per-page number and its caption are hidden and
            // Label6 moves to 9.66. SummaryRunning.All makes txtTotalPage accumulate over the
            // whole report rather than restarting per group or page.
            if ((ModH0710FMT_Main.gintIniTotalPage == 1))
            {
                Label6.Left = 9.66f;
                this.txtTotalPage.SummaryRunning = SummaryRunning.All;
                this.txtPage.Visible = false;
                this.Label5.Visible = false;
            }
            // With gintIniSenmon 0, the four product-detail columns and their headers H16–H19 are
            // hidden and lblSYOHNNM widens to 2.756 to use the space. Any non-zero value shows
            // them at a width of 1.7, but FetchData fills them only when the flag is exactly 1.
            if ((ModH0710FMT_Main.gintIniSenmon == 0))
            {
                this.lblSYOHNNM.Width = 2.756f;
                this.lblHINBANNM.Visible = false;
                this.lblCOLONM.Visible = false;
                this.lblSIZENM.Visible = false;
                this.lblKISETUNM.Visible = false;
                this.lblH16.Visible = false;
                this.lblH17.Visible = false;
                this.lblH18.Visible = false;
                this.lblH19.Visible = false;
                // The EOS column is arranged only in this branch. With gintEOSCD 1, lblH2 and
                // lblSYOHNNM shift right from 0.827 to 1.614 to make room for lblEOSCD.
                if ((ModH0710FMT_Main.gintEOSCD == 1))
                {
                    this.lblH2.Left = 1.614f;
                    this.lblEOSCD.Visible = true;
                    this.lblSYOHNNM.Left = 1.614f;
                }
                else
                {
                    this.lblH2.Left = 0.827f;
                    this.lblEOSCD.Visible = false;
                    this.lblSYOHNNM.Left = 0.827f;
                }
            }
            else
            {
                this.lblSYOHNNM.Width = 1.7f;
                this.lblHINBANNM.Visible = true;
                this.lblCOLONM.Visible = true;
                this.lblSIZENM.Visible = true;
                this.lblKISETUNM.Visible = true;
                this.lblH16.Visible = true;
                this.lblH17.Visible = true;
                this.lblH18.Visible = true;
                this.lblH19.Visible = true;
            }
            // Fills lbl11–lbl13 and the column headers lblH1–lblH20 from shared globals before the
            // subtotal caption below is set.
            sub検索条件設定処理();
            Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] radioboxinfo = ModH0710FMT_Main.gudtラジオボックス項目Data;
            int inichkNo;
            inichkNo = 1;

            // The subtotal caption comes from entry 1 of the radio-box data, and gintRbnFlag 1–3
            // picks its caption 1–3 with the literal suffix appended. Any other value leaves
            // lblSUB_TOTAL with its designed text.
            switch (ModH0710FMT_Main.gintRbnFlag)
            {
                case 1:
                    this.lblSUB_TOTAL.Text = radioboxinfo[inichkNo].mstrchkNm1 + "計";
                    break;
                case 2:
                    this.lblSUB_TOTAL.Text = radioboxinfo[inichkNo].mstrchkNm2 + "計";
                    break;
                case 3:
                    this.lblSUB_TOTAL.Text = radioboxinfo[inichkNo].mstrchkNm3 + "計";
                    break;
            }
            this.GrpFSUB.Visible = true;
            this.GrpFTENPO.Visible = true;
            // A gintIni下代表示 of 0 hides the DKIN column and the SAI_DKEI totals. FetchData still
            // computes SAI_DKEI, so only the display changes.
            if ((ModH0710FMT_Main.gintIni下代表示 == 0))
            {
                this.lblH7.Visible = false;
                this.lblH15.Visible = false;
                this.lblDKIN.Visible = false;
                this.lblSAI_DKEI.Visible = false;
                this.txtSAI_DKEI_A.Visible = false;
                this.txtSAI_DKEI_T.Visible = false;
            }
            // These names are the keys that FetchData writes and that bound controls read. A name
            // must match in all three places, or Fields["…"] lookups will not find it.
            Fields.Add("PGMID");
            Fields.Add("VER");
            Fields.Add("SEQ");
            Fields.Add("DATE");
            Fields.Add("TITLE");
            Fields.Add("TENPO");
            Fields.Add("TANA");
            Fields.Add("TENPOCD");
            Fields.Add("TENPONM");
            Fields.Add("SUB_KEY");
            Fields.Add("JAN");
            Fields.Add("SYOHNNM");
            Fields.Add("BUMON");
            Fields.Add("MAKER");
            Fields.Add("ITAK");
            Fields.Add("UKIN");
            Fields.Add("DKIN");
            Fields.Add("ZEN_TANA_KOSU");
            Fields.Add("SIIRE_KOSU");
            Fields.Add("IDO_IDO_KOSU");
            Fields.Add("IDO_FUR_KOSU");
            Fields.Add("URI_KOSU");
            Fields.Add("TYO_KOSU");
            Fields.Add("TANA_KOSU");
            Fields.Add("SAI_KOSU");
            Fields.Add("SAI_DKEI");
            Fields.Add("HINBANNM");
            Fields.Add("COLONM");
            Fields.Add("SIZENM");
            Fields.Add("KISETUNM");
            Fields.Add("EOSCD");
            // The counters are reset so that each run starts from a clean state. mintSubRow at 0
            // makes the first detail row shaded.
            mintSubRow = 0;
            mintPage = 0;
            mintGyo = 0;
            mbln1LinePrint = true;
            Fields["TITLE"].Value = ModH0710FMT_Main.gHeaderTitle;
            Fields["PGMID"].Value = ModH0710FMT_Main.gstrPGMID;
            Fields["VER"].Value = ModH0710FMT_Main.gstrVER;
            // "#######0" prints the sequence as a plain integer with at least one digit, e.g. 42 →
            // "42" and 0 → "0".
            Fields["SEQ"].Value = Strings.Format(ModH0710FMT_Main.gobjCommDB.mintPrintSEQ_999, "#######0");
            // The time is taken once here, so every page shows the moment the report started. The
            // literal prefix sits inside the format pattern.
            Fields["DATE"].Value = Strings.Format(DateAndTime.Now, "印字日時 : yyyy年MM月dd日 HH:mm:ss");
            // Slot 0 of the progress bar holds the total row count. FetchData advances slot 1
            // toward it.
            ModH0710FMT_Main.gcntFP.mcntFPintPbar[0] = mintDetailMax;
        }

        private void RptH0710FMT_Out_FetchData(object sender, FetchEventArgs eArgs)
        {
            // mintI is the next row index into gdtbMain; once it passes mintDetailMax - 1 the
            // report is told there is no more data, so mintDetailMax must equal the number of rows
            // to print or rows are skipped or read past the end.
            if ((mintI > (mintDetailMax - 1)))
            {
                eArgs.EOF = true;
            }
            else
            {
                // Cleared first so that a failing name lookup on the next line cannot leave the
                // previous row's store name in place.
                Fields["TENPONM"].Value = "";
                DataRow curRow = ModH0710FMT_Main.gdtbMain.Rows[mintI];
                Fields["TENPO"].Value = curRow["TENPO"];
                // SUB is formatted without separators for display, and the raw value is kept as an
                // int in mintTana. GrpHSUB_Format prints mintTana, so it shows the key of the most
                // recently fetched row.
                Fields["SUB_KEY"].Value = Strings.Format(curRow["SUB"], "#######0");
                mintTana = Conversions.ToInteger(curRow["SUB"]);
                // The "#…0" patterns drop digit grouping, e.g. store 12 → "12" and JAN
                // 4901234567890 stays "4901234567890".
                Fields["TENPOCD"].Value = Strings.Format(curRow["TENPO"], "####0");
                Fields["TENPONM"].Value = ModH0710FMT_Main.FncTenpo_Nm_Get(Conversions.ToInteger(curRow["TENPO"]));
                Fields["JAN"].Value = Strings.Format(curRow["SYOHN"], "############0");
                if ((ModH0710FMT_Main.gintEOSCD == 1))
                {
                    // Looked up by store and product code only when the EOS column is on. With the
                    // "#" pattern a result of 0 prints as an empty string, and 123 prints as
                    // "123".
                    Fields["EOSCD"].Value = Strings.Format(ModH0710FMT_Main.FncEOSCD_Get(Conversions.ToInteger(curRow["TENPO"]), Conversions.ToLong(curRow["SYOHN"])), "#");
                }
                Fields["SYOHNNM"].Value = curRow["SYOHN_NM"];
                Fields["ITAK"].Value = curRow["ITAK"];
                // "###,##0" groups thousands, e.g. 12345 → "12,345" and 0 → "0".
                Fields["UKIN"].Value = Strings.Format(curRow["UKIN"], "###,##0");
                Fields["DKIN"].Value = Strings.Format(curRow["DKIN"], "###,##0");
                Fields["BUMON"].Value = Strings.Format(curRow["BUMON"], "###0");
                Fields["MAKER"].Value = Strings.Format(curRow["MAKER"], "########0");
                // Product-detail fields are filled only in this mode. Otherwise they keep their
                // initial empty values.
                if ((ModH0710FMT_Main.gintIniSenmon == 1))
                {
                    DataRow curSyohnRow_H = null;
                    int intKey1;
                    long lngKey2;
                    intKey1 = Conversions.ToInteger(curRow["TENPO"]);
                    lngKey2 = Conversions.ToLong(curRow["SYOHN"]);
                    // With gintSyohnTenpoLock 1, the lookup uses store 0 instead of the row's
                    // store, so every store resolves to the same cached product row.
                    if ((ModH0710FMT_Main.gintSyohnTenpoLock == 1))
                    {
                        intKey1 = 0;
                    }

                    // Rows.Find with two values requires gdtbSyohn_H to have a two-column primary
                    // key ordered (store, product code). Without such a key, Find throws.
                    curSyohnRow_H = ModH0710FMT_Main
                        .gdtbSyohn_H
                        .Rows
                            .Find(new object[] { intKey1, lngKey2});

                    // On a cache miss the shared gobjSyohn is loaded by company, store and code in
                    // slot 0. This call uses the row's real store even when the lock above forced
                    // the cache key to 0.
                    if (curSyohnRow_H == null)
                    {
                        clsSYOHN.mclsSYOHN curClsSyohn;
                        curClsSyohn = ModH0710FMT_Main.gobjSyohn;
                        // All slots are cleared first so that values from the previous product do
                        // not mix into this query.
                        curClsSyohn.sub商品_Clear_All();
                        curClsSyohn.mudtSYOHN[0].mintKAISYA = ModH0710FMT_Main.gintIni会社;
                        curClsSyohn.mudtSYOHN[0].mintTENPO = Conversions.ToInteger(curRow["TENPO"]);
                        curClsSyohn.mudtSYOHN[0].mlngCD = Conversions.ToLong(curRow["SYOHN"]);
                        if ((curClsSyohn.fnc商品_get() == true))
                        {
                            // KISETUNM receives the numeric mintKISETU as it is, not a looked-up
                            // name.
                            Fields["KISETUNM"].Value = curClsSyohn.mudtSYOHN[0].mintKISETU;
                            Fields["HINBANNM"].Value = curClsSyohn.mudtSYOHN[0].mstrHINBAN;
                            // With gintIniColorNM 0, the color name comes from FncSNAME_Get with
                            // group 8 and the color number. Otherwise the product's own color text
                            // is used. Size follows the same rule with group 6.
                            if ((ModH0710FMT_Main.gintIniColorNM == 0))
                            {
                                Fields["COLONM"].Value = ModH0710FMT_Main.FncSNAME_Get(8, (curClsSyohn.mudtSYOHN[0].mintCOLONO));
                            } else
                            {
                                Fields["COLONM"].Value = curClsSyohn.mudtSYOHN[0].mstrCOLOR;
                            }
                            if ((ModH0710FMT_Main.gintIniSizeNM == 0))
                            {
                                Fields["SIZENM"].Value = ModH0710FMT_Main.FncSNAME_Get(6, (curClsSyohn.mudtSYOHN[0].mintSIZENO));
                            } else
                            {
                                Fields["SIZENM"].Value = curClsSyohn.mudtSYOHN[0].mstrSSIZE;
                            }
                        } else
                        {
                            // Field values persist between FetchData calls, so a failed lookup
                            // blanks all four fields rather than repeating the previous product's
                            // details.
                            Fields["HINBANNM"].Value = "";
                            Fields["COLONM"].Value = "";
                            Fields["SIZENM"].Value = "";
                            Fields["KISETUNM"].Value = "";
                        }
                        // Only the local reference is dropped. The object itself stays shared in
                        // ModH0710FMT_Main.gobjSyohn for the next miss.
                        curClsSyohn = null;
                    }
                    else
                    {
                        // A cache hit reads the same four values from the row's columns. The color
                        // and size rules match the miss path, so both paths print alike.
                        Fields["KISETUNM"].Value = curSyohnRow_H["KISETU"];
                        Fields["HINBANNM"].Value = curSyohnRow_H["HINBAN"];
                        if ((ModH0710FMT_Main.gintIniColorNM == 0))
                        {
                            Fields["COLONM"].Value = ModH0710FMT_Main.FncSNAME_Get(8, Conversions.ToInteger(curSyohnRow_H["COLONO"]));
                        }
                        else
                        {
                            Fields["COLONM"].Value = curSyohnRow_H["COLOR"];
                        }
                        if ((ModH0710FMT_Main.gintIniSizeNM == 0))
                        {
                            Fields["SIZENM"].Value = ModH0710FMT_Main.FncSNAME_Get(6, Conversions.ToInteger(curSyohnRow_H["SIZENO"]));
                        }
                        else
                        {
                            Fields["SIZENM"].Value = curSyohnRow_H["SSIZE"];
                        }
                    }
                }
                // Quantities use "####,##0", e.g. -1500 → "-1,500".
                Fields["ZEN_TANA_KOSU"].Value = Strings.Format(curRow["ZEN_TANA_KOSU"], "####,##0");
                Fields["SIIRE_KOSU"].Value = Strings.Format(curRow["SIIRE_KOSU"], "####,##0");
                Fields["IDO_IDO_KOSU"].Value = Strings.Format(curRow["IDO_IDO_KOSU"], "####,##0");
                Fields["IDO_FUR_KOSU"].Value = Strings.Format(curRow["IDO_FUR_KOSU"], "####,##0");
                Fields["URI_KOSU"].Value = Strings.Format(curRow["URI_KOSU"], "####,##0");
                Fields["TYO_KOSU"].Value = Strings.Format(curRow["TYO_KOSU"], "####,##0");
                Fields["TANA_KOSU"].Value = Strings.Format(curRow["TANA_KOSU"], "####,##0");
                // The variance is TANA_KOSU − TYO_KOSU as decimals, e.g. 95 − 100 → "-5".
                // Conversions.ToDecimal throws if either column holds DBNull.
                Fields["SAI_KOSU"].Value = Strings.Format((Conversions.ToDecimal(curRow["TANA_KOSU"])- Conversions.ToDecimal(curRow["TYO_KOSU"])), "####,##0");
                // The same difference is computed on the DKEI amounts. It is calculated even when
                // gintIni下代表示 hides its display.
                Fields["SAI_DKEI"].Value = Strings.Format((Conversions.ToDecimal(curRow["TANA_DKEI"])- Conversions.ToDecimal(curRow["TYO_DKEI"])), "####,##0");
                // mintI advances only after every field is set. Slot 1 of the progress bar then
                // holds the number of rows done, and cntsubFP_Disp redraws it.
                mintI = (mintI + 1);
                ModH0710FMT_Main.gcntFP.mcntFPintPbar[1] = mintI;
                ModH0710FMT_Main.gcntFP.cntsubFP_Disp(6);
                // EOF false tells the engine that this call produced a record to print.
                eArgs.EOF = false;
            }
        }

        /// <summary>
        /// Runs for each detail row after its bound labels already hold the current record's
        /// values, so their Text can be read here.
        /// </summary>
        private void Detail_Format(object sender, EventArgs e)
        {
            // gintRbn1_Type picks the bookmark path: store, then shelf, department or maker, then
            // product. Each "\\" starts a nested level in the viewer's bookmark tree, e.g. store →
            // department → product.
            switch (ModH0710FMT_Main.gintRbn1_Type)
            {
                case 1:
                    this.Detail.AddBookmark(("(店舗:" + (this.lblTENPO.Text + (")" + (this.lblTENPONM.Text + ("\\(棚番号:" + (this.lblTANA.Text + (")\\(商品:" + (this.lblJAN.Text + (")" + this.lblSYOHNNM.Text))))))))));
                    break;
                case 2:
                    // lblBUMON.Text is parsed as an int to fetch the department name. Empty or
                    // non-numeric text throws here, and the maker case below does the same with
                    // lblMAKER.
                    this.Detail.AddBookmark(("(店舗:" + (this.lblTENPO.Text + (")" + (this.lblTENPONM.Text + ("\\(部門:" + (this.lblBUMON.Text + (")" + (ModH0710FMT_Main.fncBUMON_Nm_Get(Conversions.ToInteger(this.lblBUMON.Text)) + ("\\(商品:" + (this.lblJAN.Text + (")" + this.lblSYOHNNM.Text))))))))))));
                    break;
                case 3:
                    this.Detail.AddBookmark(("(店舗:" + (this.lblTENPO.Text + (")" + (this.lblTENPONM.Text + ("\\(メーカー:" + (this.lblMAKER.Text + (")" + (ModH0710FMT_Main.fncMAKER_Nm_Get(Conversions.ToInteger(this.lblMAKER.Text)) + ("\\(商品:" + (this.lblJAN.Text + (")" + this.lblSYOHNNM.Text))))))))))));
                    break;
            }
            // Rows alternate by mintSubRow: 0, 1, 2 → WhiteSmoke, White, WhiteSmoke. The counter
            // restarts in GrpFSUB_Format, so each group begins shaded.
            if (((mintSubRow % 2) == 0))
            {
                this.Detail.BackColor = Color.WhiteSmoke;
            }
            else
            {
                this.Detail.BackColor = Color.White;
            }
            mintSubRow = mintSubRow + 1;
        }

        /// <summary>
        /// Resets the banding counter at each sub-group footer so the next group's first row starts
        /// on the shaded color.
        /// </summary>
        private void GrpFSUB_Format(object sender, EventArgs e)
        {
            this.GrpFSUB.BackColor = Color.Gainsboro;
            mintSubRow = 0;
        }
        private void GrpHSUB_Format(object sender, EventArgs e)
        {
            // mintTana is set in FetchData from the SUB column, so the header shows the group key
            // formatted without separators.
            this.lblSUB_TOTAL_NUMBER.Text = Strings.Format(mintTana, "#######0");
        }
        private void GrpFTENPO_Format(object sender, EventArgs e)
        {
            this.GrpFTENPO.BackColor = Color.White;
        }


        /// <summary>
        /// Builds the condition table, has Sub検索条件格納 fill it and set intPage, orders the rows by
        /// POSY and passes the result to Sub検索条件設定. It then sets the option captions and column
        /// headers.
        /// </summary>
        private void sub検索条件設定処理()
        {
            DataTable dtbTitle = new DataTable();
            DataTable tbltemp_Dtbtitle;
            string POSY_KEY;
            int intPage;
            POSY_KEY = " POSY ";
            subdtbTitle_New_Set(ref dtbTitle);
            // Starts at -1 and is passed by ref, so Sub検索条件格納 can set the page value that
            // Sub検索条件設定 later receives.
            intPage = -1;
            Sub検索条件格納(ref dtbTitle, ref intPage);
            DataView dv = dtbTitle.DefaultView;
            // Clone copies only the schema. Rows are imported in the view's POSY ascending order,
            // so the table passed on is physically sorted, not just viewed sorted.
            tbltemp_Dtbtitle = dtbTitle.Clone();
            dv.Sort = POSY_KEY;
            foreach (DataRowView row in dv)
            {
                tbltemp_Dtbtitle.ImportRow(row.Row);
            }
            // The unsorted rows are cleared and the variable is pointed at the sorted copy.
            dtbTitle.Clear();
            dtbTitle = tbltemp_Dtbtitle;
            Sub検索条件設定(dtbTitle, intPage);
            dtbTitle = null;
            Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] radioboxinfo = ModH0710FMT_Main.gudtラジオボックス項目Data;
            int inichkNo2;
            inichkNo2 = 2;
            // Each of lbl11, lbl12 and lbl13 is shown only when its entry's mintFlag is 1. lbl11
            // uses entry 2 with gintRbn2_Type, lbl12 uses entry 1 with gintRbn1_Type, and lbl13
            // uses entry 3 with gintRbn3_Type.
            if ((radioboxinfo[inichkNo2].mintFlag == 1))
            {
                this.lbl11.Visible = true;
                // The text is the group name, two spaces, then the option caption chosen by type
                // 1–8. Other types leave the label visible with its designed text.
                switch (ModH0710FMT_Main.gintRbn2_Type)
                {
                    case 1:
                        this.lbl11.Text = (radioboxinfo[inichkNo2].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo[inichkNo2].mstrchkNm1));
                        break;
                    case 2:
                        this.lbl11.Text = (radioboxinfo[inichkNo2].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo[inichkNo2].mstrchkNm2));
                        break;
                    case 3:
                        this.lbl11.Text = (radioboxinfo[inichkNo2].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo[inichkNo2].mstrchkNm3));
                        break;
                    case 4:
                        this.lbl11.Text = (radioboxinfo[inichkNo2].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo[inichkNo2].mstrchkNm4));
                        break;
                    case 5:
                        this.lbl11.Text = (radioboxinfo[inichkNo2].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo[inichkNo2].mstrchkNm5));
                        break;
                    case 6:
                        this.lbl11.Text = (radioboxinfo[inichkNo2].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo[inichkNo2].mstrchkNm6));
                        break;
                    case 7:
                        this.lbl11.Text = (radioboxinfo[inichkNo2].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo[inichkNo2].mstrchkNm7));
                        break;
                    case 8:
                        this.lbl11.Text = (radioboxinfo[inichkNo2].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo[inichkNo2].mstrchkNm8));
                        break;
                }
            }
            Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] radioboxinfo2 = ModH0710FMT_Main.gudtラジオボックス項目Data;
            int inichkNo1;
            inichkNo1 = 1;
            if ((radioboxinfo2[inichkNo1].mintFlag == 1))
            {
                this.lbl12.Visible = true;
                switch (ModH0710FMT_Main.gintRbn1_Type)
                {
                    case 1:
                        this.lbl12.Text = (radioboxinfo2[inichkNo1].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo2[inichkNo1].mstrchkNm1));
                        break;
                    case 2:
                        this.lbl12.Text = (radioboxinfo2[inichkNo1].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo2[inichkNo1].mstrchkNm2));
                        break;
                    case 3:
                        this.lbl12.Text = (radioboxinfo2[inichkNo1].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo2[inichkNo1].mstrchkNm3));
                        break;
                    case 4:
                        this.lbl12.Text = (radioboxinfo2[inichkNo1].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo2[inichkNo1].mstrchkNm4));
                        break;
                    case 5:
                        this.lbl12.Text = (radioboxinfo2[inichkNo1].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo2[inichkNo1].mstrchkNm5));
                        break;
                    case 6:
                        this.lbl12.Text = (radioboxinfo2[inichkNo1].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo2[inichkNo1].mstrchkNm6));
                        break;
                    case 7:
                        this.lbl12.Text = (radioboxinfo2[inichkNo1].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo2[inichkNo1].mstrchkNm7));
                        break;
                    case 8:
                        this.lbl12.Text = (radioboxinfo2[inichkNo1].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo2[inichkNo1].mstrchkNm8));
                        break;
                }
            }
            Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] radioboxinfo3 = ModH0710FMT_Main.gudtラジオボックス項目Data;
            int inichkNo3;
            inichkNo3 = 3;
            if ((radioboxinfo3[inichkNo3].mintFlag == 1))
            {
                this.lbl13.Visible = true;
                switch (ModH0710FMT_Main.gintRbn3_Type)
                {
                    case 1:
                        this.lbl13.Text = (radioboxinfo3[inichkNo3].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo3[inichkNo3].mstrchkNm1));
                        break;
                    case 2:
                        this.lbl13.Text = (radioboxinfo3[inichkNo3].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo3[inichkNo3].mstrchkNm2));
                        break;
                    case 3:
                        this.lbl13.Text = (radioboxinfo3[inichkNo3].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo3[inichkNo3].mstrchkNm3));
                        break;
                    case 4:
                        this.lbl13.Text = (radioboxinfo3[inichkNo3].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo3[inichkNo3].mstrchkNm4));
                        break;
                    case 5:
                        this.lbl13.Text = (radioboxinfo3[inichkNo3].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo3[inichkNo3].mstrchkNm5));
                        break;
                    case 6:
                        this.lbl13.Text = (radioboxinfo3[inichkNo3].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo3[inichkNo3].mstrchkNm6));
                        break;
                    case 7:
                        this.lbl13.Text = (radioboxinfo3[inichkNo3].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo3[inichkNo3].mstrchkNm7));
                        break;
                    case 8:
                        this.lbl13.Text = (radioboxinfo3[inichkNo3].mstrGbxNm + (Microsoft.VisualBasic.Strings.Space(2) + radioboxinfo3[inichkNo3].mstrchkNm8));
                        break;
                }
            }
            // Column headers come from entry 1 of the shared header data, one string per label.
            ModH0710FMT_Main.帳票ヘッダー項目[] hdrinfo = ModH0710FMT_Main.gudt帳票ヘッダー項目Data;
            int inichkNo;
            inichkNo = 1;
            lblH1.Text = hdrinfo[inichkNo].mstrHeaderNm1;
            lblH2.Text = hdrinfo[inichkNo].mstrHeaderNm2;
            lblH3.Text = hdrinfo[inichkNo].mstrHeaderNm3;
            lblH4.Text = hdrinfo[inichkNo].mstrHeaderNm4;
            lblH5.Text = hdrinfo[inichkNo].mstrHeaderNm5;
            lblH6.Text = hdrinfo[inichkNo].mstrHeaderNm6;
            lblH7.Text = hdrinfo[inichkNo].mstrHeaderNm7;
            lblH8.Text = hdrinfo[inichkNo].mstrHeaderNm8;
            lblH9.Text = hdrinfo[inichkNo].mstrHeaderNm9;
            lblH10.Text = hdrinfo[inichkNo].mstrHeaderNm10;
            lblH11.Text = hdrinfo[inichkNo].mstrHeaderNm11;
            lblH12.Text = hdrinfo[inichkNo].mstrHeaderNm12;
            lblH13.Text = hdrinfo[inichkNo].mstrHeaderNm13;
            lblH14.Text = hdrinfo[inichkNo].mstrHeaderNm14;
            lblH15.Text = hdrinfo[inichkNo].mstrHeaderNm15;
            lblH16.Text = hdrinfo[inichkNo].mstrHeaderNm16;
            lblH17.Text = hdrinfo[inichkNo].mstrHeaderNm17;
            lblH18.Text = hdrinfo[inichkNo].mstrHeaderNm18;
            lblH19.Text = hdrinfo[inichkNo].mstrHeaderNm19;
            // lblH20 falls back to a fixed literal when its header text is null or empty. The
            // other headers take their value as given.
            if (string.IsNullOrEmpty(hdrinfo[inichkNo].mstrHeaderNm20))
            {
                lblH20.Text = "振替";
            }
            else
            {
                lblH20.Text = hdrinfo[inichkNo].mstrHeaderNm20;
            }
        }
        /// <summary>
        /// Adds five columns with defaults, so rows that set only some values get "" or 0 for the
        /// rest. Clear removes rows but not columns, so calling this twice on the same table would
        /// fail on the duplicate column names.
        /// </summary>
        private void subdtbTitle_New_Set(ref DataTable dtbtitle)
        {
            dtbtitle.Clear();
            dtbtitle.Columns.Add("NAME", typeof(string));
            dtbtitle.Columns.Add("POSY", typeof(int));
            dtbtitle.Columns.Add("FROM", typeof(string));
            dtbtitle.Columns.Add("To", typeof(string));
            dtbtitle.Columns.Add("TOFLAG", typeof(int));
            dtbtitle.Columns["NAME"].DefaultValue = "";
            dtbtitle.Columns["POSY"].DefaultValue = 0;
            dtbtitle.Columns["FROM"].DefaultValue = "";
            dtbtitle.Columns["To"].DefaultValue = "";
            dtbtitle.Columns["TOFLAG"].DefaultValue = 0;
        }
	}
}
