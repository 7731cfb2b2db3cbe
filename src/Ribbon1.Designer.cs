using Microsoft.Office.Tools.Ribbon;

namespace 公文排版
{
    partial class Ribbon1
    {
        internal RibbonButton btnStyle;
        internal RibbonButton btnStyleR;
        internal RibbonMenu mnuTitle1;
        internal RibbonButton mnuTitle1_item1;
        internal RibbonButton mnuTitle1_item2;
        internal RibbonButton mnuTitle1_item3;
        internal RibbonButton mnuTitle1_item4;
        internal RibbonButton mnuTitle1_item5;
        internal RibbonMenu mnuTitle2;
        internal RibbonButton mnuTitle2_item1;
        internal RibbonButton mnuTitle2_item2;
        internal RibbonButton mnuTitle2_item3;
        internal RibbonButton mnuTitle2_item4;
        internal RibbonButton mnuTitle2_item5;
        internal RibbonMenu mnuTitle3;
        internal RibbonButton mnuTitle3_item1;
        internal RibbonButton mnuTitle3_item2;
        internal RibbonButton mnuTitle3_item3;
        internal RibbonButton mnuTitle3_item4;
        internal RibbonButton mnuTitle3_item5;
        internal RibbonMenu mnuTitle4;
        internal RibbonButton mnuTitle4_item1;
        internal RibbonButton mnuTitle4_item2;
        internal RibbonButton mnuTitle4_item3;
        internal RibbonButton mnuTitle4_item4;
        internal RibbonButton mnuTitle4_item5;
        internal RibbonButton btnPageNumberCenter;
        internal RibbonButton btnPageNumberOutside;
        internal RibbonButton btnPageNumberRight;
        internal RibbonButton btnFootLine1;
        internal RibbonButton btnFootLine2;
        internal RibbonButton btnTitleHei;
        internal RibbonButton btnNormal;
        internal RibbonButton btnHead;
        internal RibbonButton btnName;
        internal RibbonButton btnFoot;
        internal RibbonToggleButton btnUnderDot;
        internal RibbonToggleButton btnHideFont;
        internal RibbonButton btnFontFSgb2312;
        internal RibbonButton btnFontKTgb2312;
        internal RibbonButton btnFontFS;
        internal RibbonButton btnFontKT;
        internal RibbonButton btnFontBS2HT;
        internal RibbonButton btnFontHT2BS;
        internal RibbonButton btnFontChangeDialog;
        internal RibbonButton btnHeadSingle;
        internal RibbonButton btnHeadMulti;
        internal RibbonButton btnLineH1;
        internal RibbonButton btnLineH2;
        internal RibbonButton btnBindLine;
        internal RibbonButton btnHeadDelete;
        internal RibbonButton btnSignPic;
        internal RibbonButton btnSelectSharp;
        internal RibbonButton btnSelectTables;
        internal RibbonButton btnSelectCurrentPage;
        internal RibbonButton btnSymbol_index;
        internal RibbonButton btnNum2Txt;
        internal RibbonButton btnFormatDelSelectSpace;
        internal RibbonButton btnFormatDelSelectEmptyLine;
        internal RibbonGallery glyBak;
        internal RibbonButton btnSpeak;
        internal RibbonButton button2;
        internal RibbonButton button3;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            RibbonDialogLauncher ribbonDialogLauncherImpl1 = this.Factory.CreateRibbonDialogLauncher();
            RibbonDialogLauncher ribbonDialogLauncherImpl2 = this.Factory.CreateRibbonDialogLauncher();
            RibbonDialogLauncher ribbonDialogLauncherImpl3 = this.Factory.CreateRibbonDialogLauncher();
            RibbonDialogLauncher ribbonDialogLauncherImpl4 = this.Factory.CreateRibbonDialogLauncher();
            RibbonDropDownItem ribbonDropDownItemImpl1 = this.Factory.CreateRibbonDropDownItem();
            RibbonDropDownItem ribbonDropDownItemImpl2 = this.Factory.CreateRibbonDropDownItem();
            RibbonDropDownItem ribbonDropDownItemImpl3 = this.Factory.CreateRibbonDropDownItem();
            RibbonDropDownItem ribbonDropDownItemImpl4 = this.Factory.CreateRibbonDropDownItem();
            this.tabElsaZo = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.btnStyle = this.Factory.CreateRibbonButton();
            this.btnStyleR = this.Factory.CreateRibbonButton();
            this.group2 = this.Factory.CreateRibbonGroup();
            this.mnuTitle1 = this.Factory.CreateRibbonMenu();
            this.mnuTitle1_item1 = this.Factory.CreateRibbonButton();
            this.mnuTitle1_item2 = this.Factory.CreateRibbonButton();
            this.mnuTitle1_item3 = this.Factory.CreateRibbonButton();
            this.mnuTitle1_item4 = this.Factory.CreateRibbonButton();
            this.mnuTitle1_item5 = this.Factory.CreateRibbonButton();
            this.mnuTitle2 = this.Factory.CreateRibbonMenu();
            this.mnuTitle2_item1 = this.Factory.CreateRibbonButton();
            this.mnuTitle2_item2 = this.Factory.CreateRibbonButton();
            this.mnuTitle2_item3 = this.Factory.CreateRibbonButton();
            this.mnuTitle2_item4 = this.Factory.CreateRibbonButton();
            this.mnuTitle2_item5 = this.Factory.CreateRibbonButton();
            this.mnuTitle3 = this.Factory.CreateRibbonMenu();
            this.mnuTitle3_item1 = this.Factory.CreateRibbonButton();
            this.mnuTitle3_item2 = this.Factory.CreateRibbonButton();
            this.mnuTitle3_item3 = this.Factory.CreateRibbonButton();
            this.mnuTitle3_item4 = this.Factory.CreateRibbonButton();
            this.mnuTitle3_item5 = this.Factory.CreateRibbonButton();
            this.mnuTitle4 = this.Factory.CreateRibbonMenu();
            this.mnuTitle4_item1 = this.Factory.CreateRibbonButton();
            this.mnuTitle4_item2 = this.Factory.CreateRibbonButton();
            this.mnuTitle4_item3 = this.Factory.CreateRibbonButton();
            this.mnuTitle4_item4 = this.Factory.CreateRibbonButton();
            this.mnuTitle4_item5 = this.Factory.CreateRibbonButton();
            this.separator1 = this.Factory.CreateRibbonSeparator();
            this.btnPageNumberCenter = this.Factory.CreateRibbonButton();
            this.btnPageNumberOutside = this.Factory.CreateRibbonButton();
            this.btnPageNumberRight = this.Factory.CreateRibbonButton();
            this.btnFootLine1 = this.Factory.CreateRibbonButton();
            this.btnFootLine2 = this.Factory.CreateRibbonButton();
            this.group3 = this.Factory.CreateRibbonGroup();
            this.btnTitleHei = this.Factory.CreateRibbonButton();
            this.btnNormal = this.Factory.CreateRibbonButton();
            this.btnHead = this.Factory.CreateRibbonButton();
            this.btnName = this.Factory.CreateRibbonButton();
            this.btnFoot = this.Factory.CreateRibbonButton();
            this.separator2 = this.Factory.CreateRibbonSeparator();
            this.buttonGroup1 = this.Factory.CreateRibbonButtonGroup();
            this.btnUnderDot = this.Factory.CreateRibbonToggleButton();
            this.btnHideFont = this.Factory.CreateRibbonToggleButton();
            this.cobFonts = this.Factory.CreateRibbonComboBox();
            this.buttonGroup2 = this.Factory.CreateRibbonButtonGroup();
            this.btnFontFSgb2312 = this.Factory.CreateRibbonButton();
            this.btnFontKTgb2312 = this.Factory.CreateRibbonButton();
            this.btnFontFS = this.Factory.CreateRibbonButton();
            this.btnFontKT = this.Factory.CreateRibbonButton();
            this.btnFontBS2HT = this.Factory.CreateRibbonButton();
            this.btnFontHT2BS = this.Factory.CreateRibbonButton();
            this.btnFontChangeDialog = this.Factory.CreateRibbonButton();
            this.group4 = this.Factory.CreateRibbonGroup();
            this.btnHeadSingle = this.Factory.CreateRibbonButton();
            this.btnHeadMulti = this.Factory.CreateRibbonButton();
            this.btnLineH1 = this.Factory.CreateRibbonButton();
            this.btnLineH2 = this.Factory.CreateRibbonButton();
            this.btnBindLine = this.Factory.CreateRibbonButton();
            this.btnHeadDelete = this.Factory.CreateRibbonButton();
            this.separator5 = this.Factory.CreateRibbonSeparator();
            this.btnSignPic = this.Factory.CreateRibbonButton();
            this.group5 = this.Factory.CreateRibbonGroup();
            this.btnSelectSharp = this.Factory.CreateRibbonButton();
            this.btnSelectTables = this.Factory.CreateRibbonButton();
            this.btnSelectCurrentPage = this.Factory.CreateRibbonButton();
            this.separator3 = this.Factory.CreateRibbonSeparator();
            this.btnSymbol_index = this.Factory.CreateRibbonButton();
            this.btnNum2Txt = this.Factory.CreateRibbonButton();
            this.btnFormatDelSelectSpace = this.Factory.CreateRibbonButton();
            this.btnFormatDelSelectEmptyLine = this.Factory.CreateRibbonButton();
            this.group6 = this.Factory.CreateRibbonGroup();
            this.glyBak = this.Factory.CreateRibbonGallery();
            this.separator6 = this.Factory.CreateRibbonSeparator();
            this.btnSpeak = this.Factory.CreateRibbonButton();
            this.groupTest = this.Factory.CreateRibbonGroup();
            this.button2 = this.Factory.CreateRibbonButton();
            this.button3 = this.Factory.CreateRibbonButton();

            this.tabElsaZo.Groups.Add(this.group1);
            this.tabElsaZo.Groups.Add(this.group2);
            this.tabElsaZo.Groups.Add(this.group3);
            this.tabElsaZo.Groups.Add(this.group4);
            this.tabElsaZo.Groups.Add(this.group5);
            this.tabElsaZo.Groups.Add(this.group6);
            this.tabElsaZo.Groups.Add(this.groupTest);
            this.tabElsaZo.Label = "公文排版";
            this.tabElsaZo.Name = "tabElsaZo";

            this.group1.Items.Add(this.btnStyle);
            this.group1.Items.Add(this.btnStyleR);
            this.group1.Label = "公文样式";
            this.group1.Name = "group1";

            this.btnStyle.Label = "新建样式";
            this.btnStyle.Name = "btnStyle";
            this.btnStyle.Click += new RibbonControlEventHandler(this.btnStyle_Click);

            this.btnStyleR.Label = "重建样式";
            this.btnStyleR.Name = "btnStyleR";
            this.btnStyleR.Click += new RibbonControlEventHandler(this.btnStyleR_Click);

            this.group2.DialogLauncher = ribbonDialogLauncherImpl1;
            this.group2.Items.Add(this.mnuTitle1);
            this.group2.Items.Add(this.mnuTitle2);
            this.group2.Items.Add(this.mnuTitle3);
            this.group2.Items.Add(this.mnuTitle4);
            this.group2.Items.Add(this.separator1);
            this.group2.Items.Add(this.btnPageNumberCenter);
            this.group2.Items.Add(this.btnPageNumberOutside);
            this.group2.Items.Add(this.btnPageNumberRight);
            this.group2.Items.Add(this.btnFootLine1);
            this.group2.Items.Add(this.btnFootLine2);
            this.group2.Label = "排版布局";
            this.group2.Name = "group2";
            this.group2.DialogLauncherClick += new RibbonControlEventHandler(this.group2_DialogLauncherClick);

            this.mnuTitle1.Items.Add(this.mnuTitle1_item1);
            this.mnuTitle1.Items.Add(this.mnuTitle1_item2);
            this.mnuTitle1.Items.Add(this.mnuTitle1_item3);
            this.mnuTitle1.Items.Add(this.mnuTitle1_item4);
            this.mnuTitle1.Items.Add(this.mnuTitle1_item5);
            this.mnuTitle1.Label = "一级标题";
            this.mnuTitle1.Name = "mnuTitle1";

            this.mnuTitle1_item1.Label = "从1开始";
            this.mnuTitle1_item1.Name = "mnuTitle1_item1";
            this.mnuTitle1_item1.Tag = "1";
            this.mnuTitle1_item1.Click += new RibbonControlEventHandler(this.MnuTitle1_item_Click);

            this.mnuTitle1_item2.Label = "从2开始";
            this.mnuTitle1_item2.Name = "mnuTitle1_item2";
            this.mnuTitle1_item2.Tag = "2";
            this.mnuTitle1_item2.Click += new RibbonControlEventHandler(this.MnuTitle1_item_Click);

            this.mnuTitle1_item3.Label = "从3开始";
            this.mnuTitle1_item3.Name = "mnuTitle1_item3";
            this.mnuTitle1_item3.Tag = "3";
            this.mnuTitle1_item3.Click += new RibbonControlEventHandler(this.MnuTitle1_item_Click);

            this.mnuTitle1_item4.Label = "从4开始";
            this.mnuTitle1_item4.Name = "mnuTitle1_item4";
            this.mnuTitle1_item4.Tag = "4";
            this.mnuTitle1_item4.Click += new RibbonControlEventHandler(this.MnuTitle1_item_Click);

            this.mnuTitle1_item5.Label = "从5开始";
            this.mnuTitle1_item5.Name = "mnuTitle1_item5";
            this.mnuTitle1_item5.Tag = "5";
            this.mnuTitle1_item5.Click += new RibbonControlEventHandler(this.MnuTitle1_item_Click);

            this.mnuTitle2.Items.Add(this.mnuTitle2_item1);
            this.mnuTitle2.Items.Add(this.mnuTitle2_item2);
            this.mnuTitle2.Items.Add(this.mnuTitle2_item3);
            this.mnuTitle2.Items.Add(this.mnuTitle2_item4);
            this.mnuTitle2.Items.Add(this.mnuTitle2_item5);
            this.mnuTitle2.Label = "二级标题";
            this.mnuTitle2.Name = "mnuTitle2";

            this.mnuTitle2_item1.Label = "从1开始";
            this.mnuTitle2_item1.Name = "mnuTitle2_item1";
            this.mnuTitle2_item1.Tag = "1";
            this.mnuTitle2_item1.Click += new RibbonControlEventHandler(this.MnuTitle2_item_Click);

            this.mnuTitle2_item2.Label = "从2开始";
            this.mnuTitle2_item2.Name = "mnuTitle2_item2";
            this.mnuTitle2_item2.Tag = "2";
            this.mnuTitle2_item2.Click += new RibbonControlEventHandler(this.MnuTitle2_item_Click);

            this.mnuTitle2_item3.Label = "从3开始";
            this.mnuTitle2_item3.Name = "mnuTitle2_item3";
            this.mnuTitle2_item3.Tag = "3";
            this.mnuTitle2_item3.Click += new RibbonControlEventHandler(this.MnuTitle2_item_Click);

            this.mnuTitle2_item4.Label = "从4开始";
            this.mnuTitle2_item4.Name = "mnuTitle2_item4";
            this.mnuTitle2_item4.Tag = "4";
            this.mnuTitle2_item4.Click += new RibbonControlEventHandler(this.MnuTitle2_item_Click);

            this.mnuTitle2_item5.Label = "从5开始";
            this.mnuTitle2_item5.Name = "mnuTitle2_item5";
            this.mnuTitle2_item5.Tag = "5";
            this.mnuTitle2_item5.Click += new RibbonControlEventHandler(this.MnuTitle2_item_Click);

            this.mnuTitle3.Items.Add(this.mnuTitle3_item1);
            this.mnuTitle3.Items.Add(this.mnuTitle3_item2);
            this.mnuTitle3.Items.Add(this.mnuTitle3_item3);
            this.mnuTitle3.Items.Add(this.mnuTitle3_item4);
            this.mnuTitle3.Items.Add(this.mnuTitle3_item5);
            this.mnuTitle3.Label = "三级标题";
            this.mnuTitle3.Name = "mnuTitle3";

            this.mnuTitle3_item1.Label = "从1开始";
            this.mnuTitle3_item1.Name = "mnuTitle3_item1";
            this.mnuTitle3_item1.Tag = "1";
            this.mnuTitle3_item1.Click += new RibbonControlEventHandler(this.MnuTitle3_item_Click);

            this.mnuTitle3_item2.Label = "从2开始";
            this.mnuTitle3_item2.Name = "mnuTitle3_item2";
            this.mnuTitle3_item2.Tag = "2";
            this.mnuTitle3_item2.Click += new RibbonControlEventHandler(this.MnuTitle3_item_Click);

            this.mnuTitle3_item3.Label = "从3开始";
            this.mnuTitle3_item3.Name = "mnuTitle3_item3";
            this.mnuTitle3_item3.Tag = "3";
            this.mnuTitle3_item3.Click += new RibbonControlEventHandler(this.MnuTitle3_item_Click);

            this.mnuTitle3_item4.Label = "从4开始";
            this.mnuTitle3_item4.Name = "mnuTitle3_item4";
            this.mnuTitle3_item4.Tag = "4";
            this.mnuTitle3_item4.Click += new RibbonControlEventHandler(this.MnuTitle3_item_Click);

            this.mnuTitle3_item5.Label = "从5开始";
            this.mnuTitle3_item5.Name = "mnuTitle3_item5";
            this.mnuTitle3_item5.Tag = "5";
            this.mnuTitle3_item5.Click += new RibbonControlEventHandler(this.MnuTitle3_item_Click);

            this.mnuTitle4.Items.Add(this.mnuTitle4_item1);
            this.mnuTitle4.Items.Add(this.mnuTitle4_item2);
            this.mnuTitle4.Items.Add(this.mnuTitle4_item3);
            this.mnuTitle4.Items.Add(this.mnuTitle4_item4);
            this.mnuTitle4.Items.Add(this.mnuTitle4_item5);
            this.mnuTitle4.Label = "四级标题";
            this.mnuTitle4.Name = "mnuTitle4";

            this.mnuTitle4_item1.Label = "从1开始";
            this.mnuTitle4_item1.Name = "mnuTitle4_item1";
            this.mnuTitle4_item1.Tag = "1";
            this.mnuTitle4_item1.Click += new RibbonControlEventHandler(this.MnuTitle4_item_Click);

            this.mnuTitle4_item2.Label = "从2开始";
            this.mnuTitle4_item2.Name = "mnuTitle4_item2";
            this.mnuTitle4_item2.Tag = "2";
            this.mnuTitle4_item2.Click += new RibbonControlEventHandler(this.MnuTitle4_item_Click);

            this.mnuTitle4_item3.Label = "从3开始";
            this.mnuTitle4_item3.Name = "mnuTitle4_item3";
            this.mnuTitle4_item3.Tag = "3";
            this.mnuTitle4_item3.Click += new RibbonControlEventHandler(this.MnuTitle4_item_Click);

            this.mnuTitle4_item4.Label = "从4开始";
            this.mnuTitle4_item4.Name = "mnuTitle4_item4";
            this.mnuTitle4_item4.Tag = "4";
            this.mnuTitle4_item4.Click += new RibbonControlEventHandler(this.MnuTitle4_item_Click);

            this.mnuTitle4_item5.Label = "从5开始";
            this.mnuTitle4_item5.Name = "mnuTitle4_item5";
            this.mnuTitle4_item5.Tag = "5";
            this.mnuTitle4_item5.Click += new RibbonControlEventHandler(this.MnuTitle4_item_Click);

            this.separator1.Name = "separator1";

            this.btnPageNumberCenter.Label = "页码居中";
            this.btnPageNumberCenter.Name = "btnPageNumberCenter";
            this.btnPageNumberCenter.Click += new RibbonControlEventHandler(this.BtnPageNumberCenter_Click);

            this.btnPageNumberOutside.Label = "页码外侧";
            this.btnPageNumberOutside.Name = "btnPageNumberOutside";
            this.btnPageNumberOutside.Click += new RibbonControlEventHandler(this.BtnPageNumberOutside_Click);

            this.btnPageNumberRight.Label = "页码居右";
            this.btnPageNumberRight.Name = "btnPageNumberRight";
            this.btnPageNumberRight.Click += new RibbonControlEventHandler(this.BtnPageNumberRight_Click);

            this.btnFootLine1.Label = "版记(一条线)";
            this.btnFootLine1.Name = "btnFootLine1";
            this.btnFootLine1.Click += new RibbonControlEventHandler(this.BtnFootLine1_Click);

            this.btnFootLine2.Label = "版记(两条线)";
            this.btnFootLine2.Name = "btnFootLine2";
            this.btnFootLine2.Click += new RibbonControlEventHandler(this.BtnFootLine2_Click);

            this.group3.DialogLauncher = ribbonDialogLauncherImpl2;
            this.group3.Items.Add(this.btnTitleHei);
            this.group3.Items.Add(this.btnNormal);
            this.group3.Items.Add(this.btnHead);
            this.group3.Items.Add(this.btnName);
            this.group3.Items.Add(this.btnFoot);
            this.group3.Items.Add(this.separator2);
            this.group3.Items.Add(this.buttonGroup1);
            this.group3.Items.Add(this.cobFonts);
            this.group3.Items.Add(this.buttonGroup2);
            this.group3.Items.Add(this.btnFontChangeDialog);
            this.group3.Label = "字体";
            this.group3.Name = "group3";
            this.group3.DialogLauncherClick += new RibbonControlEventHandler(this.group3_DialogLauncherClick);

            this.btnTitleHei.Label = "标题";
            this.btnTitleHei.Name = "btnTitleHei";
            this.btnTitleHei.Click += new RibbonControlEventHandler(this.BtnTitleHei_Click);

            this.btnNormal.Label = "正文";
            this.btnNormal.Name = "btnNormal";
            this.btnNormal.Click += new RibbonControlEventHandler(this.BtnNormal_Click);

            this.btnHead.Label = "版头";
            this.btnHead.Name = "btnHead";
            this.btnHead.Click += new RibbonControlEventHandler(this.BtnHead_Click);

            this.btnName.Label = "签发人";
            this.btnName.Name = "btnName";
            this.btnName.Click += new RibbonControlEventHandler(this.BtnName_Click);

            this.btnFoot.Label = "版记";
            this.btnFoot.Name = "btnFoot";
            this.btnFoot.Click += new RibbonControlEventHandler(this.BtnFoot_Click);

            this.separator2.Name = "separator2";

            this.buttonGroup1.Items.Add(this.btnUnderDot);
            this.buttonGroup1.Items.Add(this.btnHideFont);
            this.buttonGroup1.Name = "buttonGroup1";

            this.btnUnderDot.Label = "着重号";
            this.btnUnderDot.Name = "btnUnderDot";
            this.btnUnderDot.Click += new RibbonControlEventHandler(this.BtnUnderDot_Click);

            this.btnHideFont.Label = "隐藏";
            this.btnHideFont.Name = "btnHideFont";
            this.btnHideFont.Click += new RibbonControlEventHandler(this.BtnHideFont_Click);

            this.cobFonts.Label = "字体";
            this.cobFonts.Name = "cobFonts";

            this.buttonGroup2.Items.Add(this.btnFontFSgb2312);
            this.buttonGroup2.Items.Add(this.btnFontKTgb2312);
            this.buttonGroup2.Items.Add(this.btnFontFS);
            this.buttonGroup2.Items.Add(this.btnFontKT);
            this.buttonGroup2.Items.Add(this.btnFontBS2HT);
            this.buttonGroup2.Items.Add(this.btnFontHT2BS);
            this.buttonGroup2.Name = "buttonGroup2";

            this.btnFontFSgb2312.Label = "仿宋_GB2312→仿宋";
            this.btnFontFSgb2312.Name = "btnFontFSgb2312";
            this.btnFontFSgb2312.Click += new RibbonControlEventHandler(this.btnFontFSgb2312_Click);

            this.btnFontKTgb2312.Label = "楷体_GB2312→楷体";
            this.btnFontKTgb2312.Name = "btnFontKTgb2312";
            this.btnFontKTgb2312.Click += new RibbonControlEventHandler(this.btnFontKTgb2312_Click);

            this.btnFontFS.Label = "仿宋→仿宋_GB2312";
            this.btnFontFS.Name = "btnFontFS";
            this.btnFontFS.Click += new RibbonControlEventHandler(this.btnFontFS_Click);

            this.btnFontKT.Label = "楷体→楷体_GB2312";
            this.btnFontKT.Name = "btnFontKT";
            this.btnFontKT.Click += new RibbonControlEventHandler(this.btnFontKT_Click);

            this.btnFontBS2HT.Label = "小标宋→黑体";
            this.btnFontBS2HT.Name = "btnFontBS2HT";
            this.btnFontBS2HT.Click += new RibbonControlEventHandler(this.btnFontBS2HT_Click);

            this.btnFontHT2BS.Label = "黑体→小标宋";
            this.btnFontHT2BS.Name = "btnFontHT2BS";
            this.btnFontHT2BS.Click += new RibbonControlEventHandler(this.btnFontHT2BS_Click);

            this.btnFontChangeDialog.Label = "字体替换";
            this.btnFontChangeDialog.Name = "btnFontChangeDialog";
            this.btnFontChangeDialog.Click += new RibbonControlEventHandler(this.BtnFontChangeDialog_Click);

            this.group4.Items.Add(this.btnHeadSingle);
            this.group4.Items.Add(this.btnHeadMulti);
            this.group4.Items.Add(this.btnLineH1);
            this.group4.Items.Add(this.btnLineH2);
            this.group4.Items.Add(this.btnBindLine);
            this.group4.Items.Add(this.btnHeadDelete);
            this.group4.Items.Add(this.separator5);
            this.group4.Items.Add(this.btnSignPic);
            this.group4.Label = "版头";
            this.group4.Name = "group4";

            this.btnHeadSingle.Label = "单行发文机关";
            this.btnHeadSingle.Name = "btnHeadSingle";
            this.btnHeadSingle.Click += new RibbonControlEventHandler(this.btnHeadSingle_Click);

            this.btnHeadMulti.Label = "联合发文机关";
            this.btnHeadMulti.Name = "btnHeadMulti";
            this.btnHeadMulti.Click += new RibbonControlEventHandler(this.btnHeadMulti_Click);

            this.btnLineH1.Label = "函线(上沿)";
            this.btnLineH1.Name = "btnLineH1";
            this.btnLineH1.Click += new RibbonControlEventHandler(this.BtnLineH1_Click);

            this.btnLineH2.Label = "函线(下沿)";
            this.btnLineH2.Name = "btnLineH2";
            this.btnLineH2.Click += new RibbonControlEventHandler(this.BtnLineH2_Click);

            this.btnBindLine.Label = "装订线";
            this.btnBindLine.Name = "btnBindLine";
            this.btnBindLine.Click += new RibbonControlEventHandler(this.BtnBindLine_Click);

            this.btnHeadDelete.Label = "删除页眉横线";
            this.btnHeadDelete.Name = "btnHeadDelete";
            this.btnHeadDelete.Click += new RibbonControlEventHandler(this.BtnHeadDelete_Click);

            this.separator5.Name = "separator5";

            this.btnSignPic.Label = "签名图片";
            this.btnSignPic.Name = "btnSignPic";
            this.btnSignPic.Click += new RibbonControlEventHandler(this.BtnSignPic_Click);

            this.group5.DialogLauncher = ribbonDialogLauncherImpl3;
            this.group5.Items.Add(this.btnSelectSharp);
            this.group5.Items.Add(this.btnSelectTables);
            this.group5.Items.Add(this.btnSelectCurrentPage);
            this.group5.Items.Add(this.separator3);
            this.group5.Items.Add(this.btnSymbol_index);
            this.group5.Items.Add(this.btnNum2Txt);
            this.group5.Items.Add(this.btnFormatDelSelectSpace);
            this.group5.Items.Add(this.btnFormatDelSelectEmptyLine);
            this.group5.Label = "工具";
            this.group5.Name = "group5";
            this.group5.DialogLauncherClick += new RibbonControlEventHandler(this.group5_DialogLauncherClick);

            this.btnSelectSharp.Label = "选择图形";
            this.btnSelectSharp.Name = "btnSelectSharp";
            this.btnSelectSharp.Click += new RibbonControlEventHandler(this.BtnSelectSharp_Click);

            this.btnSelectTables.Label = "选择表格";
            this.btnSelectTables.Name = "btnSelectTables";
            this.btnSelectTables.Click += new RibbonControlEventHandler(this.BtnSelectTables_Click);

            this.btnSelectCurrentPage.Label = "选择本页";
            this.btnSelectCurrentPage.Name = "btnSelectCurrentPage";
            this.btnSelectCurrentPage.Click += new RibbonControlEventHandler(this.btnSelectCurrentPage_Click);

            this.separator3.Name = "separator3";

            this.btnSymbol_index.Label = "带圈序号";
            this.btnSymbol_index.Name = "btnSymbol_index";
            this.btnSymbol_index.Click += new RibbonControlEventHandler(this.BtnSymbol_index_Click);

            this.btnNum2Txt.Label = "编号转文字";
            this.btnNum2Txt.Name = "btnNum2Txt";
            this.btnNum2Txt.Click += new RibbonControlEventHandler(this.BtnNum2Txt_Click);

            this.btnFormatDelSelectSpace.Label = "删除空格";
            this.btnFormatDelSelectSpace.Name = "btnFormatDelSelectSpace";
            this.btnFormatDelSelectSpace.Click += new RibbonControlEventHandler(this.BtnFormatDelSelectSpace_Click);

            this.btnFormatDelSelectEmptyLine.Label = "删除空行";
            this.btnFormatDelSelectEmptyLine.Name = "btnFormatDelSelectEmptyLine";
            this.btnFormatDelSelectEmptyLine.Click += new RibbonControlEventHandler(this.BtnFormatDelSelectEmptyLine_Click);

            this.group6.DialogLauncher = ribbonDialogLauncherImpl4;
            this.group6.Items.Add(this.glyBak);
            this.group6.Items.Add(this.separator6);
            this.group6.Items.Add(this.btnSpeak);
            this.group6.Label = "备份";
            this.group6.Name = "group6";
            this.group6.DialogLauncherClick += new RibbonControlEventHandler(this.group6_DialogLauncherClick);

            ribbonDropDownItemImpl1.Label = "PDF";
            ribbonDropDownItemImpl1.OfficeImageId = "FileEmailAsPdfEmailAttachment";
            this.glyBak.Items.Add(ribbonDropDownItemImpl1);
            ribbonDropDownItemImpl2.Label = "Doc";
            ribbonDropDownItemImpl2.OfficeImageId = "FileSaveAsWord97_2003";
            this.glyBak.Items.Add(ribbonDropDownItemImpl2);
            ribbonDropDownItemImpl3.Label = "图片";
            ribbonDropDownItemImpl3.OfficeImageId = "SaveAsPng";
            this.glyBak.Items.Add(ribbonDropDownItemImpl3);
            ribbonDropDownItemImpl4.Label = "JPG";
            ribbonDropDownItemImpl4.OfficeImageId = "SaveAsJpg";
            this.glyBak.Items.Add(ribbonDropDownItemImpl4);
            this.glyBak.Label = "备份";
            this.glyBak.Name = "glyBak";
            this.glyBak.Click += new RibbonControlEventHandler(this.GlyBak_Click);
            this.glyBak.ItemsLoading += new RibbonControlEventHandler(this.GlyBak_ItemsLoading);

            this.separator6.Name = "separator6";

            this.btnSpeak.Label = "朗读";
            this.btnSpeak.Name = "btnSpeak";
            this.btnSpeak.Click += new RibbonControlEventHandler(this.BtnSpeak_Click);

            this.groupTest.Items.Add(this.button2);
            this.groupTest.Items.Add(this.button3);
            this.groupTest.Label = "测试";
            this.groupTest.Name = "groupTest";

            this.button2.Label = "列表编号";
            this.button2.Name = "button2";
            this.button2.Click += new RibbonControlEventHandler(this.Button2_Click);

            this.button3.Label = "对话框";
            this.button3.Name = "button3";
            this.button3.Click += new RibbonControlEventHandler(this.Button3_Click);

            this.Name = "Ribbon1";
            this.Tabs.Add(this.tabElsaZo);
            this.Close += new System.EventHandler(this.Ribbon1_Close);
            this.Load += new RibbonUIEventHandler(this.Ribbon1_Load);
        }

        #endregion
    }

    partial class ThisRibbonCollection
    {
        internal Ribbon1 Ribbon1
        {
            get { return this.GetRibbon<Ribbon1>(); }
        }
    }
}
