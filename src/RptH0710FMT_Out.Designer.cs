using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace H0710FMT
{
	public partial class RptH0710FMT_Out
	{
        private PageHeader PageHeader;
        private GroupHeader GrpHTENPO;
        private GroupHeader GrpHSUB;
        private Detail Detail;
        private GroupFooter GrpFSUB;
        private GroupFooter GrpFTENPO;
        private TextBox txtTITLE, txtPGMID, txtVER, txtSEQ, txtDATE, txtPage, txtTotalPage, txtSAI_DKEI_A, txtSAI_DKEI_T;
        private Label Label5, Label6, lbl検索条件, lbl11, lbl12, lbl13;
        private Label lblH1, lblH2, lblH3, lblH4, lblH5, lblH6, lblH7, lblH8, lblH9, lblH10;
        private Label lblH11, lblH12, lblH13, lblH14, lblH15, lblH16, lblH17, lblH18, lblH19, lblH20;
        private Label lblTENPO, lblTENPONM, lblSUB_TOTAL_NUMBER, lblSUB_TOTAL, lblTENPO_TOTAL;
        private Label lblTANA, lblJAN, lblEOSCD, lblSYOHNNM, lblHINBANNM, lblCOLONM, lblSIZENM, lblKISETUNM, lblBUMON, lblMAKER;
        private Label lblITAK, lblUKIN, lblDKIN, lblZEN_TANA_KOSU, lblSIIRE_KOSU, lblIDO_IDO_KOSU, lblIDO_FUR_KOSU;
        private Label lblURI_KOSU, lblTYO_KOSU, lblTANA_KOSU, lblSAI_KOSU, lblSAI_DKEI;

        /// <summary>
        /// Creates the sections in print order and their controls; the headings share the Left of
        /// the detail column they stand over.
        /// </summary>
        private void InitializeComponent()
        {
            this.PageHeader = new PageHeader { Name = "PageHeader" };
            this.txtPGMID = new TextBox { Name = "txtPGMID", Left = 0f, DataField = "PGMID" };
            this.txtVER = new TextBox { Name = "txtVER", Left = 0.9f, DataField = "VER" };
            this.txtSEQ = new TextBox { Name = "txtSEQ", Left = 1.6f, DataField = "SEQ" };
            this.txtTITLE = new TextBox { Name = "txtTITLE", Left = 4f, DataField = "TITLE" };
            this.txtDATE = new TextBox { Name = "txtDATE", Left = 7.2f, DataField = "DATE" };
            this.Label5 = new Label { Name = "Label5", Left = 9.66f, Text = "頁" };
            this.txtPage = new TextBox { Name = "txtPage", Left = 9.9f, SummaryType = SummaryType.PageCount, SummaryRunning = SummaryRunning.Group, SummaryGroup = "GrpHTENPO" };
            this.Label6 = new Label { Name = "Label6", Left = 10.1f, Text = "/" };
            this.txtTotalPage = new TextBox { Name = "txtTotalPage", Left = 10.3f, SummaryType = SummaryType.PageCount, SummaryRunning = SummaryRunning.None, SummaryGroup = "GrpHTENPO" };
            this.lbl検索条件 = new Label { Name = "lbl検索条件", Left = 0f };
            this.lbl11 = new Label { Name = "lbl11", Left = 2.6f, Visible = false };
            this.lbl12 = new Label { Name = "lbl12", Left = 4.6f, Visible = false };
            this.lbl13 = new Label { Name = "lbl13", Left = 6.6f, Visible = false };
            this.lblH1 = new Label { Name = "lblH1", Left = 0.25f };
            this.lblH2 = new Label { Name = "lblH2", Left = 0.827f };
            this.lblH16 = new Label { Name = "lblH16", Left = 2.55f };
            this.lblH17 = new Label { Name = "lblH17", Left = 3f };
            this.lblH18 = new Label { Name = "lblH18", Left = 3.3f };
            this.lblH19 = new Label { Name = "lblH19", Left = 3.55f };
            this.lblH3 = new Label { Name = "lblH3", Left = 3.85f };
            this.lblH4 = new Label { Name = "lblH4", Left = 4.15f };
            this.lblH5 = new Label { Name = "lblH5", Left = 4.75f };
            this.lblH6 = new Label { Name = "lblH6", Left = 5f };
            this.lblH7 = new Label { Name = "lblH7", Left = 5.45f };
            this.lblH8 = new Label { Name = "lblH8", Left = 5.9f };
            this.lblH9 = new Label { Name = "lblH9", Left = 6.3f };
            this.lblH10 = new Label { Name = "lblH10", Left = 6.7f };
            this.lblH20 = new Label { Name = "lblH20", Left = 7.1f };
            this.lblH11 = new Label { Name = "lblH11", Left = 7.5f };
            this.lblH12 = new Label { Name = "lblH12", Left = 7.9f };
            this.lblH13 = new Label { Name = "lblH13", Left = 8.3f };
            this.lblH14 = new Label { Name = "lblH14", Left = 8.7f };
            this.lblH15 = new Label { Name = "lblH15", Left = 9.1f };
            this.PageHeader.Controls.AddRange(new ARControl[] { this.txtPGMID, this.txtVER, this.txtSEQ, this.txtTITLE, this.txtDATE, this.Label5, this.txtPage, this.Label6, this.txtTotalPage,
                this.lbl検索条件, this.lbl11, this.lbl12, this.lbl13, this.lblH1, this.lblH2, this.lblH3, this.lblH4, this.lblH5, this.lblH6, this.lblH7, this.lblH8, this.lblH9, this.lblH10,
                this.lblH11, this.lblH12, this.lblH13, this.lblH14, this.lblH15, this.lblH16, this.lblH17, this.lblH18, this.lblH19, this.lblH20 });

            this.GrpHTENPO = new GroupHeader { Name = "GrpHTENPO", DataField = "TENPO", NewPage = NewPage.Before };
            this.lblTENPO = new Label { Name = "lblTENPO", Left = 0f, DataField = "TENPOCD" };
            this.lblTENPONM = new Label { Name = "lblTENPONM", Left = 0.5f, DataField = "TENPONM" };
            this.GrpHTENPO.Controls.AddRange(new ARControl[] { this.lblTENPO, this.lblTENPONM });

            this.GrpHSUB = new GroupHeader { Name = "GrpHSUB", DataField = "SUB_KEY" };
            this.lblSUB_TOTAL_NUMBER = new Label { Name = "lblSUB_TOTAL_NUMBER", Left = 0f };
            this.GrpHSUB.Controls.Add(this.lblSUB_TOTAL_NUMBER);

            this.Detail = new Detail { Name = "Detail" };
            this.lblTANA = new Label { Name = "lblTANA", Left = 0f, DataField = "SUB_KEY" };
            this.lblJAN = new Label { Name = "lblJAN", Left = 0.25f, DataField = "JAN" };
            this.lblEOSCD = new Label { Name = "lblEOSCD", Left = 0.827f, DataField = "EOSCD", Visible = false };
            this.lblSYOHNNM = new Label { Name = "lblSYOHNNM", Left = 0.827f, DataField = "SYOHNNM" };
            this.lblHINBANNM = new Label { Name = "lblHINBANNM", Left = 2.55f, DataField = "HINBANNM" };
            this.lblCOLONM = new Label { Name = "lblCOLONM", Left = 3f, DataField = "COLONM" };
            this.lblSIZENM = new Label { Name = "lblSIZENM", Left = 3.3f, DataField = "SIZENM" };
            this.lblKISETUNM = new Label { Name = "lblKISETUNM", Left = 3.55f, DataField = "KISETUNM" };
            this.lblBUMON = new Label { Name = "lblBUMON", Left = 3.85f, DataField = "BUMON" };
            this.lblMAKER = new Label { Name = "lblMAKER", Left = 4.15f, DataField = "MAKER" };
            this.lblITAK = new Label { Name = "lblITAK", Left = 4.75f, DataField = "ITAK" };
            this.lblUKIN = new Label { Name = "lblUKIN", Left = 5f, DataField = "UKIN" };
            this.lblDKIN = new Label { Name = "lblDKIN", Left = 5.45f, DataField = "DKIN" };
            this.lblZEN_TANA_KOSU = new Label { Name = "lblZEN_TANA_KOSU", Left = 5.9f, DataField = "ZEN_TANA_KOSU" };
            this.lblSIIRE_KOSU = new Label { Name = "lblSIIRE_KOSU", Left = 6.3f, DataField = "SIIRE_KOSU" };
            this.lblIDO_IDO_KOSU = new Label { Name = "lblIDO_IDO_KOSU", Left = 6.7f, DataField = "IDO_IDO_KOSU" };
            this.lblIDO_FUR_KOSU = new Label { Name = "lblIDO_FUR_KOSU", Left = 7.1f, DataField = "IDO_FUR_KOSU" };
            this.lblURI_KOSU = new Label { Name = "lblURI_KOSU", Left = 7.5f, DataField = "URI_KOSU" };
            this.lblTYO_KOSU = new Label { Name = "lblTYO_KOSU", Left = 7.9f, DataField = "TYO_KOSU" };
            this.lblTANA_KOSU = new Label { Name = "lblTANA_KOSU", Left = 8.3f, DataField = "TANA_KOSU" };
            this.lblSAI_KOSU = new Label { Name = "lblSAI_KOSU", Left = 8.7f, DataField = "SAI_KOSU" };
            this.lblSAI_DKEI = new Label { Name = "lblSAI_DKEI", Left = 9.1f, DataField = "SAI_DKEI" };
            this.Detail.Controls.AddRange(new ARControl[] { this.lblTANA, this.lblJAN, this.lblEOSCD, this.lblSYOHNNM, this.lblHINBANNM, this.lblCOLONM, this.lblSIZENM, this.lblKISETUNM,
                this.lblBUMON, this.lblMAKER, this.lblITAK, this.lblUKIN, this.lblDKIN, this.lblZEN_TANA_KOSU, this.lblSIIRE_KOSU, this.lblIDO_IDO_KOSU, this.lblIDO_FUR_KOSU,
                this.lblURI_KOSU, this.lblTYO_KOSU, this.lblTANA_KOSU, this.lblSAI_KOSU, this.lblSAI_DKEI });

            this.GrpFSUB = new GroupFooter { Name = "GrpFSUB" };
            this.lblSUB_TOTAL = new Label { Name = "lblSUB_TOTAL", Left = 0.827f, Text = "小計" };
            this.txtSAI_DKEI_A = new TextBox { Name = "txtSAI_DKEI_A", Left = 9.1f, DataField = "SAI_DKEI", SummaryType = SummaryType.SubTotal, SummaryRunning = SummaryRunning.Group, SummaryGroup = "GrpHSUB", OutputFormat = "#,##0" };
            this.GrpFSUB.Controls.AddRange(new ARControl[] { this.lblSUB_TOTAL, this.txtSAI_DKEI_A });

            this.GrpFTENPO = new GroupFooter { Name = "GrpFTENPO" };
            this.lblTENPO_TOTAL = new Label { Name = "lblTENPO_TOTAL", Left = 0.827f, Text = "店舗計" };
            this.txtSAI_DKEI_T = new TextBox { Name = "txtSAI_DKEI_T", Left = 9.1f, DataField = "SAI_DKEI", SummaryType = SummaryType.SubTotal, SummaryRunning = SummaryRunning.Group, SummaryGroup = "GrpHTENPO", OutputFormat = "#,##0" };
            this.GrpFTENPO.Controls.AddRange(new ARControl[] { this.lblTENPO_TOTAL, this.txtSAI_DKEI_T });

            this.Sections.AddRange(new Section[] { this.PageHeader, this.GrpHTENPO, this.GrpHSUB, this.Detail, this.GrpFSUB, this.GrpFTENPO });
            this.DataInitialize += new EventHandler(this.RptH0710FMT_Out_DataInitialize);
            this.FetchData += new EventHandler<FetchEventArgs>(this.RptH0710FMT_Out_FetchData);
            this.Detail.Format += new EventHandler(this.Detail_Format);
            this.GrpHSUB.Format += new EventHandler(this.GrpHSUB_Format);
            this.GrpFSUB.Format += new EventHandler(this.GrpFSUB_Format);
            this.GrpFTENPO.Format += new EventHandler(this.GrpFTENPO_Format);
        }
	}
}
