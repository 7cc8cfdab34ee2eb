using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Lamination_PRO
{
	public partial class LamPro : Form, IMruClient
	{
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LamPro));
			_topLevelMenu = new System.Windows.Forms.MainMenu(components);
			_fileMenu = new System.Windows.Forms.MenuItem();
			_menuItemNew = new System.Windows.Forms.MenuItem();
			_menuItemOpen = new System.Windows.Forms.MenuItem();
			_menuItemSave = new System.Windows.Forms.MenuItem();
			_menuItemSaveAs = new System.Windows.Forms.MenuItem();
			_menuItemSep1 = new System.Windows.Forms.MenuItem();
			_menuItemOptions = new System.Windows.Forms.MenuItem();
			_menuItem11 = new System.Windows.Forms.MenuItem();
			_menuItemPageSetup = new System.Windows.Forms.MenuItem();
			_menuItemPrintPreview = new System.Windows.Forms.MenuItem();
			_menuItemPrint = new System.Windows.Forms.MenuItem();
			_menuItemSep2 = new System.Windows.Forms.MenuItem();
			_mnuFileMru = new System.Windows.Forms.MenuItem();
			_menuItem12 = new System.Windows.Forms.MenuItem();
			_menuItemExit = new System.Windows.Forms.MenuItem();
			_viewMenu = new System.Windows.Forms.MenuItem();
			_menuItemLam = new System.Windows.Forms.MenuItem();
			_menuItem1StGen = new System.Windows.Forms.MenuItem();
			_menuItem2NdGen = new System.Windows.Forms.MenuItem();
			_menuItem3RdGen = new System.Windows.Forms.MenuItem();
			_menuItem4ThGen = new System.Windows.Forms.MenuItem();
			_menuItem6 = new System.Windows.Forms.MenuItem();
			_menuItemZoomIn = new System.Windows.Forms.MenuItem();
			_menuItemZoomOut = new System.Windows.Forms.MenuItem();
			_menuItem2 = new System.Windows.Forms.MenuItem();
			_menuItemDetails = new System.Windows.Forms.MenuItem();
			_menuItem3 = new System.Windows.Forms.MenuItem();
			_menuItemFlip = new System.Windows.Forms.MenuItem();
			_menuItemFlop = new System.Windows.Forms.MenuItem();
			_menuItem4 = new System.Windows.Forms.MenuItem();
			_menuItemDecline = new System.Windows.Forms.MenuItem();
			_menuItemIncline = new System.Windows.Forms.MenuItem();
			_menuItem5 = new System.Windows.Forms.MenuItem();
			_menuItemSlide = new System.Windows.Forms.MenuItem();
			_menuItemSlideFlip = new System.Windows.Forms.MenuItem();
			_menuItem7 = new System.Windows.Forms.MenuItem();
			_menuItemRadial = new System.Windows.Forms.MenuItem();
			_menuItemDisc = new System.Windows.Forms.MenuItem();
			_menuItemFrame = new System.Windows.Forms.MenuItem();
			_menuItemSw = new System.Windows.Forms.MenuItem();
			_menuItem10 = new System.Windows.Forms.MenuItem();
			_menuItemAddStrip = new System.Windows.Forms.MenuItem();
			_menuItemDeleteStrip = new System.Windows.Forms.MenuItem();
			_menuItem8 = new System.Windows.Forms.MenuItem();
			_menuItemAddLam = new System.Windows.Forms.MenuItem();
			_menuDelLam = new System.Windows.Forms.MenuItem();
			_helpMenu = new System.Windows.Forms.MenuItem();
			_menuItemHelp = new System.Windows.Forms.MenuItem();
			_menuItemAbout = new System.Windows.Forms.MenuItem();
			_menuItem1 = new System.Windows.Forms.MenuItem();
			_toolBar = new System.Windows.Forms.ToolBar();
			_btnLam = new System.Windows.Forms.ToolBarButton();
			_btn1StGen = new System.Windows.Forms.ToolBarButton();
			_btn2NdGen = new System.Windows.Forms.ToolBarButton();
			_btn3RdGen = new System.Windows.Forms.ToolBarButton();
			_btn4ThGen = new System.Windows.Forms.ToolBarButton();
			_btnDetails = new System.Windows.Forms.ToolBarButton();
			_btnDecline = new System.Windows.Forms.ToolBarButton();
			_btnIncline = new System.Windows.Forms.ToolBarButton();
			_btnFlip = new System.Windows.Forms.ToolBarButton();
			_btnFlop = new System.Windows.Forms.ToolBarButton();
			_btnSlide = new System.Windows.Forms.ToolBarButton();
			_btnSlideFlip = new System.Windows.Forms.ToolBarButton();
			_btnRadial = new System.Windows.Forms.ToolBarButton();
			_btnDisc = new System.Windows.Forms.ToolBarButton();
			_btnFrame = new System.Windows.Forms.ToolBarButton();
			_btnSw = new System.Windows.Forms.ToolBarButton();
			_btnZoomIn = new System.Windows.Forms.ToolBarButton();
			_btnZoomOut = new System.Windows.Forms.ToolBarButton();
			_imageList32X32 = new System.Windows.Forms.ImageList(components);
			_imageList16X16 = new System.Windows.Forms.ImageList(components);
			_imageList48X48 = new System.Windows.Forms.ImageList(components);
			_groupBoxDetails = new System.Windows.Forms.GroupBox();
			_groupBoxClipFrame = new System.Windows.Forms.GroupBox();
			_labelVinside = new System.Windows.Forms.Label();
			_buttonShiftReset = new System.Windows.Forms.Button();
			_cbFlip = new System.Windows.Forms.CheckBox();
			_buttonShiftRight = new System.Windows.Forms.Button();
			_label17 = new System.Windows.Forms.Label();
			_buttonShiftLeft = new System.Windows.Forms.Button();
			_label13 = new System.Windows.Forms.Label();
			_label12 = new System.Windows.Forms.Label();
			_label11 = new System.Windows.Forms.Label();
			_label10 = new System.Windows.Forms.Label();
			_labelVoutside = new System.Windows.Forms.Label();
			_upDownVFrameRUs = new System.Windows.Forms.NumericUpDown();
			_labelHinside = new System.Windows.Forms.Label();
			_labelHoutside = new System.Windows.Forms.Label();
			_upDownClipRUs = new System.Windows.Forms.NumericUpDown();
			_label16 = new System.Windows.Forms.Label();
			_label15 = new System.Windows.Forms.Label();
			_groupBoxClip = new System.Windows.Forms.GroupBox();
			_checkBoxShift = new System.Windows.Forms.CheckBox();
			_bExport2Wtp = new System.Windows.Forms.Button();
			_bExportImage = new System.Windows.Forms.Button();
			_groupBox1 = new System.Windows.Forms.GroupBox();
			_label1StGen = new System.Windows.Forms.Label();
			_upDownAngle2 = new System.Windows.Forms.NumericUpDown();
			_upDownAngle3 = new System.Windows.Forms.NumericUpDown();
			_upDownAngle1 = new System.Windows.Forms.NumericUpDown();
			_trackBarGen4 = new System.Windows.Forms.TrackBar();
			_label3RdGen = new System.Windows.Forms.Label();
			_label4ThGen = new System.Windows.Forms.Label();
			_label2NdGen = new System.Windows.Forms.Label();
			_upDownAngle4 = new System.Windows.Forms.NumericUpDown();
			_trackBarGen3 = new System.Windows.Forms.TrackBar();
			_trackBarGen2 = new System.Windows.Forms.TrackBar();
			_trackBarGen1 = new System.Windows.Forms.TrackBar();
			_panelDecInc4 = new System.Windows.Forms.Panel();
			_radioButtonInc4 = new System.Windows.Forms.RadioButton();
			_radioButtonDec4 = new System.Windows.Forms.RadioButton();
			_panelDecInc3 = new System.Windows.Forms.Panel();
			_radioButtonInc3 = new System.Windows.Forms.RadioButton();
			_radioButtonDec3 = new System.Windows.Forms.RadioButton();
			_panelDecInc2 = new System.Windows.Forms.Panel();
			_radioButtonInc2 = new System.Windows.Forms.RadioButton();
			_radioButtonDec2 = new System.Windows.Forms.RadioButton();
			_groupBoxSegments = new System.Windows.Forms.GroupBox();
			_radioButtonTop = new System.Windows.Forms.RadioButton();
			_radioButtonBoth = new System.Windows.Forms.RadioButton();
			_radioButtonBottom = new System.Windows.Forms.RadioButton();
			_groupBoxRadialKerfs = new System.Windows.Forms.GroupBox();
			_radioButtonHalfRu = new System.Windows.Forms.RadioButton();
			_radioButtonFullRu = new System.Windows.Forms.RadioButton();
			_comboBoxCutWidth = new System.Windows.Forms.ComboBox();
			_mmClipHeight = new System.Windows.Forms.Label();
			_textBoxNotes = new System.Windows.Forms.TextBox();
			_label4 = new System.Windows.Forms.Label();
			_lblElements = new System.Windows.Forms.Label();
			_buttonWizard = new System.Windows.Forms.Button();
			_pictureBox4 = new System.Windows.Forms.PictureBox();
			_pictureBox3 = new System.Windows.Forms.PictureBox();
			_pictureBox2 = new System.Windows.Forms.PictureBox();
			_upDownClip = new System.Windows.Forms.NumericUpDown();
			_label5 = new System.Windows.Forms.Label();
			_checkBoxClippingRegion = new System.Windows.Forms.CheckBox();
			_pictureBox1 = new System.Windows.Forms.PictureBox();
			_checkBoxFlop4 = new System.Windows.Forms.CheckBox();
			_label3 = new System.Windows.Forms.Label();
			_checkBoxFlop3 = new System.Windows.Forms.CheckBox();
			_checkBoxFlop2 = new System.Windows.Forms.CheckBox();
			_checkBoxFlop1 = new System.Windows.Forms.CheckBox();
			_checkBoxFlip4 = new System.Windows.Forms.CheckBox();
			_checkBoxFlip3 = new System.Windows.Forms.CheckBox();
			_checkBoxFlip2 = new System.Windows.Forms.CheckBox();
			_checkBoxFlip1 = new System.Windows.Forms.CheckBox();
			_groupBoxSw = new System.Windows.Forms.GroupBox();
			_label19 = new System.Windows.Forms.Label();
			_updownSWstrips = new System.Windows.Forms.NumericUpDown();
			_lblSWcenter = new System.Windows.Forms.Label();
			_lblSWwidth = new System.Windows.Forms.Label();
			_cbSwFlip = new System.Windows.Forms.CheckBox();
			_upDownSwCenter = new System.Windows.Forms.NumericUpDown();
			_upDownSWwidth = new System.Windows.Forms.NumericUpDown();
			_label18 = new System.Windows.Forms.Label();
			_label14 = new System.Windows.Forms.Label();
			_cbSwShowKerfs = new System.Windows.Forms.CheckBox();
			_groupBoxClipDisc = new System.Windows.Forms.GroupBox();
			_upDownInside = new System.Windows.Forms.NumericUpDown();
			_radioButtonSquare = new System.Windows.Forms.RadioButton();
			_radioButtonCircular = new System.Windows.Forms.RadioButton();
			_mmId = new System.Windows.Forms.Label();
			_mmOd = new System.Windows.Forms.Label();
			_label9 = new System.Windows.Forms.Label();
			_label7 = new System.Windows.Forms.Label();
			_upDownOutside = new System.Windows.Forms.NumericUpDown();
			_upDownSegments = new System.Windows.Forms.NumericUpDown();
			_upDownFrame = new System.Windows.Forms.NumericUpDown();
			_label8 = new System.Windows.Forms.Label();
			_label6 = new System.Windows.Forms.Label();
			_mmCurtainsWidth = new System.Windows.Forms.Label();
			_splitter1 = new System.Windows.Forms.Splitter();
			_statusBar1 = new System.Windows.Forms.StatusBar();
			_statusBarRUwidth = new System.Windows.Forms.StatusBarPanel();
			_statusBarSegAngle = new System.Windows.Forms.StatusBarPanel();
			_splitter2 = new System.Windows.Forms.Splitter();
			_dataSetLam = new System.Data.DataSet();
			_dataTableLaminate = new System.Data.DataTable();
			_dcStrip = new System.Data.DataColumn();
			_dcSpecies = new System.Data.DataColumn();
			_dcWidth = new System.Data.DataColumn();
			_dcRotate = new System.Data.DataColumn();
			_dcWidthofCut = new System.Data.DataColumn();
			_dataTableGenerations = new System.Data.DataTable();
			_dcGeneration = new System.Data.DataColumn();
			_dcAngle = new System.Data.DataColumn();
			_dcFlip = new System.Data.DataColumn();
			_dcFlop = new System.Data.DataColumn();
			_dcDecline = new System.Data.DataColumn();
			_dcIncline = new System.Data.DataColumn();
			_dcSlide = new System.Data.DataColumn();
			_dcSlideFlip = new System.Data.DataColumn();
			_dcCutWidth = new System.Data.DataColumn();
			_dataTableProperties = new System.Data.DataTable();
			_dataColumn1 = new System.Data.DataColumn();
			_dataColumn2 = new System.Data.DataColumn();
			_dataColumn4 = new System.Data.DataColumn();
			_dataColumn5 = new System.Data.DataColumn();
			_dataColumn6 = new System.Data.DataColumn();
			_dataColumn7 = new System.Data.DataColumn();
			_dataColumn9 = new System.Data.DataColumn();
			_dataTableNotes = new System.Data.DataTable();
			_dataColumn3 = new System.Data.DataColumn();
			_saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			_openFileDialog = new System.Windows.Forms.OpenFileDialog();
			_ppDialog = new System.Windows.Forms.PrintPreviewDialog();
			_printDoc = new System.Drawing.Printing.PrintDocument();
			_printDialog = new System.Windows.Forms.PrintDialog();
			_pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
			_label2 = new System.Windows.Forms.Label();
			_pictureBox = new System.Windows.Forms.PictureBox();
			_groupBoxDetails.SuspendLayout();
			_groupBoxClipFrame.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(_upDownVFrameRUs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_upDownClipRUs)).BeginInit();
			_groupBoxClip.SuspendLayout();
			_groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(_upDownAngle2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_upDownAngle3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_upDownAngle1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_trackBarGen4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_upDownAngle4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_trackBarGen3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_trackBarGen2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_trackBarGen1)).BeginInit();
			_panelDecInc4.SuspendLayout();
			_panelDecInc3.SuspendLayout();
			_panelDecInc2.SuspendLayout();
			_groupBoxSegments.SuspendLayout();
			_groupBoxRadialKerfs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(_pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_upDownClip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_pictureBox1)).BeginInit();
			_groupBoxSw.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(_updownSWstrips)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_upDownSwCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_upDownSWwidth)).BeginInit();
			_groupBoxClipDisc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(_upDownInside)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_upDownOutside)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_upDownSegments)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_upDownFrame)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_statusBarRUwidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_statusBarSegAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_dataSetLam)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_dataTableLaminate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_dataTableGenerations)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_dataTableProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_dataTableNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// _topLevelMenu
			// 
			_topLevelMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            _fileMenu,
            _viewMenu,
            _menuItem2,
            _helpMenu,
            _menuItem1});
			// 
			// _fileMenu
			// 
			_fileMenu.Index = 0;
			_fileMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            _menuItemNew,
            _menuItemOpen,
            _menuItemSave,
            _menuItemSaveAs,
            _menuItemSep1,
            _menuItemOptions,
            _menuItem11,
            _menuItemPageSetup,
            _menuItemPrintPreview,
            _menuItemPrint,
            _menuItemSep2,
            _mnuFileMru,
            _menuItem12,
            _menuItemExit});
			_fileMenu.Text = "File";
			// 
			// _menuItemNew
			// 
			_menuItemNew.Index = 0;
			_menuItemNew.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			_menuItemNew.Text = "&New";
			this._menuItemNew.Click += new System.EventHandler(this.menuItemNew_Click);
			// 
			// _menuItemOpen
			// 
			_menuItemOpen.Index = 1;
			_menuItemOpen.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			_menuItemOpen.Text = "&Open";
			this._menuItemOpen.Click += new System.EventHandler(this.menuItemOpen_Click);
			// 
			// _menuItemSave
			// 
			_menuItemSave.Index = 2;
			_menuItemSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			_menuItemSave.Text = "&Save";
			this._menuItemSave.Click += new System.EventHandler(this.menuItemSave_Click);
			// 
			// _menuItemSaveAs
			// 
			_menuItemSaveAs.Index = 3;
			_menuItemSaveAs.Text = "Save &As";
			this._menuItemSaveAs.Click += new System.EventHandler(this.menuItemSaveAs_Click);
			// 
			// _menuItemSep1
			// 
			_menuItemSep1.Index = 4;
			_menuItemSep1.Text = "-";
			// 
			// _menuItemOptions
			// 
			_menuItemOptions.Index = 5;
			_menuItemOptions.Shortcut = System.Windows.Forms.Shortcut.CtrlT;
			_menuItemOptions.Text = "Op&tions";
			this._menuItemOptions.Click += new System.EventHandler(this._menuItemOptions_Click);
			// 
			// _menuItem11
			// 
			_menuItem11.Index = 6;
			_menuItem11.Text = "-";
			// 
			// _menuItemPageSetup
			// 
			_menuItemPageSetup.Index = 7;
			_menuItemPageSetup.Shortcut = System.Windows.Forms.Shortcut.CtrlU;
			_menuItemPageSetup.Text = "Page Set&up";
			this._menuItemPageSetup.Click += new System.EventHandler(this.menuItemPageSetup_Click);
			// 
			// _menuItemPrintPreview
			// 
			_menuItemPrintPreview.Index = 8;
			_menuItemPrintPreview.Shortcut = System.Windows.Forms.Shortcut.CtrlW;
			_menuItemPrintPreview.Text = "Print Previe&w";
			this._menuItemPrintPreview.Click += new System.EventHandler(this.menuItemPrintPreview_Click);
			// 
			// _menuItemPrint
			// 
			_menuItemPrint.Index = 9;
			_menuItemPrint.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			_menuItemPrint.Text = "&Print";
			this._menuItemPrint.Click += new System.EventHandler(this.menuItemPrint_Click);
			// 
			// _menuItemSep2
			// 
			_menuItemSep2.Index = 10;
			_menuItemSep2.Text = "-";
			// 
			// _mnuFileMru
			// 
			_mnuFileMru.Index = 11;
			_mnuFileMru.Tag = "Recent";
			_mnuFileMru.Text = "Recent Files";
			// 
			// _menuItem12
			// 
			_menuItem12.Index = 12;
			_menuItem12.Text = "-";
			// 
			// _menuItemExit
			// 
			_menuItemExit.Index = 13;
			_menuItemExit.Shortcut = System.Windows.Forms.Shortcut.CtrlQ;
			_menuItemExit.Text = "E&xit";
			this._menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
			// 
			// _viewMenu
			// 
			_viewMenu.Index = 1;
			_viewMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            _menuItemLam,
            _menuItem1StGen,
            _menuItem2NdGen,
            _menuItem3RdGen,
            _menuItem4ThGen,
            _menuItem6,
            _menuItemZoomIn,
            _menuItemZoomOut});
			_viewMenu.Text = "View";
			// 
			// _menuItemLam
			// 
			_menuItemLam.Checked = true;
			_menuItemLam.Index = 0;
			_menuItemLam.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
			_menuItemLam.Text = "&Laminated Board";
			this._menuItemLam.Click += new System.EventHandler(this.menuItemLam_Click);
			// 
			// _menuItem1StGen
			// 
			_menuItem1StGen.Index = 1;
			_menuItem1StGen.Shortcut = System.Windows.Forms.Shortcut.Ctrl1;
			_menuItem1StGen.ShowShortcut = false;
			_menuItem1StGen.Text = "&1st Generation";
			this._menuItem1StGen.Click += new System.EventHandler(this.menuItem1stGen_Click);
			// 
			// _menuItem2NdGen
			// 
			_menuItem2NdGen.Index = 2;
			_menuItem2NdGen.Shortcut = System.Windows.Forms.Shortcut.Ctrl2;
			_menuItem2NdGen.ShowShortcut = false;
			_menuItem2NdGen.Text = "&2nd Generation";
			this._menuItem2NdGen.Click += new System.EventHandler(this.menuItem2ndGen_Click);
			// 
			// _menuItem3RdGen
			// 
			_menuItem3RdGen.Index = 3;
			_menuItem3RdGen.Shortcut = System.Windows.Forms.Shortcut.Ctrl3;
			_menuItem3RdGen.ShowShortcut = false;
			_menuItem3RdGen.Text = "&3rd Generation";
			this._menuItem3RdGen.Click += new System.EventHandler(this.menuItem3rdGen_Click);
			// 
			// _menuItem4ThGen
			// 
			_menuItem4ThGen.Index = 4;
			_menuItem4ThGen.Shortcut = System.Windows.Forms.Shortcut.Ctrl4;
			_menuItem4ThGen.ShowShortcut = false;
			_menuItem4ThGen.Text = "&4th Generation";
			this._menuItem4ThGen.Click += new System.EventHandler(this._menuItem4thGen_Click);
			// 
			// _menuItem6
			// 
			_menuItem6.Index = 5;
			_menuItem6.Text = "-";
			// 
			// _menuItemZoomIn
			// 
			_menuItemZoomIn.Index = 6;
			_menuItemZoomIn.Text = "Zoom In";
			this._menuItemZoomIn.Click += new System.EventHandler(this.menuItemZoomIn_Click);
			// 
			// _menuItemZoomOut
			// 
			_menuItemZoomOut.Index = 7;
			_menuItemZoomOut.Text = "Zoom Out";
			this._menuItemZoomOut.Click += new System.EventHandler(this.menuItemZoomOut_Click);
			// 
			// _menuItem2
			// 
			_menuItem2.Index = 2;
			_menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            _menuItemDetails,
            _menuItem3,
            _menuItemFlip,
            _menuItemFlop,
            _menuItem4,
            _menuItemDecline,
            _menuItemIncline,
            _menuItem5,
            _menuItemSlide,
            _menuItemSlideFlip,
            _menuItem7,
            _menuItemRadial,
            _menuItemDisc,
            _menuItemFrame,
            _menuItemSw,
            _menuItem10,
            _menuItemAddStrip,
            _menuItemDeleteStrip,
            _menuItem8,
            _menuItemAddLam,
            _menuDelLam});
			_menuItem2.Text = "Actions";
			// 
			// _menuItemDetails
			// 
			_menuItemDetails.Index = 0;
			_menuItemDetails.Text = "Show where to cut Laminated board into strips";
			this._menuItemDetails.Click += new System.EventHandler(this.menuItemCutLines_Click);
			// 
			// _menuItem3
			// 
			_menuItem3.Index = 1;
			_menuItem3.Text = "-";
			// 
			// _menuItemFlip
			// 
			_menuItemFlip.Checked = true;
			_menuItemFlip.Enabled = false;
			_menuItemFlip.Index = 2;
			_menuItemFlip.Text = "Flip alternate pieces left-to-right";
			this._menuItemFlip.Click += new System.EventHandler(this.menuItemFlip_Click);
			// 
			// _menuItemFlop
			// 
			_menuItemFlop.Enabled = false;
			_menuItemFlop.Index = 3;
			_menuItemFlop.Text = "Flip alternate pieces top-to-bottom";
			this._menuItemFlop.Click += new System.EventHandler(this.menuItemFlop_Click);
			// 
			// _menuItem4
			// 
			_menuItem4.Index = 4;
			_menuItem4.Text = "-";
			// 
			// _menuItemDecline
			// 
			_menuItemDecline.Checked = true;
			_menuItemDecline.Enabled = false;
			_menuItemDecline.Index = 5;
			_menuItemDecline.Text = "Cut through declining centers";
			this._menuItemDecline.Click += new System.EventHandler(this.menuItemDecline_Click);
			// 
			// _menuItemIncline
			// 
			_menuItemIncline.Enabled = false;
			_menuItemIncline.Index = 6;
			_menuItemIncline.Text = "Cut through inclining centers";
			this._menuItemIncline.Click += new System.EventHandler(this.menuItemIncline_Click);
			// 
			// _menuItem5
			// 
			_menuItem5.Index = 7;
			_menuItem5.Text = "-";
			// 
			// _menuItemSlide
			// 
			_menuItemSlide.Enabled = false;
			_menuItemSlide.Index = 8;
			_menuItemSlide.Text = "Slide top and bottom halves";
			this._menuItemSlide.Click += new System.EventHandler(this.menuItemSlide_Click);
			// 
			// _menuItemSlideFlip
			// 
			_menuItemSlideFlip.Enabled = false;
			_menuItemSlideFlip.Index = 9;
			_menuItemSlideFlip.Text = "Slide top and flip bottom halves";
			this._menuItemSlideFlip.Click += new System.EventHandler(this.menuItemSlideFlip_Click_1);
			// 
			// _menuItem7
			// 
			_menuItem7.Index = 10;
			_menuItem7.Text = "-";
			// 
			// _menuItemRadial
			// 
			_menuItemRadial.Index = 11;
			_menuItemRadial.Text = "Show where to make radial saw cuts";
			this._menuItemRadial.Click += new System.EventHandler(this.menuItemRadial_Click);
			// 
			// _menuItemDisc
			// 
			_menuItemDisc.Index = 12;
			_menuItemDisc.Text = "Show segmented Disc";
			this._menuItemDisc.Click += new System.EventHandler(this.menuItemDisc_Click);
			// 
			// _menuItemFrame
			// 
			_menuItemFrame.Index = 13;
			_menuItemFrame.Text = "Show generation as Frame";
			this._menuItemFrame.Click += new System.EventHandler(this.menuItemFrame_Click);
			// 
			// _menuItemSw
			// 
			_menuItemSw.Index = 14;
			_menuItemSw.Text = "Show current board as Southwest Design";
			this._menuItemSw.Click += new System.EventHandler(this.menuItemSW_Click);
			// 
			// _menuItem10
			// 
			_menuItem10.Index = 15;
			_menuItem10.Text = "-";
			// 
			// _menuItemAddStrip
			// 
			_menuItemAddStrip.Index = 16;
			_menuItemAddStrip.Text = "";
			// 
			// _menuItemDeleteStrip
			// 
			_menuItemDeleteStrip.Index = 17;
			_menuItemDeleteStrip.Text = "";
			// 
			// _menuItem8
			// 
			_menuItem8.Index = 18;
			_menuItem8.Text = "-";
			// 
			// _menuItemAddLam
			// 
			_menuItemAddLam.Index = 19;
			_menuItemAddLam.Text = "";
			// 
			// _menuDelLam
			// 
			_menuDelLam.Index = 20;
			_menuDelLam.Text = "";
			// 
			// _helpMenu
			// 
			_helpMenu.Index = 3;
			_helpMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            _menuItemHelp,
            _menuItemAbout});
			_helpMenu.Text = "Help";
			// 
			// _menuItemHelp
			// 
			_menuItemHelp.Index = 0;
			_menuItemHelp.Text = "Lamination PRO Help";
			this._menuItemHelp.Click += new System.EventHandler(this.menuItemHelp_Click);
			// 
			// _menuItemAbout
			// 
			_menuItemAbout.Index = 1;
			_menuItemAbout.Text = "About";
			this._menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
			// 
			// _menuItem1
			// 
			_menuItem1.Index = 4;
			_menuItem1.Text = "";
			// 
			// _toolBar
			// 
			_toolBar.ButtonSize = new System.Drawing.Size(55, 55);
			_toolBar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			_toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            _btnLam,
            _btn1StGen,
            _btn2NdGen,
            _btn3RdGen,
            _btn4ThGen,
            _btnDetails,
            _btnDecline,
            _btnIncline,
            _btnFlip,
            _btnFlop,
            _btnSlide,
            _btnSlideFlip,
            _btnRadial,
            _btnDisc,
            _btnFrame,
            _btnSw,
            _btnZoomIn,
            _btnZoomOut});
			_toolBar.DropDownArrows = true;
			_toolBar.ImageList = _imageList32X32;
			_toolBar.Location = new System.Drawing.Point(0, 0);
			_toolBar.Name = "_toolBar";
			_toolBar.ShowToolTips = true;
			_toolBar.Size = new System.Drawing.Size(1215, 63);
			_toolBar.TabIndex = 4;
			this._toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
			// 
			// _btnLam
			// 
			_btnLam.ImageKey = "Lam32.ico";
			_btnLam.Name = "_btnLam";
			_btnLam.Pushed = true;
			_btnLam.Tag = _menuItemLam;
			_btnLam.Text = "laminate";
			_btnLam.ToolTipText = "Show the laminated board";
			// 
			// _btn1StGen
			// 
			_btn1StGen.ImageKey = "btn1-32x32.ico";
			_btn1StGen.Name = "_btn1StGen";
			_btn1StGen.Tag = _menuItem1StGen;
			_btn1StGen.Text = "gen 1";
			_btn1StGen.ToolTipText = "Show the 1st generation";
			// 
			// _btn2NdGen
			// 
			_btn2NdGen.ImageKey = "btn2-32x32.ico";
			_btn2NdGen.Name = "_btn2NdGen";
			_btn2NdGen.Tag = _menuItem2NdGen;
			_btn2NdGen.Text = "gen 2";
			_btn2NdGen.ToolTipText = "Show the second generation";
			// 
			// _btn3RdGen
			// 
			_btn3RdGen.ImageKey = "btn3-32x32.ico";
			_btn3RdGen.Name = "_btn3RdGen";
			_btn3RdGen.Tag = _menuItem3RdGen;
			_btn3RdGen.Text = "gen 3";
			_btn3RdGen.ToolTipText = "Show the 3rd generation";
			// 
			// _btn4ThGen
			// 
			_btn4ThGen.ImageKey = "btn4-32x32.ico";
			_btn4ThGen.Name = "_btn4ThGen";
			_btn4ThGen.Tag = _menuItem4ThGen;
			_btn4ThGen.Text = "gen 4";
			_btn4ThGen.ToolTipText = "Show the 4th generation";
			// 
			// _btnDetails
			// 
			_btnDetails.ImageKey = "details.png";
			_btnDetails.Name = "_btnDetails";
			_btnDetails.Tag = _menuItemDetails;
			_btnDetails.Text = "details";
			_btnDetails.ToolTipText = "Kerf lines and lineal laminate required";
			// 
			// _btnDecline
			// 
			_btnDecline.ImageKey = "Declining32.ico";
			_btnDecline.Name = "_btnDecline";
			_btnDecline.Pushed = true;
			_btnDecline.Tag = _menuItemDecline;
			_btnDecline.Text = "decline";
			_btnDecline.ToolTipText = "Prior generation board was cut through the Declining (left) strip";
			// 
			// _btnIncline
			// 
			_btnIncline.ImageKey = "Inclining32.ico";
			_btnIncline.Name = "_btnIncline";
			_btnIncline.Tag = _menuItemIncline;
			_btnIncline.Text = "incline";
			_btnIncline.ToolTipText = "Prior generation board was cut through the Inclining (right) strip";
			// 
			// _btnFlip
			// 
			_btnFlip.ImageKey = "Flip.gif";
			_btnFlip.Name = "_btnFlip";
			_btnFlip.Tag = _menuItemFlip;
			_btnFlip.Text = "flip";
			_btnFlip.ToolTipText = "Flip the left strip left-to-right (toggle)";
			// 
			// _btnFlop
			// 
			_btnFlop.ImageKey = "Flop.gif";
			_btnFlop.Name = "_btnFlop";
			_btnFlop.Tag = _menuItemFlop;
			_btnFlop.Text = "flop";
			_btnFlop.ToolTipText = "Flip the left strip top-to-bottom (toggle)";
			// 
			// _btnSlide
			// 
			_btnSlide.ImageKey = "Slide_32x32.png";
			_btnSlide.Name = "_btnSlide";
			_btnSlide.Tag = _menuItemSlide;
			_btnSlide.Text = "slide";
			_btnSlide.ToolTipText = "Slide the top and bottom halves by one strip (toggle)";
			// 
			// _btnSlideFlip
			// 
			_btnSlideFlip.ImageKey = "SlideFlip_32x32.png";
			_btnSlideFlip.Name = "_btnSlideFlip";
			_btnSlideFlip.Tag = _menuItemSlideFlip;
			_btnSlideFlip.Text = "& flip";
			_btnSlideFlip.ToolTipText = "Flip the bottom half left-to-right and slide the top and bottom by one strip (to" +
    "ggle)";
			// 
			// _btnRadial
			// 
			_btnRadial.ImageKey = "Radial_Lines.ico";
			_btnRadial.Name = "_btnRadial";
			_btnRadial.Tag = _menuItemRadial;
			_btnRadial.Text = "radial";
			_btnRadial.ToolTipText = "Show where to cut radial saw cuts to make a disc";
			// 
			// _btnDisc
			// 
			_btnDisc.ImageKey = "Disc.ico";
			_btnDisc.Name = "_btnDisc";
			_btnDisc.Tag = _menuItemDisc;
			_btnDisc.Text = "disc";
			_btnDisc.ToolTipText = "Assemble radial segments into a segmented ring";
			// 
			// _btnFrame
			// 
			_btnFrame.ImageKey = "btn_Corner32x32.ico";
			_btnFrame.Name = "_btnFrame";
			_btnFrame.Tag = _menuItemFrame;
			_btnFrame.Text = "frame";
			_btnFrame.ToolTipText = "Draw Generation as Frame";
			// 
			// _btnSw
			// 
			_btnSw.ImageKey = "sw-32.ico";
			_btnSw.Name = "_btnSw";
			_btnSw.Tag = _menuItemSw;
			_btnSw.Text = "southwest";
			_btnSw.ToolTipText = "Show current board as Southwest Design";
			// 
			// _btnZoomIn
			// 
			_btnZoomIn.ImageKey = "ZoomIn.ico";
			_btnZoomIn.Name = "_btnZoomIn";
			_btnZoomIn.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			_btnZoomIn.Tag = _menuItemZoomIn;
			_btnZoomIn.Text = "in";
			_btnZoomIn.ToolTipText = "Make the image appear larger on the screen.";
			// 
			// _btnZoomOut
			// 
			_btnZoomOut.ImageKey = "ZoomOut.ico";
			_btnZoomOut.Name = "_btnZoomOut";
			_btnZoomOut.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			_btnZoomOut.Tag = _menuItemZoomOut;
			_btnZoomOut.Text = "out";
			_btnZoomOut.ToolTipText = "Make the image appear smaller on the screen.";
			// 
			// _imageList32X32
			// 
			_imageList32X32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imageList32X32.ImageStream")));
			_imageList32X32.TransparentColor = System.Drawing.Color.Transparent;
			_imageList32X32.Images.SetKeyName(0, "Lam32.ico");
			_imageList32X32.Images.SetKeyName(1, "btn1-32x32.ico");
			_imageList32X32.Images.SetKeyName(2, "btn2-32x32.ico");
			_imageList32X32.Images.SetKeyName(3, "btn3-32x32.ico");
			_imageList32X32.Images.SetKeyName(4, "btn4-32x32.ico");
			_imageList32X32.Images.SetKeyName(5, "details.png");
			_imageList32X32.Images.SetKeyName(6, "Declining32.ico");
			_imageList32X32.Images.SetKeyName(7, "Inclining32.ico");
			_imageList32X32.Images.SetKeyName(8, "Flip.gif");
			_imageList32X32.Images.SetKeyName(9, "Flop.gif");
			_imageList32X32.Images.SetKeyName(10, "Slide_32x32.png");
			_imageList32X32.Images.SetKeyName(11, "SlideFlip_32x32.png");
			_imageList32X32.Images.SetKeyName(12, "Radial_Lines.ico");
			_imageList32X32.Images.SetKeyName(13, "Disc.ico");
			_imageList32X32.Images.SetKeyName(14, "btn_Corner32x32.ico");
			_imageList32X32.Images.SetKeyName(15, "sw-32.ico");
			_imageList32X32.Images.SetKeyName(16, "ZoomIn.ico");
			_imageList32X32.Images.SetKeyName(17, "ZoomOut.ico");
			// 
			// _imageList16X16
			// 
			_imageList16X16.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			_imageList16X16.ImageSize = new System.Drawing.Size(16, 16);
			_imageList16X16.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// _imageList48X48
			// 
			_imageList48X48.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imageList48X48.ImageStream")));
			_imageList48X48.TransparentColor = System.Drawing.Color.Transparent;
			_imageList48X48.Images.SetKeyName(0, "");
			// 
			// _groupBoxDetails
			// 
			_groupBoxDetails.Controls.Add(_bExport2Wtp);
			_groupBoxDetails.Controls.Add(_bExportImage);
			_groupBoxDetails.Controls.Add(_groupBox1);
			_groupBoxDetails.Controls.Add(_panelDecInc4);
			_groupBoxDetails.Controls.Add(_panelDecInc3);
			_groupBoxDetails.Controls.Add(_panelDecInc2);
			_groupBoxDetails.Controls.Add(_groupBoxSegments);
			_groupBoxDetails.Controls.Add(_groupBoxRadialKerfs);
			_groupBoxDetails.Controls.Add(_comboBoxCutWidth);
			_groupBoxDetails.Controls.Add(_mmClipHeight);
			_groupBoxDetails.Controls.Add(_textBoxNotes);
			_groupBoxDetails.Controls.Add(_label4);
			_groupBoxDetails.Controls.Add(_lblElements);
			_groupBoxDetails.Controls.Add(_buttonWizard);
			_groupBoxDetails.Controls.Add(_pictureBox4);
			_groupBoxDetails.Controls.Add(_pictureBox3);
			_groupBoxDetails.Controls.Add(_pictureBox2);
			_groupBoxDetails.Controls.Add(_upDownClip);
			_groupBoxDetails.Controls.Add(_label5);
			_groupBoxDetails.Controls.Add(_checkBoxClippingRegion);
			_groupBoxDetails.Controls.Add(_pictureBox1);
			_groupBoxDetails.Controls.Add(_checkBoxFlop4);
			_groupBoxDetails.Controls.Add(_label3);
			_groupBoxDetails.Controls.Add(_checkBoxFlop3);
			_groupBoxDetails.Controls.Add(_checkBoxFlop2);
			_groupBoxDetails.Controls.Add(_checkBoxFlop1);
			_groupBoxDetails.Controls.Add(_checkBoxFlip4);
			_groupBoxDetails.Controls.Add(_checkBoxFlip3);
			_groupBoxDetails.Controls.Add(_checkBoxFlip2);
			_groupBoxDetails.Controls.Add(_checkBoxFlip1);
			_groupBoxDetails.Controls.Add(_groupBoxSw);
			_groupBoxDetails.Controls.Add(_groupBoxClipDisc);
			_groupBoxDetails.Controls.Add(_upDownSegments);
			_groupBoxDetails.Controls.Add(_upDownFrame);
			_groupBoxDetails.Controls.Add(_groupBoxClipFrame);
			_groupBoxDetails.Dock = System.Windows.Forms.DockStyle.Left;
			_groupBoxDetails.Location = new System.Drawing.Point(0, 63);
			_groupBoxDetails.Name = "_groupBoxDetails";
			_groupBoxDetails.Size = new System.Drawing.Size(412, 589);
			_groupBoxDetails.TabIndex = 1;
			_groupBoxDetails.TabStop = false;
			// 
			// _groupBoxClipFrame
			// 
			_groupBoxClipFrame.BackColor = System.Drawing.SystemColors.Control;
			_groupBoxClipFrame.Controls.Add(_labelVinside);
			_groupBoxClipFrame.Controls.Add(_buttonShiftReset);
			_groupBoxClipFrame.Controls.Add(_cbFlip);
			_groupBoxClipFrame.Controls.Add(_buttonShiftRight);
			_groupBoxClipFrame.Controls.Add(_label17);
			_groupBoxClipFrame.Controls.Add(_buttonShiftLeft);
			_groupBoxClipFrame.Controls.Add(_label13);
			_groupBoxClipFrame.Controls.Add(_label12);
			_groupBoxClipFrame.Controls.Add(_label11);
			_groupBoxClipFrame.Controls.Add(_label10);
			_groupBoxClipFrame.Controls.Add(_labelVoutside);
			_groupBoxClipFrame.Controls.Add(_upDownVFrameRUs);
			_groupBoxClipFrame.Controls.Add(_labelHinside);
			_groupBoxClipFrame.Controls.Add(_labelHoutside);
			_groupBoxClipFrame.Controls.Add(_upDownClipRUs);
			_groupBoxClipFrame.Controls.Add(_label16);
			_groupBoxClipFrame.Controls.Add(_label15);
			_groupBoxDetails.Controls.Add(_groupBoxClip);
			_groupBoxClipFrame.Location = new System.Drawing.Point(7, 313);
			_groupBoxClipFrame.Name = "_groupBoxClipFrame";
			_groupBoxClipFrame.Size = new System.Drawing.Size(389, 110);
			_groupBoxClipFrame.TabIndex = 26;
			_groupBoxClipFrame.TabStop = false;
			_groupBoxClipFrame.Text = "Frame";
			_groupBoxClipFrame.Visible = false;
			// 
			// _labelVinside
			// 
			_labelVinside.AutoSize = true;
			_labelVinside.Location = new System.Drawing.Point(271, 83);
			_labelVinside.Name = "_labelVinside";
			_labelVinside.Size = new System.Drawing.Size(84, 17);
			_labelVinside.TabIndex = 24;
			_labelVinside.Text = "labelVinside";
			// 
			// _buttonShiftReset
			// 
			_buttonShiftReset.Location = new System.Drawing.Point(330, 9);
			_buttonShiftReset.Name = "_buttonShiftReset";
			_buttonShiftReset.Size = new System.Drawing.Size(52, 27);
			_buttonShiftReset.TabIndex = 2;
			_buttonShiftReset.Text = "Reset";
			_buttonShiftReset.UseVisualStyleBackColor = true;
			this._buttonShiftReset.Click += new System.EventHandler(this.buttonShiftReset_Click);
			// 
			// _cbFlip
			// 
			_cbFlip.AutoSize = true;
			_cbFlip.Location = new System.Drawing.Point(6, 16);
			_cbFlip.Name = "_cbFlip";
			_cbFlip.Size = new System.Drawing.Size(52, 21);
			_cbFlip.TabIndex = 30;
			_cbFlip.Text = "Flip";
			_cbFlip.UseVisualStyleBackColor = true;
			this._cbFlip.CheckedChanged += new System.EventHandler(this.cbFlip_CheckedChanged);
			// 
			// _buttonShiftRight
			// 
			_buttonShiftRight.Location = new System.Drawing.Point(274, 9);
			_buttonShiftRight.Name = "_buttonShiftRight";
			_buttonShiftRight.Size = new System.Drawing.Size(51, 27);
			_buttonShiftRight.TabIndex = 1;
			_buttonShiftRight.Text = "Right";
			_buttonShiftRight.UseVisualStyleBackColor = true;
			this._buttonShiftRight.Click += new System.EventHandler(this.buttonShiftRight_Click);
			// 
			// _label17
			// 
			_label17.AutoSize = true;
			_label17.Location = new System.Drawing.Point(22, 82);
			_label17.Name = "_label17";
			_label17.Size = new System.Drawing.Size(55, 17);
			_label17.TabIndex = 29;
			_label17.Text = "Vertical";
			// 
			// _buttonShiftLeft
			// 
			_buttonShiftLeft.Location = new System.Drawing.Point(217, 9);
			_buttonShiftLeft.Name = "_buttonShiftLeft";
			_buttonShiftLeft.Size = new System.Drawing.Size(52, 27);
			_buttonShiftLeft.TabIndex = 0;
			_buttonShiftLeft.Text = "Left";
			_buttonShiftLeft.UseVisualStyleBackColor = true;
			this._buttonShiftLeft.Click += new System.EventHandler(this.buttonShiftLeft_Click);
			// 
			// _label13
			// 
			_label13.AutoSize = true;
			_label13.Location = new System.Drawing.Point(22, 57);
			_label13.Name = "_label13";
			_label13.Size = new System.Drawing.Size(72, 17);
			_label13.TabIndex = 28;
			_label13.Text = "Horizontal";
			// 
			// _label12
			// 
			_label12.AutoSize = true;
			_label12.Location = new System.Drawing.Point(4, 38);
			_label12.Name = "_label12";
			_label12.Size = new System.Drawing.Size(139, 17);
			_label12.TabIndex = 27;
			_label12.Text = "Full Repeating Units ";
			// 
			// _label11
			// 
			_label11.AutoSize = true;
			_label11.Location = new System.Drawing.Point(281, 40);
			_label11.Name = "_label11";
			_label11.Size = new System.Drawing.Size(45, 17);
			_label11.TabIndex = 26;
			_label11.Text = "Inside";
			// 
			// _label10
			// 
			_label10.AutoSize = true;
			_label10.Location = new System.Drawing.Point(174, 40);
			_label10.Name = "_label10";
			_label10.Size = new System.Drawing.Size(57, 17);
			_label10.TabIndex = 25;
			_label10.Text = "Outside";
			// 
			// _labelVoutside
			// 
			_labelVoutside.AutoSize = true;
			_labelVoutside.Location = new System.Drawing.Point(162, 83);
			_labelVoutside.Name = "_labelVoutside";
			_labelVoutside.Size = new System.Drawing.Size(93, 17);
			_labelVoutside.TabIndex = 23;
			_labelVoutside.Text = "labelVoutside";
			// 
			// _upDownVFrameRUs
			// 
			_upDownVFrameRUs.Location = new System.Drawing.Point(92, 80);
			_upDownVFrameRUs.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			_upDownVFrameRUs.Name = "_upDownVFrameRUs";
			_upDownVFrameRUs.Size = new System.Drawing.Size(62, 22);
			_upDownVFrameRUs.TabIndex = 22;
			_upDownVFrameRUs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			_upDownVFrameRUs.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
			this._upDownVFrameRUs.ValueChanged += new System.EventHandler(this.UpDownVFrameRUs_ValueChanged);
			// 
			// _labelHinside
			// 
			_labelHinside.AutoSize = true;
			_labelHinside.Location = new System.Drawing.Point(271, 58);
			_labelHinside.Name = "_labelHinside";
			_labelHinside.Size = new System.Drawing.Size(85, 17);
			_labelHinside.TabIndex = 21;
			_labelHinside.Text = "labelHinside";
			// 
			// _labelHoutside
			// 
			_labelHoutside.AutoSize = true;
			_labelHoutside.Location = new System.Drawing.Point(162, 58);
			_labelHoutside.Name = "_labelHoutside";
			_labelHoutside.Size = new System.Drawing.Size(94, 17);
			_labelHoutside.TabIndex = 20;
			_labelHoutside.Text = "labelHoutside";
			// 
			// _upDownClipRUs
			// 
			_upDownClipRUs.Location = new System.Drawing.Point(92, 54);
			_upDownClipRUs.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			_upDownClipRUs.Name = "_upDownClipRUs";
			_upDownClipRUs.Size = new System.Drawing.Size(62, 22);
			_upDownClipRUs.TabIndex = 19;
			_upDownClipRUs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			_upDownClipRUs.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
			this._upDownClipRUs.ValueChanged += new System.EventHandler(this.UpDownClipRUs_ValueChanged);
			// 
			// _label16
			// 
			_label16.AutoSize = true;
			_label16.Location = new System.Drawing.Point(175, 16);
			_label16.Name = "_label16";
			_label16.Size = new System.Drawing.Size(40, 17);
			_label16.TabIndex = 11;
			_label16.Text = "Shift:";
			// 
			// _label15
			// 
			_label15.AutoSize = true;
			_label15.Location = new System.Drawing.Point(139, 25);
			_label15.Name = "_label15";
			_label15.Size = new System.Drawing.Size(0, 17);
			_label15.TabIndex = 8;
			// 
			// _groupBoxClip
			// 
			_groupBoxClip.BackColor = System.Drawing.SystemColors.Control;
			_groupBoxClip.Controls.Add(_checkBoxShift);
			_groupBoxClip.Location = new System.Drawing.Point(34, 321);
			_groupBoxClip.Name = "_groupBoxClip";
			_groupBoxClip.Size = new System.Drawing.Size(314, 51);
			_groupBoxClip.TabIndex = 19;
			_groupBoxClip.TabStop = false;
			_groupBoxClip.Text = "Clipping Region (inches)";
			_groupBoxClip.Visible = false;
			// 
			// _checkBoxShift
			// 
			_checkBoxShift.AutoSize = true;
			_checkBoxShift.Location = new System.Drawing.Point(11, 21);
			_checkBoxShift.Name = "_checkBoxShift";
			_checkBoxShift.Size = new System.Drawing.Size(120, 21);
			_checkBoxShift.TabIndex = 10;
			_checkBoxShift.Text = "Shift by 1 strip";
			_checkBoxShift.UseVisualStyleBackColor = true;
			this._checkBoxShift.CheckedChanged += new System.EventHandler(this.checkBoxShift_CheckedChanged);
			// 
			// _bExport2Wtp
			// 
			_bExport2Wtp.Enabled = false;
			_bExport2Wtp.Location = new System.Drawing.Point(163, 279);
			_bExport2Wtp.Name = "_bExport2Wtp";
			_bExport2Wtp.Size = new System.Drawing.Size(200, 27);
			_bExport2Wtp.TabIndex = 64;
			_bExport2Wtp.Text = "Export to Woodturner PRO";
			_bExport2Wtp.UseVisualStyleBackColor = true;
			this._bExport2Wtp.Click += new System.EventHandler(this.bExport2WTP_Click);
			// 
			// _bExportImage
			// 
			_bExportImage.Enabled = false;
			_bExportImage.Location = new System.Drawing.Point(34, 279);
			_bExportImage.Name = "_bExportImage";
			_bExportImage.Size = new System.Drawing.Size(106, 27);
			_bExportImage.TabIndex = 63;
			_bExportImage.Text = "Export Image";
			_bExportImage.UseVisualStyleBackColor = true;
			this._bExportImage.Click += new System.EventHandler(this.bExportImage_Click);
			// 
			// _groupBox1
			// 
			_groupBox1.Controls.Add(_label1StGen);
			_groupBox1.Controls.Add(_upDownAngle2);
			_groupBox1.Controls.Add(_upDownAngle3);
			_groupBox1.Controls.Add(_upDownAngle1);
			_groupBox1.Controls.Add(_trackBarGen4);
			_groupBox1.Controls.Add(_label3RdGen);
			_groupBox1.Controls.Add(_label4ThGen);
			_groupBox1.Controls.Add(_label2NdGen);
			_groupBox1.Controls.Add(_upDownAngle4);
			_groupBox1.Controls.Add(_trackBarGen3);
			_groupBox1.Controls.Add(_trackBarGen2);
			_groupBox1.Controls.Add(_trackBarGen1);
			_groupBox1.Location = new System.Drawing.Point(5, 98);
			_groupBox1.Name = "_groupBox1";
			_groupBox1.Size = new System.Drawing.Size(215, 150);
			_groupBox1.TabIndex = 1;
			_groupBox1.TabStop = false;
			_groupBox1.Text = "Cutting Angles";
			// 
			// _label1StGen
			// 
			_label1StGen.Location = new System.Drawing.Point(7, 18);
			_label1StGen.Name = "_label1StGen";
			_label1StGen.Size = new System.Drawing.Size(17, 19);
			_label1StGen.TabIndex = 32;
			_label1StGen.Text = "1";
			// 
			// _upDownAngle2
			// 
			_upDownAngle2.Location = new System.Drawing.Point(163, 51);
			_upDownAngle2.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
			_upDownAngle2.Name = "_upDownAngle2";
			_upDownAngle2.Size = new System.Drawing.Size(47, 22);
			_upDownAngle2.TabIndex = 36;
			_upDownAngle2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this._upDownAngle2.ValueChanged += new System.EventHandler(this.UpDownAngle2_ValueChanged);
			// 
			// _upDownAngle3
			// 
			_upDownAngle3.Location = new System.Drawing.Point(163, 84);
			_upDownAngle3.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
			_upDownAngle3.Name = "_upDownAngle3";
			_upDownAngle3.Size = new System.Drawing.Size(47, 22);
			_upDownAngle3.TabIndex = 37;
			_upDownAngle3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this._upDownAngle3.ValueChanged += new System.EventHandler(this.UpDownAngle3_ValueChanged);
			// 
			// _upDownAngle1
			// 
			_upDownAngle1.Location = new System.Drawing.Point(163, 17);
			_upDownAngle1.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
			_upDownAngle1.Name = "_upDownAngle1";
			_upDownAngle1.Size = new System.Drawing.Size(47, 22);
			_upDownAngle1.TabIndex = 35;
			_upDownAngle1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this._upDownAngle1.ValueChanged += new System.EventHandler(this.UpDownAngle1_ValueChanged);
			// 
			// _trackBarGen4
			// 
			_trackBarGen4.AutoSize = false;
			_trackBarGen4.Location = new System.Drawing.Point(20, 118);
			_trackBarGen4.Maximum = 85;
			_trackBarGen4.Name = "_trackBarGen4";
			_trackBarGen4.Size = new System.Drawing.Size(150, 35);
			_trackBarGen4.TabIndex = 38;
			_trackBarGen4.TickFrequency = 5;
			_trackBarGen4.Value = 30;
			this._trackBarGen4.Scroll += new System.EventHandler(this.trackBarGen4_Scroll);
			// 
			// _label3RdGen
			// 
			_label3RdGen.Location = new System.Drawing.Point(7, 90);
			_label3RdGen.Name = "_label3RdGen";
			_label3RdGen.Size = new System.Drawing.Size(17, 20);
			_label3RdGen.TabIndex = 34;
			_label3RdGen.Text = "3";
			// 
			// _label4ThGen
			// 
			_label4ThGen.Location = new System.Drawing.Point(7, 122);
			_label4ThGen.Name = "_label4ThGen";
			_label4ThGen.Size = new System.Drawing.Size(17, 19);
			_label4ThGen.TabIndex = 39;
			_label4ThGen.Text = "4";
			// 
			// _label2NdGen
			// 
			_label2NdGen.Location = new System.Drawing.Point(7, 55);
			_label2NdGen.Name = "_label2NdGen";
			_label2NdGen.Size = new System.Drawing.Size(17, 19);
			_label2NdGen.TabIndex = 33;
			_label2NdGen.Text = "2";
			// 
			// _upDownAngle4
			// 
			_upDownAngle4.Location = new System.Drawing.Point(163, 118);
			_upDownAngle4.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
			_upDownAngle4.Name = "_upDownAngle4";
			_upDownAngle4.Size = new System.Drawing.Size(47, 22);
			_upDownAngle4.TabIndex = 40;
			_upDownAngle4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this._upDownAngle4.ValueChanged += new System.EventHandler(this.UpDownAngle4_ValueChanged);
			// 
			// _trackBarGen3
			// 
			_trackBarGen3.AutoSize = false;
			_trackBarGen3.Location = new System.Drawing.Point(20, 84);
			_trackBarGen3.Maximum = 85;
			_trackBarGen3.Name = "_trackBarGen3";
			_trackBarGen3.Size = new System.Drawing.Size(150, 35);
			_trackBarGen3.TabIndex = 9;
			_trackBarGen3.TickFrequency = 5;
			_trackBarGen3.Value = 30;
			this._trackBarGen3.Scroll += new System.EventHandler(this.trackBarGen3_Scroll);
			// 
			// _trackBarGen2
			// 
			_trackBarGen2.AutoSize = false;
			_trackBarGen2.Location = new System.Drawing.Point(19, 51);
			_trackBarGen2.Maximum = 85;
			_trackBarGen2.Name = "_trackBarGen2";
			_trackBarGen2.Size = new System.Drawing.Size(151, 36);
			_trackBarGen2.TabIndex = 7;
			_trackBarGen2.TickFrequency = 5;
			_trackBarGen2.Value = 30;
			this._trackBarGen2.Scroll += new System.EventHandler(this.trackBarGen2_Scroll);
			// 
			// _trackBarGen1
			// 
			_trackBarGen1.AutoSize = false;
			_trackBarGen1.Location = new System.Drawing.Point(20, 17);
			_trackBarGen1.Maximum = 85;
			_trackBarGen1.Name = "_trackBarGen1";
			_trackBarGen1.Size = new System.Drawing.Size(150, 35);
			_trackBarGen1.TabIndex = 3;
			_trackBarGen1.TickFrequency = 5;
			_trackBarGen1.Value = 30;
			this._trackBarGen1.Scroll += new System.EventHandler(this.trackBarGen1_Scroll);
			// 
			// _panelDecInc4
			// 
			_panelDecInc4.Controls.Add(_radioButtonInc4);
			_panelDecInc4.Controls.Add(_radioButtonDec4);
			_panelDecInc4.Location = new System.Drawing.Point(233, 181);
			_panelDecInc4.Name = "_panelDecInc4";
			_panelDecInc4.Size = new System.Drawing.Size(69, 27);
			_panelDecInc4.TabIndex = 61;
			// 
			// _radioButtonInc4
			// 
			_radioButtonInc4.AutoSize = true;
			_radioButtonInc4.Location = new System.Drawing.Point(42, 5);
			_radioButtonInc4.Name = "_radioButtonInc4";
			_radioButtonInc4.Size = new System.Drawing.Size(17, 16);
			_radioButtonInc4.TabIndex = 1;
			_radioButtonInc4.UseVisualStyleBackColor = true;
			// 
			// _radioButtonDec4
			// 
			_radioButtonDec4.AutoSize = true;
			_radioButtonDec4.Checked = true;
			_radioButtonDec4.Location = new System.Drawing.Point(5, 6);
			_radioButtonDec4.Name = "_radioButtonDec4";
			_radioButtonDec4.Size = new System.Drawing.Size(17, 16);
			_radioButtonDec4.TabIndex = 0;
			_radioButtonDec4.TabStop = true;
			_radioButtonDec4.UseVisualStyleBackColor = true;
			this._radioButtonDec4.CheckedChanged += new System.EventHandler(this.radioButtonDec4_CheckedChanged);
			// 
			// _panelDecInc3
			// 
			_panelDecInc3.Controls.Add(_radioButtonInc3);
			_panelDecInc3.Controls.Add(_radioButtonDec3);
			_panelDecInc3.Location = new System.Drawing.Point(233, 148);
			_panelDecInc3.Name = "_panelDecInc3";
			_panelDecInc3.Size = new System.Drawing.Size(69, 27);
			_panelDecInc3.TabIndex = 60;
			// 
			// _radioButtonInc3
			// 
			_radioButtonInc3.AutoSize = true;
			_radioButtonInc3.Location = new System.Drawing.Point(42, 5);
			_radioButtonInc3.Name = "_radioButtonInc3";
			_radioButtonInc3.Size = new System.Drawing.Size(17, 16);
			_radioButtonInc3.TabIndex = 1;
			_radioButtonInc3.UseVisualStyleBackColor = true;
			// 
			// _radioButtonDec3
			// 
			_radioButtonDec3.AutoSize = true;
			_radioButtonDec3.Checked = true;
			_radioButtonDec3.Location = new System.Drawing.Point(5, 5);
			_radioButtonDec3.Name = "_radioButtonDec3";
			_radioButtonDec3.Size = new System.Drawing.Size(17, 16);
			_radioButtonDec3.TabIndex = 0;
			_radioButtonDec3.TabStop = true;
			_radioButtonDec3.UseVisualStyleBackColor = true;
			this._radioButtonDec3.CheckedChanged += new System.EventHandler(this.radioButtonDec3_CheckedChanged);
			// 
			// _panelDecInc2
			// 
			_panelDecInc2.Controls.Add(_radioButtonInc2);
			_panelDecInc2.Controls.Add(_radioButtonDec2);
			_panelDecInc2.Location = new System.Drawing.Point(233, 115);
			_panelDecInc2.Name = "_panelDecInc2";
			_panelDecInc2.Size = new System.Drawing.Size(69, 26);
			_panelDecInc2.TabIndex = 59;
			// 
			// _radioButtonInc2
			// 
			_radioButtonInc2.AutoSize = true;
			_radioButtonInc2.Location = new System.Drawing.Point(42, 4);
			_radioButtonInc2.Name = "_radioButtonInc2";
			_radioButtonInc2.Size = new System.Drawing.Size(17, 16);
			_radioButtonInc2.TabIndex = 1;
			_radioButtonInc2.UseVisualStyleBackColor = true;
			// 
			// _radioButtonDec2
			// 
			_radioButtonDec2.AutoSize = true;
			_radioButtonDec2.Checked = true;
			_radioButtonDec2.Location = new System.Drawing.Point(5, 5);
			_radioButtonDec2.Name = "_radioButtonDec2";
			_radioButtonDec2.Size = new System.Drawing.Size(17, 16);
			_radioButtonDec2.TabIndex = 0;
			_radioButtonDec2.TabStop = true;
			_radioButtonDec2.UseVisualStyleBackColor = true;
			this._radioButtonDec2.CheckedChanged += new System.EventHandler(this.radioButtonDec2_CheckedChanged);
			// 
			// _groupBoxSegments
			// 
			_groupBoxSegments.BackColor = System.Drawing.SystemColors.Control;
			_groupBoxSegments.Controls.Add(_radioButtonTop);
			_groupBoxSegments.Controls.Add(_radioButtonBoth);
			_groupBoxSegments.Controls.Add(_radioButtonBottom);
			_groupBoxSegments.Location = new System.Drawing.Point(16, 478);
			_groupBoxSegments.Name = "_groupBoxSegments";
			_groupBoxSegments.Size = new System.Drawing.Size(378, 49);
			_groupBoxSegments.TabIndex = 24;
			_groupBoxSegments.TabStop = false;
			_groupBoxSegments.Text = "Segments Used";
			_groupBoxSegments.Visible = false;
			// 
			// _radioButtonTop
			// 
			_radioButtonTop.Checked = true;
			_radioButtonTop.Location = new System.Drawing.Point(5, 22);
			_radioButtonTop.Name = "_radioButtonTop";
			_radioButtonTop.Size = new System.Drawing.Size(85, 23);
			_radioButtonTop.TabIndex = 0;
			_radioButtonTop.TabStop = true;
			_radioButtonTop.Text = "Top";
			this._radioButtonTop.CheckedChanged += new System.EventHandler(this.radioButtonTop_CheckedChanged_1);
			// 
			// _radioButtonBoth
			// 
			_radioButtonBoth.Location = new System.Drawing.Point(209, 22);
			_radioButtonBoth.Name = "_radioButtonBoth";
			_radioButtonBoth.Size = new System.Drawing.Size(123, 24);
			_radioButtonBoth.TabIndex = 2;
			_radioButtonBoth.Text = "Top and Bottom";
			this._radioButtonBoth.CheckedChanged += new System.EventHandler(this.radioButtonBoth_CheckedChanged_1);
			// 
			// _radioButtonBottom
			// 
			_radioButtonBottom.Location = new System.Drawing.Point(97, 21);
			_radioButtonBottom.Name = "_radioButtonBottom";
			_radioButtonBottom.Size = new System.Drawing.Size(101, 24);
			_radioButtonBottom.TabIndex = 1;
			_radioButtonBottom.Text = "Bottom";
			this._radioButtonBottom.CheckedChanged += new System.EventHandler(this.radioButtonBottom_CheckedChanged_1);
			// 
			// _groupBoxRadialKerfs
			// 
			_groupBoxRadialKerfs.Controls.Add(_radioButtonHalfRu);
			_groupBoxRadialKerfs.Controls.Add(_radioButtonFullRu);
			_groupBoxRadialKerfs.Location = new System.Drawing.Point(14, 423);
			_groupBoxRadialKerfs.Name = "_groupBoxRadialKerfs";
			_groupBoxRadialKerfs.Size = new System.Drawing.Size(380, 48);
			_groupBoxRadialKerfs.TabIndex = 22;
			_groupBoxRadialKerfs.TabStop = false;
			_groupBoxRadialKerfs.Text = "Radial Segments";
			_groupBoxRadialKerfs.Visible = false;
			// 
			// _radioButtonHalfRu
			// 
			_radioButtonHalfRu.AutoSize = true;
			_radioButtonHalfRu.Location = new System.Drawing.Point(130, 18);
			_radioButtonHalfRu.Name = "_radioButtonHalfRu";
			_radioButtonHalfRu.Size = new System.Drawing.Size(101, 21);
			_radioButtonHalfRu.TabIndex = 1;
			_radioButtonHalfRu.Text = "Single Strip";
			_radioButtonHalfRu.UseVisualStyleBackColor = true;
			// 
			// _radioButtonFullRu
			// 
			_radioButtonFullRu.AutoSize = true;
			_radioButtonFullRu.Checked = true;
			_radioButtonFullRu.Location = new System.Drawing.Point(5, 18);
			_radioButtonFullRu.Name = "_radioButtonFullRu";
			_radioButtonFullRu.Size = new System.Drawing.Size(123, 21);
			_radioButtonFullRu.TabIndex = 0;
			_radioButtonFullRu.TabStop = true;
			_radioButtonFullRu.Text = "Repeating Unit";
			_radioButtonFullRu.UseVisualStyleBackColor = true;
			this._radioButtonFullRu.CheckedChanged += new System.EventHandler(this.radioButtonFullRU_CheckedChanged_1);
			// 
			// _comboBoxCutWidth
			// 
			_comboBoxCutWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			_comboBoxCutWidth.Location = new System.Drawing.Point(137, 73);
			_comboBoxCutWidth.MaxDropDownItems = 50;
			_comboBoxCutWidth.Name = "_comboBoxCutWidth";
			_comboBoxCutWidth.Size = new System.Drawing.Size(78, 24);
			_comboBoxCutWidth.TabIndex = 11;
			this._comboBoxCutWidth.SelectedIndexChanged += new System.EventHandler(this.comboBoxCutWidth_SelectedIndexChanged);
			// 
			// _mmClipHeight
			// 
			_mmClipHeight.AutoSize = true;
			_mmClipHeight.Location = new System.Drawing.Point(326, 252);
			_mmClipHeight.Name = "_mmClipHeight";
			_mmClipHeight.Size = new System.Drawing.Size(0, 17);
			_mmClipHeight.TabIndex = 8;
			// 
			// _textBoxNotes
			// 
			_textBoxNotes.Location = new System.Drawing.Point(58, 545);
			_textBoxNotes.Multiline = true;
			_textBoxNotes.Name = "_textBoxNotes";
			_textBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			_textBoxNotes.Size = new System.Drawing.Size(326, 71);
			_textBoxNotes.TabIndex = 16;
			this._textBoxNotes.TextChanged += new System.EventHandler(this.textBoxNotes_TextChanged);
			// 
			// _label4
			// 
			_label4.Location = new System.Drawing.Point(4, 552);
			_label4.Name = "_label4";
			_label4.Size = new System.Drawing.Size(46, 19);
			_label4.TabIndex = 17;
			_label4.Text = "Notes:";
			// 
			// _lblElements
			// 
			_lblElements.Location = new System.Drawing.Point(176, 30);
			_lblElements.Name = "_lblElements";
			_lblElements.Size = new System.Drawing.Size(126, 22);
			_lblElements.TabIndex = 14;
			_lblElements.Text = "Repeating Units";
			_lblElements.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// _buttonWizard
			// 
			_buttonWizard.Image = global::Lamination_PRO.Properties.Resources.wizard;
			_buttonWizard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			_buttonWizard.Location = new System.Drawing.Point(10, 14);
			_buttonWizard.Name = "_buttonWizard";
			_buttonWizard.Size = new System.Drawing.Size(159, 47);
			_buttonWizard.TabIndex = 0;
			_buttonWizard.Text = "Laminate &Wizard";
			_buttonWizard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this._buttonWizard.Click += new System.EventHandler(this.buttonWizard_Click);
			// 
			// _pictureBox4
			// 
			_pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBox4.Image")));
			_pictureBox4.InitialImage = null;
			_pictureBox4.Location = new System.Drawing.Point(270, 68);
			_pictureBox4.Name = "_pictureBox4";
			_pictureBox4.Size = new System.Drawing.Size(32, 32);
			_pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			_pictureBox4.TabIndex = 58;
			_pictureBox4.TabStop = false;
			// 
			// _pictureBox3
			// 
			_pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBox3.Image")));
			_pictureBox3.InitialImage = null;
			_pictureBox3.Location = new System.Drawing.Point(229, 68);
			_pictureBox3.Name = "_pictureBox3";
			_pictureBox3.Size = new System.Drawing.Size(32, 32);
			_pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			_pictureBox3.TabIndex = 57;
			_pictureBox3.TabStop = false;
			// 
			// _pictureBox2
			// 
			_pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBox2.Image")));
			_pictureBox2.InitialImage = null;
			_pictureBox2.Location = new System.Drawing.Point(357, 68);
			_pictureBox2.Name = "_pictureBox2";
			_pictureBox2.Size = new System.Drawing.Size(32, 32);
			_pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			_pictureBox2.TabIndex = 56;
			_pictureBox2.TabStop = false;
			// 
			// _upDownClip
			// 
			_upDownClip.DecimalPlaces = 2;
			_upDownClip.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
			_upDownClip.Location = new System.Drawing.Point(254, 253);
			_upDownClip.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
			_upDownClip.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			_upDownClip.Name = "_upDownClip";
			_upDownClip.Size = new System.Drawing.Size(64, 22);
			_upDownClip.TabIndex = 4;
			_upDownClip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			_upDownClip.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this._upDownClip.ValueChanged += new System.EventHandler(this.UpDownClip_ValueChanged);
			// 
			// _label5
			// 
			_label5.AutoSize = true;
			_label5.Location = new System.Drawing.Point(202, 255);
			_label5.Name = "_label5";
			_label5.Size = new System.Drawing.Size(49, 17);
			_label5.TabIndex = 9;
			_label5.Text = "Height";
			// 
			// _checkBoxClippingRegion
			// 
			_checkBoxClippingRegion.AutoSize = true;
			_checkBoxClippingRegion.Location = new System.Drawing.Point(14, 253);
			_checkBoxClippingRegion.Name = "_checkBoxClippingRegion";
			_checkBoxClippingRegion.Size = new System.Drawing.Size(183, 21);
			_checkBoxClippingRegion.TabIndex = 20;
			_checkBoxClippingRegion.Text = "Clipping Region (Export)";
			_checkBoxClippingRegion.UseVisualStyleBackColor = true;
			this._checkBoxClippingRegion.Click += new System.EventHandler(this.checkBoxClippingRegion_Click);
			// 
			// _pictureBox1
			// 
			_pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBox1.Image")));
			_pictureBox1.InitialImage = null;
			_pictureBox1.Location = new System.Drawing.Point(316, 68);
			_pictureBox1.Name = "_pictureBox1";
			_pictureBox1.Size = new System.Drawing.Size(32, 32);
			_pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			_pictureBox1.TabIndex = 23;
			_pictureBox1.TabStop = false;
			// 
			// _checkBoxFlop4
			// 
			_checkBoxFlop4.AutoSize = true;
			_checkBoxFlop4.Location = new System.Drawing.Point(365, 218);
			_checkBoxFlop4.Name = "_checkBoxFlop4";
			_checkBoxFlop4.Size = new System.Drawing.Size(18, 17);
			_checkBoxFlop4.TabIndex = 48;
			_checkBoxFlop4.UseVisualStyleBackColor = true;
			this._checkBoxFlop4.CheckedChanged += new System.EventHandler(this.checkBoxFlop4_CheckedChanged);
			// 
			// _label3
			// 
			_label3.Location = new System.Drawing.Point(8, 75);
			_label3.Name = "_label3";
			_label3.Size = new System.Drawing.Size(136, 20);
			_label3.TabIndex = 6;
			_label3.Text = "Laminate Cut Width:";
			// 
			// _checkBoxFlop3
			// 
			_checkBoxFlop3.AutoSize = true;
			_checkBoxFlop3.Location = new System.Drawing.Point(365, 185);
			_checkBoxFlop3.Name = "_checkBoxFlop3";
			_checkBoxFlop3.Size = new System.Drawing.Size(18, 17);
			_checkBoxFlop3.TabIndex = 47;
			_checkBoxFlop3.UseVisualStyleBackColor = true;
			this._checkBoxFlop3.CheckedChanged += new System.EventHandler(this.checkBoxFlop3_CheckedChanged);
			// 
			// _checkBoxFlop2
			// 
			_checkBoxFlop2.AutoSize = true;
			_checkBoxFlop2.Location = new System.Drawing.Point(365, 151);
			_checkBoxFlop2.Name = "_checkBoxFlop2";
			_checkBoxFlop2.Size = new System.Drawing.Size(18, 17);
			_checkBoxFlop2.TabIndex = 46;
			_checkBoxFlop2.UseVisualStyleBackColor = true;
			this._checkBoxFlop2.CheckedChanged += new System.EventHandler(this.checkBoxFlop2_CheckedChanged);
			// 
			// _checkBoxFlop1
			// 
			_checkBoxFlop1.AutoSize = true;
			_checkBoxFlop1.Location = new System.Drawing.Point(365, 118);
			_checkBoxFlop1.Name = "_checkBoxFlop1";
			_checkBoxFlop1.Size = new System.Drawing.Size(18, 17);
			_checkBoxFlop1.TabIndex = 45;
			_checkBoxFlop1.UseVisualStyleBackColor = true;
			this._checkBoxFlop1.CheckedChanged += new System.EventHandler(this.checkBoxFlop1_CheckedChanged);
			// 
			// _checkBoxFlip4
			// 
			_checkBoxFlip4.AutoSize = true;
			_checkBoxFlip4.Checked = true;
			_checkBoxFlip4.CheckState = System.Windows.Forms.CheckState.Checked;
			_checkBoxFlip4.Location = new System.Drawing.Point(325, 218);
			_checkBoxFlip4.Name = "_checkBoxFlip4";
			_checkBoxFlip4.Size = new System.Drawing.Size(18, 17);
			_checkBoxFlip4.TabIndex = 44;
			_checkBoxFlip4.UseVisualStyleBackColor = true;
			this._checkBoxFlip4.CheckedChanged += new System.EventHandler(this.checkBoxFlip4_CheckedChanged);
			// 
			// _checkBoxFlip3
			// 
			_checkBoxFlip3.AutoSize = true;
			_checkBoxFlip3.Checked = true;
			_checkBoxFlip3.CheckState = System.Windows.Forms.CheckState.Checked;
			_checkBoxFlip3.Location = new System.Drawing.Point(325, 185);
			_checkBoxFlip3.Name = "_checkBoxFlip3";
			_checkBoxFlip3.Size = new System.Drawing.Size(18, 17);
			_checkBoxFlip3.TabIndex = 43;
			_checkBoxFlip3.UseVisualStyleBackColor = true;
			this._checkBoxFlip3.CheckedChanged += new System.EventHandler(this.checkBoxFlip3_CheckedChanged);
			// 
			// _checkBoxFlip2
			// 
			_checkBoxFlip2.AutoSize = true;
			_checkBoxFlip2.Checked = true;
			_checkBoxFlip2.CheckState = System.Windows.Forms.CheckState.Checked;
			_checkBoxFlip2.Location = new System.Drawing.Point(325, 151);
			_checkBoxFlip2.Name = "_checkBoxFlip2";
			_checkBoxFlip2.Size = new System.Drawing.Size(18, 17);
			_checkBoxFlip2.TabIndex = 42;
			_checkBoxFlip2.UseVisualStyleBackColor = true;
			this._checkBoxFlip2.CheckedChanged += new System.EventHandler(this.checkBoxFlip2_CheckedChanged);
			// 
			// _checkBoxFlip1
			// 
			_checkBoxFlip1.AutoSize = true;
			_checkBoxFlip1.Checked = true;
			_checkBoxFlip1.CheckState = System.Windows.Forms.CheckState.Checked;
			_checkBoxFlip1.Location = new System.Drawing.Point(325, 118);
			_checkBoxFlip1.Name = "_checkBoxFlip1";
			_checkBoxFlip1.Size = new System.Drawing.Size(18, 17);
			_checkBoxFlip1.TabIndex = 41;
			_checkBoxFlip1.UseVisualStyleBackColor = true;
			this._checkBoxFlip1.CheckedChanged += new System.EventHandler(this.checkBoxFlip1_CheckedChanged);
			// 
			// _groupBoxSw
			// 
			_groupBoxSw.BackColor = System.Drawing.SystemColors.Control;
			_groupBoxSw.Controls.Add(_label19);
			_groupBoxSw.Controls.Add(_updownSWstrips);
			_groupBoxSw.Controls.Add(_lblSWcenter);
			_groupBoxSw.Controls.Add(_lblSWwidth);
			_groupBoxSw.Controls.Add(_cbSwFlip);
			_groupBoxSw.Controls.Add(_upDownSwCenter);
			_groupBoxSw.Controls.Add(_upDownSWwidth);
			_groupBoxSw.Controls.Add(_label18);
			_groupBoxSw.Controls.Add(_label14);
			_groupBoxSw.Controls.Add(_cbSwShowKerfs);
			_groupBoxSw.Location = new System.Drawing.Point(32, 313);
			_groupBoxSw.Name = "_groupBoxSw";
			_groupBoxSw.Size = new System.Drawing.Size(351, 99);
			_groupBoxSw.TabIndex = 20;
			_groupBoxSw.TabStop = false;
			_groupBoxSw.Text = "Southwest Design";
			_groupBoxSw.Visible = false;
			// 
			// _label19
			// 
			_label19.Location = new System.Drawing.Point(16, 70);
			_label19.Name = "_label19";
			_label19.Size = new System.Drawing.Size(57, 19);
			_label19.TabIndex = 19;
			_label19.Text = "Strips";
			_label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// _updownSWstrips
			// 
			_updownSWstrips.Location = new System.Drawing.Point(74, 67);
			_updownSWstrips.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			_updownSWstrips.Name = "_updownSWstrips";
			_updownSWstrips.Size = new System.Drawing.Size(60, 22);
			_updownSWstrips.TabIndex = 18;
			_updownSWstrips.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			_updownSWstrips.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this._updownSWstrips.ValueChanged += new System.EventHandler(this.updownSWstrips_ValueChanged);
			// 
			// _lblSWcenter
			// 
			_lblSWcenter.AutoSize = true;
			_lblSWcenter.Location = new System.Drawing.Point(193, 42);
			_lblSWcenter.Name = "_lblSWcenter";
			_lblSWcenter.Size = new System.Drawing.Size(84, 17);
			_lblSWcenter.TabIndex = 17;
			_lblSWcenter.Text = "lblSWcenter";
			// 
			// _lblSWwidth
			// 
			_lblSWwidth.AutoSize = true;
			_lblSWwidth.Location = new System.Drawing.Point(193, 23);
			_lblSWwidth.Name = "_lblSWwidth";
			_lblSWwidth.Size = new System.Drawing.Size(76, 17);
			_lblSWwidth.TabIndex = 16;
			_lblSWwidth.Text = "lblSWwidth";
			// 
			// _cbSwFlip
			// 
			_cbSwFlip.AutoSize = true;
			_cbSwFlip.Checked = true;
			_cbSwFlip.CheckState = System.Windows.Forms.CheckState.Checked;
			_cbSwFlip.Location = new System.Drawing.Point(253, 69);
			_cbSwFlip.Name = "_cbSwFlip";
			_cbSwFlip.Size = new System.Drawing.Size(92, 21);
			_cbSwFlip.TabIndex = 15;
			_cbSwFlip.Text = "Flip Strips";
			_cbSwFlip.UseVisualStyleBackColor = true;
			this._cbSwFlip.CheckedChanged += new System.EventHandler(this.cbSWFlip_CheckedChanged);
			// 
			// _upDownSwCenter
			// 
			_upDownSwCenter.DecimalPlaces = 3;
			_upDownSwCenter.Increment = new decimal(new int[] {
            625,
            0,
            0,
            262144});
			_upDownSwCenter.Location = new System.Drawing.Point(121, 41);
			_upDownSwCenter.Name = "_upDownSwCenter";
			_upDownSwCenter.Size = new System.Drawing.Size(60, 22);
			_upDownSwCenter.TabIndex = 12;
			_upDownSwCenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			_upDownSwCenter.Value = new decimal(new int[] {
            125,
            0,
            0,
            196608});
			this._upDownSwCenter.ValueChanged += new System.EventHandler(this.UpDownSWCenter_ValueChanged);
			// 
			// _upDownSWwidth
			// 
			_upDownSWwidth.DecimalPlaces = 3;
			_upDownSWwidth.Increment = new decimal(new int[] {
            625,
            0,
            0,
            262144});
			_upDownSWwidth.Location = new System.Drawing.Point(121, 21);
			_upDownSWwidth.Name = "_upDownSWwidth";
			_upDownSWwidth.Size = new System.Drawing.Size(60, 22);
			_upDownSWwidth.TabIndex = 11;
			_upDownSWwidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			_upDownSWwidth.Value = new decimal(new int[] {
            125,
            0,
            0,
            196608});
			this._upDownSWwidth.ValueChanged += new System.EventHandler(this.UpDownSWwidth_ValueChanged);
			// 
			// _label18
			// 
			_label18.Location = new System.Drawing.Point(6, 41);
			_label18.Name = "_label18";
			_label18.Size = new System.Drawing.Size(113, 19);
			_label18.TabIndex = 14;
			_label18.Text = "Center Strip";
			_label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this._label18.Click += new System.EventHandler(this._label18_Click);
			// 
			// _label14
			// 
			_label14.Location = new System.Drawing.Point(10, 20);
			_label14.Name = "_label14";
			_label14.Size = new System.Drawing.Size(104, 23);
			_label14.TabIndex = 13;
			_label14.Text = "Strip Width";
			_label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// _cbSwShowKerfs
			// 
			_cbSwShowKerfs.AutoSize = true;
			_cbSwShowKerfs.Location = new System.Drawing.Point(149, 69);
			_cbSwShowKerfs.Name = "_cbSwShowKerfs";
			_cbSwShowKerfs.Size = new System.Drawing.Size(99, 21);
			_cbSwShowKerfs.TabIndex = 10;
			_cbSwShowKerfs.Text = "Show kerfs";
			_cbSwShowKerfs.UseVisualStyleBackColor = true;
			this._cbSwShowKerfs.CheckedChanged += new System.EventHandler(this.cbSWShowKerfs_CheckedChanged);
			// 
			// _groupBoxClipDisc
			// 
			_groupBoxClipDisc.BackColor = System.Drawing.SystemColors.Control;
			_groupBoxClipDisc.Controls.Add(_upDownInside);
			_groupBoxClipDisc.Controls.Add(_radioButtonSquare);
			_groupBoxClipDisc.Controls.Add(_radioButtonCircular);
			_groupBoxClipDisc.Controls.Add(_mmId);
			_groupBoxClipDisc.Controls.Add(_mmOd);
			_groupBoxClipDisc.Controls.Add(_label9);
			_groupBoxClipDisc.Controls.Add(_label7);
			_groupBoxClipDisc.Controls.Add(_upDownOutside);
			_groupBoxClipDisc.Location = new System.Drawing.Point(34, 321);
			_groupBoxClipDisc.Name = "_groupBoxClipDisc";
			_groupBoxClipDisc.Size = new System.Drawing.Size(362, 91);
			_groupBoxClipDisc.TabIndex = 25;
			_groupBoxClipDisc.TabStop = false;
			_groupBoxClipDisc.Text = "Disc";
			_groupBoxClipDisc.Visible = false;
			// 
			// _upDownInside
			// 
			_upDownInside.DecimalPlaces = 2;
			_upDownInside.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
			_upDownInside.Location = new System.Drawing.Point(239, 51);
			_upDownInside.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
			_upDownInside.Name = "_upDownInside";
			_upDownInside.Size = new System.Drawing.Size(67, 22);
			_upDownInside.TabIndex = 6;
			_upDownInside.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this._upDownInside.ValueChanged += new System.EventHandler(this.UpDownInside_ValueChanged);
			// 
			// _radioButtonSquare
			// 
			_radioButtonSquare.AutoSize = true;
			_radioButtonSquare.Location = new System.Drawing.Point(125, 22);
			_radioButtonSquare.Name = "_radioButtonSquare";
			_radioButtonSquare.Size = new System.Drawing.Size(75, 21);
			_radioButtonSquare.TabIndex = 11;
			_radioButtonSquare.Text = "Square";
			_radioButtonSquare.UseVisualStyleBackColor = true;
			this._radioButtonSquare.CheckedChanged += new System.EventHandler(this.radioButtonSquare_CheckedChanged);
			// 
			// _radioButtonCircular
			// 
			_radioButtonCircular.AutoSize = true;
			_radioButtonCircular.Checked = true;
			_radioButtonCircular.Location = new System.Drawing.Point(29, 22);
			_radioButtonCircular.Name = "_radioButtonCircular";
			_radioButtonCircular.Size = new System.Drawing.Size(77, 21);
			_radioButtonCircular.TabIndex = 10;
			_radioButtonCircular.TabStop = true;
			_radioButtonCircular.Text = "Circular";
			_radioButtonCircular.UseVisualStyleBackColor = true;
			this._radioButtonCircular.CheckedChanged += new System.EventHandler(this.radioButtonCircular_CheckedChanged);
			// 
			// _mmId
			// 
			_mmId.AutoSize = true;
			_mmId.Location = new System.Drawing.Point(311, 55);
			_mmId.Name = "_mmId";
			_mmId.Size = new System.Drawing.Size(54, 17);
			_mmId.TabIndex = 9;
			_mmId.Text = "label11";
			// 
			// _mmOd
			// 
			_mmOd.AutoSize = true;
			_mmOd.Location = new System.Drawing.Point(126, 55);
			_mmOd.Name = "_mmOd";
			_mmOd.Size = new System.Drawing.Size(54, 17);
			_mmOd.TabIndex = 8;
			_mmOd.Text = "label11";
			// 
			// _label9
			// 
			_label9.AutoSize = true;
			_label9.Location = new System.Drawing.Point(196, 55);
			_label9.Name = "_label9";
			_label9.Size = new System.Drawing.Size(45, 17);
			_label9.TabIndex = 7;
			_label9.Text = "Inside";
			// 
			// _label7
			// 
			_label7.AutoSize = true;
			_label7.Location = new System.Drawing.Point(5, 55);
			_label7.Name = "_label7";
			_label7.Size = new System.Drawing.Size(57, 17);
			_label7.TabIndex = 5;
			_label7.Text = "Outside";
			// 
			// _upDownOutside
			// 
			_upDownOutside.DecimalPlaces = 2;
			_upDownOutside.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
			_upDownOutside.Location = new System.Drawing.Point(55, 51);
			_upDownOutside.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
			_upDownOutside.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			_upDownOutside.Name = "_upDownOutside";
			_upDownOutside.Size = new System.Drawing.Size(67, 22);
			_upDownOutside.TabIndex = 4;
			_upDownOutside.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			_upDownOutside.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this._upDownOutside.ValueChanged += new System.EventHandler(this.UpDownOutside_ValueChanged);
			// 
			// _upDownSegments
			// 
			_upDownSegments.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			_upDownSegments.Location = new System.Drawing.Point(311, 22);
			_upDownSegments.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
			_upDownSegments.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			_upDownSegments.Name = "_upDownSegments";
			_upDownSegments.Size = new System.Drawing.Size(62, 30);
			_upDownSegments.TabIndex = 13;
			_upDownSegments.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			_upDownSegments.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this._upDownSegments.ValueChanged += new System.EventHandler(this.UpDownSegments_ValueChanged);
			// 
			// _upDownFrame
			// 
			_upDownFrame.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			_upDownFrame.Location = new System.Drawing.Point(311, 22);
			_upDownFrame.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
			_upDownFrame.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			_upDownFrame.Name = "_upDownFrame";
			_upDownFrame.Size = new System.Drawing.Size(62, 30);
			_upDownFrame.TabIndex = 62;
			_upDownFrame.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			_upDownFrame.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
			_upDownFrame.Visible = false;
			this._upDownFrame.ValueChanged += new System.EventHandler(this.UpDownFrame_ValueChanged);
			// 
			// _label8
			// 
			_label8.AutoSize = true;
			_label8.Location = new System.Drawing.Point(68, 30);
			_label8.Name = "_label8";
			_label8.Size = new System.Drawing.Size(84, 13);
			_label8.TabIndex = 14;
			_label8.Text = "Shift from center";
			// 
			// _label6
			// 
			_label6.AutoSize = true;
			_label6.Location = new System.Drawing.Point(9, 6);
			_label6.Name = "_label6";
			_label6.Size = new System.Drawing.Size(35, 13);
			_label6.TabIndex = 10;
			_label6.Text = "Width";
			// 
			// _mmCurtainsWidth
			// 
			_mmCurtainsWidth.Location = new System.Drawing.Point(0, 0);
			_mmCurtainsWidth.Name = "_mmCurtainsWidth";
			_mmCurtainsWidth.Size = new System.Drawing.Size(100, 23);
			_mmCurtainsWidth.TabIndex = 0;
			// 
			// _splitter1
			// 
			_splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			_splitter1.Location = new System.Drawing.Point(0, 60);
			_splitter1.Name = "_splitter1";
			_splitter1.Size = new System.Drawing.Size(3, 639);
			_splitter1.TabIndex = 6;
			_splitter1.TabStop = false;
			// 
			// _statusBar1
			// 
			_statusBar1.Location = new System.Drawing.Point(0, 652);
			_statusBar1.Name = "_statusBar1";
			_statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            _statusBarRUwidth,
            _statusBarSegAngle});
			_statusBar1.ShowPanels = true;
			_statusBar1.Size = new System.Drawing.Size(1215, 26);
			_statusBar1.TabIndex = 7;
			_statusBar1.Text = "statusBar1";
			// 
			// _statusBarRUwidth
			// 
			_statusBarRUwidth.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			_statusBarRUwidth.Name = "_statusBarRUwidth";
			_statusBarRUwidth.Text = "Width of repeating unit:";
			_statusBarRUwidth.Width = 597;
			// 
			// _statusBarSegAngle
			// 
			_statusBarSegAngle.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			_statusBarSegAngle.Name = "_statusBarSegAngle";
			_statusBarSegAngle.Text = "Radial segment angle: ";
			_statusBarSegAngle.Width = 597;
			// 
			// _splitter2
			// 
			_splitter2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			_splitter2.Dock = System.Windows.Forms.DockStyle.Top;
			_splitter2.Location = new System.Drawing.Point(3, 60);
			_splitter2.Name = "_splitter2";
			_splitter2.Size = new System.Drawing.Size(1212, 4);
			_splitter2.TabIndex = 8;
			_splitter2.TabStop = false;
			// 
			// _dataSetLam
			// 
			_dataSetLam.DataSetName = "LamPRO";
			_dataSetLam.EnforceConstraints = false;
			_dataSetLam.Locale = new System.Globalization.CultureInfo("en-US");
			_dataSetLam.Tables.AddRange(new System.Data.DataTable[] {
            _dataTableLaminate,
            _dataTableGenerations,
            _dataTableProperties,
            _dataTableNotes});
			// 
			// _dataTableLaminate
			// 
			_dataTableLaminate.Columns.AddRange(new System.Data.DataColumn[] {
            _dcStrip,
            _dcSpecies,
            _dcWidth,
            _dcRotate,
            _dcWidthofCut});
			_dataTableLaminate.TableName = "Laminate";
			// 
			// _dcStrip
			// 
			_dcStrip.AllowDBNull = false;
			_dcStrip.ColumnName = "Strip";
			_dcStrip.DataType = typeof(int);
			// 
			// _dcSpecies
			// 
			_dcSpecies.ColumnName = "Species";
			// 
			// _dcWidth
			// 
			_dcWidth.ColumnName = "Width";
			// 
			// _dcRotate
			// 
			_dcRotate.ColumnName = "Rotate";
			_dcRotate.DataType = typeof(bool);
			// 
			// _dcWidthofCut
			// 
			_dcWidthofCut.ColumnName = "WidthofCut";
			// 
			// _dataTableGenerations
			// 
			_dataTableGenerations.Columns.AddRange(new System.Data.DataColumn[] {
            _dcGeneration,
            _dcAngle,
            _dcFlip,
            _dcFlop,
            _dcDecline,
            _dcIncline,
            _dcSlide,
            _dcSlideFlip,
            _dcCutWidth});
			_dataTableGenerations.TableName = "Generations";
			// 
			// _dcGeneration
			// 
			_dcGeneration.ColumnName = "Generation";
			_dcGeneration.DataType = typeof(short);
			// 
			// _dcAngle
			// 
			_dcAngle.ColumnName = "Angle";
			_dcAngle.DataType = typeof(short);
			// 
			// _dcFlip
			// 
			_dcFlip.ColumnName = "Flip";
			_dcFlip.DataType = typeof(bool);
			// 
			// _dcFlop
			// 
			_dcFlop.ColumnName = "Flop";
			_dcFlop.DataType = typeof(bool);
			// 
			// _dcDecline
			// 
			_dcDecline.ColumnName = "Decline";
			_dcDecline.DataType = typeof(bool);
			// 
			// _dcIncline
			// 
			_dcIncline.ColumnName = "Incline";
			_dcIncline.DataType = typeof(bool);
			// 
			// _dcSlide
			// 
			_dcSlide.ColumnName = "Slide";
			_dcSlide.DataType = typeof(bool);
			// 
			// _dcSlideFlip
			// 
			_dcSlideFlip.ColumnName = "SlideFlip";
			_dcSlideFlip.DataType = typeof(bool);
			// 
			// _dcCutWidth
			// 
			_dcCutWidth.ColumnName = "CutWidth";
			// 
			// _dataTableProperties
			// 
			_dataTableProperties.Columns.AddRange(new System.Data.DataColumn[] {
            _dataColumn1,
            _dataColumn2,
            _dataColumn4,
            _dataColumn5,
            _dataColumn6,
            _dataColumn7,
            _dataColumn9});
			_dataTableProperties.TableName = "Properties";
			// 
			// _dataColumn1
			// 
			_dataColumn1.ColumnName = "CutWidth";
			// 
			// _dataColumn2
			// 
			_dataColumn2.ColumnName = "Notes";
			// 
			// _dataColumn4
			// 
			_dataColumn4.ColumnName = "StopAtGen";
			_dataColumn4.DataType = typeof(short);
			// 
			// _dataColumn5
			// 
			_dataColumn5.ColumnName = "FullRU";
			_dataColumn5.DataType = typeof(bool);
			// 
			// _dataColumn6
			// 
			_dataColumn6.ColumnName = "Elements";
			_dataColumn6.DataType = typeof(short);
			// 
			// _dataColumn7
			// 
			_dataColumn7.ColumnName = "DrawDisc";
			_dataColumn7.DataType = typeof(bool);
			// 
			// _dataColumn9
			// 
			_dataColumn9.ColumnName = "TopBottom";
			// 
			// _dataTableNotes
			// 
			_dataTableNotes.Columns.AddRange(new System.Data.DataColumn[] {
            _dataColumn3});
			_dataTableNotes.TableName = "Notes";
			// 
			// _dataColumn3
			// 
			_dataColumn3.ColumnName = "Note";
			// 
			// _ppDialog
			// 
			_ppDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
			_ppDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			_ppDialog.ClientSize = new System.Drawing.Size(800, 600);
			_ppDialog.Enabled = true;
			_ppDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("_ppDialog.Icon")));
			_ppDialog.Name = "_ppDialog";
			_ppDialog.Visible = false;
			this._ppDialog.Load += new System.EventHandler(this.ppDialog_Load);
			// 
			// _printDoc
			// 
			this._printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
			// 
			// _label2
			// 
			_label2.Location = new System.Drawing.Point(0, 0);
			_label2.Name = "_label2";
			_label2.Size = new System.Drawing.Size(100, 23);
			_label2.TabIndex = 0;
			// 
			// _pictureBox
			// 
			_pictureBox.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			_pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			_pictureBox.Location = new System.Drawing.Point(412, 63);
			_pictureBox.Name = "_pictureBox";
			_pictureBox.Size = new System.Drawing.Size(803, 589);
			_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			_pictureBox.TabIndex = 0;
			_pictureBox.TabStop = false;
			// 
			// LamPro
			// 
			AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			ClientSize = new System.Drawing.Size(1215, 678);
			this.Controls.Add(_pictureBox);
			this.Controls.Add(_groupBoxDetails);
			this.Controls.Add(_statusBar1);
			this.Controls.Add(_toolBar);
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			Menu = _topLevelMenu;
			this.Name = "LamPro";
			this.Text = "Lamination PRO";
			WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.LamPro_Load);
			this.Resize += new System.EventHandler(this.LamPro_Resize);
			_groupBoxDetails.ResumeLayout(false);
			_groupBoxDetails.PerformLayout();
			_groupBoxClipFrame.ResumeLayout(false);
			_groupBoxClipFrame.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(_upDownVFrameRUs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_upDownClipRUs)).EndInit();
			_groupBoxClip.ResumeLayout(false);
			_groupBoxClip.PerformLayout();
			_groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(_upDownAngle2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_upDownAngle3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_upDownAngle1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_trackBarGen4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_upDownAngle4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_trackBarGen3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_trackBarGen2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_trackBarGen1)).EndInit();
			_panelDecInc4.ResumeLayout(false);
			_panelDecInc4.PerformLayout();
			_panelDecInc3.ResumeLayout(false);
			_panelDecInc3.PerformLayout();
			_panelDecInc2.ResumeLayout(false);
			_panelDecInc2.PerformLayout();
			_groupBoxSegments.ResumeLayout(false);
			_groupBoxRadialKerfs.ResumeLayout(false);
			_groupBoxRadialKerfs.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(_pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_upDownClip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_pictureBox1)).EndInit();
			_groupBoxSw.ResumeLayout(false);
			_groupBoxSw.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(_updownSWstrips)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_upDownSwCenter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_upDownSWwidth)).EndInit();
			_groupBoxClipDisc.ResumeLayout(false);
			_groupBoxClipDisc.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(_upDownInside)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_upDownOutside)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_upDownSegments)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_upDownFrame)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_statusBarRUwidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_statusBarSegAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_dataSetLam)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_dataTableLaminate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_dataTableGenerations)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_dataTableProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_dataTableNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_pictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu _topLevelMenu;
		private System.Windows.Forms.MenuItem _fileMenu;
		private System.Windows.Forms.MenuItem _menuItemNew;
		private System.Windows.Forms.MenuItem _menuItemOpen;
		private System.Windows.Forms.MenuItem _menuItemSave;
		private System.Windows.Forms.MenuItem _menuItemSaveAs;
		private System.Windows.Forms.MenuItem _menuItemSep1;
		private System.Windows.Forms.MenuItem _menuItemOptions;
		private System.Windows.Forms.MenuItem _menuItem11;
		private System.Windows.Forms.MenuItem _menuItemPageSetup;
		private System.Windows.Forms.MenuItem _menuItemPrintPreview;
		private System.Windows.Forms.MenuItem _menuItemPrint;
		private System.Windows.Forms.MenuItem _menuItemSep2;
		private System.Windows.Forms.MenuItem _mnuFileMru;
		private System.Windows.Forms.MenuItem _menuItem12;
		private System.Windows.Forms.MenuItem _menuItemExit;
		private System.Windows.Forms.MenuItem _viewMenu;
		private System.Windows.Forms.MenuItem _menuItemLam;
		private System.Windows.Forms.MenuItem _menuItem1StGen;
		private System.Windows.Forms.MenuItem _menuItem2NdGen;
		private System.Windows.Forms.MenuItem _menuItem3RdGen;
		private System.Windows.Forms.MenuItem _menuItem4ThGen;
		private System.Windows.Forms.MenuItem _menuItem6;
		private System.Windows.Forms.MenuItem _menuItemZoomIn;
		private System.Windows.Forms.MenuItem _menuItemZoomOut;
		private System.Windows.Forms.MenuItem _menuItem2;
		private System.Windows.Forms.MenuItem _menuItemDetails;
		private System.Windows.Forms.MenuItem _menuItem3;
		private System.Windows.Forms.MenuItem _menuItemFlip;
		private System.Windows.Forms.MenuItem _menuItemFlop;
		private System.Windows.Forms.MenuItem _menuItem4;
		private System.Windows.Forms.MenuItem _menuItemDecline;
		private System.Windows.Forms.MenuItem _menuItemIncline;
		private System.Windows.Forms.MenuItem _menuItem5;
		private System.Windows.Forms.MenuItem _menuItemSlide;
		private System.Windows.Forms.MenuItem _menuItemSlideFlip;
		private System.Windows.Forms.MenuItem _menuItem7;
		private System.Windows.Forms.MenuItem _menuItemRadial;
		private System.Windows.Forms.MenuItem _menuItemDisc;
		private System.Windows.Forms.MenuItem _menuItemFrame;
		private System.Windows.Forms.MenuItem _menuItemSw;
		private System.Windows.Forms.MenuItem _menuItem10;
		private System.Windows.Forms.MenuItem _menuItemAddStrip;
		private System.Windows.Forms.MenuItem _menuItemDeleteStrip;
		private System.Windows.Forms.MenuItem _menuItem8;
		private System.Windows.Forms.MenuItem _menuItemAddLam;
		private System.Windows.Forms.MenuItem _menuDelLam;
		private System.Windows.Forms.MenuItem _helpMenu;
		private System.Windows.Forms.MenuItem _menuItemHelp;
		private System.Windows.Forms.MenuItem _menuItemAbout;
		private System.Windows.Forms.MenuItem _menuItem1;
		private System.Windows.Forms.ToolBar _toolBar;
		private System.Windows.Forms.ToolBarButton _btnLam;
		private System.Windows.Forms.ToolBarButton _btn1StGen;
		private System.Windows.Forms.ToolBarButton _btn2NdGen;
		private System.Windows.Forms.ToolBarButton _btn3RdGen;
		private System.Windows.Forms.ToolBarButton _btn4ThGen;
		private System.Windows.Forms.ToolBarButton _btnDetails;
		private System.Windows.Forms.ToolBarButton _btnDecline;
		private System.Windows.Forms.ToolBarButton _btnIncline;
		private System.Windows.Forms.ToolBarButton _btnFlip;
		private System.Windows.Forms.ToolBarButton _btnFlop;
		private System.Windows.Forms.ToolBarButton _btnSlide;
		private System.Windows.Forms.ToolBarButton _btnSlideFlip;
		private System.Windows.Forms.ToolBarButton _btnRadial;
		private System.Windows.Forms.ToolBarButton _btnDisc;
		private System.Windows.Forms.ToolBarButton _btnFrame;
		private System.Windows.Forms.ToolBarButton _btnSw;
		private System.Windows.Forms.ToolBarButton _btnZoomIn;
		private System.Windows.Forms.ToolBarButton _btnZoomOut;
		private System.Windows.Forms.ImageList _imageList32X32;
		private System.Windows.Forms.ImageList _imageList16X16;
		private System.Windows.Forms.ImageList _imageList48X48;
		private System.Windows.Forms.GroupBox _groupBoxDetails;
		private System.Windows.Forms.GroupBox _groupBoxClipFrame;
		private System.Windows.Forms.Label _labelVinside;
		private System.Windows.Forms.Button _buttonShiftReset;
		private System.Windows.Forms.CheckBox _cbFlip;
		private System.Windows.Forms.Button _buttonShiftRight;
		private System.Windows.Forms.Label _label17;
		private System.Windows.Forms.Button _buttonShiftLeft;
		private System.Windows.Forms.Label _label13;
		private System.Windows.Forms.Label _label12;
		private System.Windows.Forms.Label _label11;
		private System.Windows.Forms.Label _label10;
		private System.Windows.Forms.Label _labelVoutside;
		private System.Windows.Forms.NumericUpDown _upDownVFrameRUs;
		private System.Windows.Forms.Label _labelHinside;
		private System.Windows.Forms.Label _labelHoutside;
		private System.Windows.Forms.NumericUpDown _upDownClipRUs;
		private System.Windows.Forms.Label _label16;
		private System.Windows.Forms.Label _label15;
		private System.Windows.Forms.GroupBox _groupBoxClip;
		private System.Windows.Forms.CheckBox _checkBoxShift;
		private System.Windows.Forms.Button _bExport2Wtp;
		private System.Windows.Forms.Button _bExportImage;
		private System.Windows.Forms.GroupBox _groupBox1;
		private System.Windows.Forms.Label _label1StGen;
		private System.Windows.Forms.NumericUpDown _upDownAngle2;
		private System.Windows.Forms.NumericUpDown _upDownAngle3;
		private System.Windows.Forms.NumericUpDown _upDownAngle1;
		private System.Windows.Forms.TrackBar _trackBarGen4;
		private System.Windows.Forms.Label _label3RdGen;
		private System.Windows.Forms.Label _label4ThGen;
		private System.Windows.Forms.Label _label2NdGen;
		private System.Windows.Forms.NumericUpDown _upDownAngle4;
		private System.Windows.Forms.TrackBar _trackBarGen3;
		private System.Windows.Forms.TrackBar _trackBarGen2;
		private System.Windows.Forms.TrackBar _trackBarGen1;
		private System.Windows.Forms.Panel _panelDecInc4;
		private System.Windows.Forms.RadioButton _radioButtonInc4;
		private System.Windows.Forms.RadioButton _radioButtonDec4;
		private System.Windows.Forms.Panel _panelDecInc3;
		private System.Windows.Forms.RadioButton _radioButtonInc3;
		private System.Windows.Forms.RadioButton _radioButtonDec3;
		private System.Windows.Forms.Panel _panelDecInc2;
		private System.Windows.Forms.RadioButton _radioButtonInc2;
		private System.Windows.Forms.RadioButton _radioButtonDec2;
		private System.Windows.Forms.GroupBox _groupBoxSegments;
		private System.Windows.Forms.RadioButton _radioButtonTop;
		private System.Windows.Forms.RadioButton _radioButtonBoth;
		private System.Windows.Forms.RadioButton _radioButtonBottom;
		private System.Windows.Forms.GroupBox _groupBoxRadialKerfs;
		private System.Windows.Forms.RadioButton _radioButtonHalfRu;
		private System.Windows.Forms.RadioButton _radioButtonFullRu;
		private System.Windows.Forms.ComboBox _comboBoxCutWidth;
		private System.Windows.Forms.Label _mmClipHeight;
		private System.Windows.Forms.TextBox _textBoxNotes;
		private System.Windows.Forms.Label _label4;
		private System.Windows.Forms.Label _lblElements;
		private System.Windows.Forms.Button _buttonWizard;
		private System.Windows.Forms.PictureBox _pictureBox4;
		private System.Windows.Forms.PictureBox _pictureBox3;
		private System.Windows.Forms.PictureBox _pictureBox2;
		private System.Windows.Forms.NumericUpDown _upDownClip;
		private System.Windows.Forms.Label _label5;
		private System.Windows.Forms.CheckBox _checkBoxClippingRegion;
		private System.Windows.Forms.PictureBox _pictureBox1;
		private System.Windows.Forms.CheckBox _checkBoxFlop4;
		private System.Windows.Forms.Label _label3;
		private System.Windows.Forms.CheckBox _checkBoxFlop3;
		private System.Windows.Forms.CheckBox _checkBoxFlop2;
		private System.Windows.Forms.CheckBox _checkBoxFlop1;
		private System.Windows.Forms.CheckBox _checkBoxFlip4;
		private System.Windows.Forms.CheckBox _checkBoxFlip3;
		private System.Windows.Forms.CheckBox _checkBoxFlip2;
		private System.Windows.Forms.CheckBox _checkBoxFlip1;
		private System.Windows.Forms.GroupBox _groupBoxSw;
		private System.Windows.Forms.Label _label19;
		private System.Windows.Forms.NumericUpDown _updownSWstrips;
		private System.Windows.Forms.Label _lblSWcenter;
		private System.Windows.Forms.Label _lblSWwidth;
		private System.Windows.Forms.CheckBox _cbSwFlip;
		private System.Windows.Forms.NumericUpDown _upDownSwCenter;
		private System.Windows.Forms.NumericUpDown _upDownSWwidth;
		private System.Windows.Forms.Label _label18;
		private System.Windows.Forms.Label _label14;
		private System.Windows.Forms.CheckBox _cbSwShowKerfs;
		private System.Windows.Forms.GroupBox _groupBoxClipDisc;
		private System.Windows.Forms.NumericUpDown _upDownInside;
		private System.Windows.Forms.RadioButton _radioButtonSquare;
		private System.Windows.Forms.RadioButton _radioButtonCircular;
		private System.Windows.Forms.Label _mmId;
		private System.Windows.Forms.Label _mmOd;
		private System.Windows.Forms.Label _label9;
		private System.Windows.Forms.Label _label7;
		private System.Windows.Forms.NumericUpDown _upDownOutside;
		private System.Windows.Forms.NumericUpDown _upDownSegments;
		private System.Windows.Forms.NumericUpDown _upDownFrame;
		private System.Windows.Forms.Label _label8;
		private System.Windows.Forms.Label _label6;
		private System.Windows.Forms.Label _mmCurtainsWidth;
		private System.Windows.Forms.Splitter _splitter1;
		private System.Windows.Forms.StatusBar _statusBar1;
		private System.Windows.Forms.StatusBarPanel _statusBarRUwidth;
		private System.Windows.Forms.StatusBarPanel _statusBarSegAngle;
		private System.Windows.Forms.Splitter _splitter2;
		private System.Data.DataSet _dataSetLam;
		private System.Data.DataTable _dataTableLaminate;
		private System.Data.DataColumn _dcStrip;
		private System.Data.DataColumn _dcSpecies;
		private System.Data.DataColumn _dcWidth;
		private System.Data.DataColumn _dcRotate;
		private System.Data.DataColumn _dcWidthofCut;
		private System.Data.DataTable _dataTableGenerations;
		private System.Data.DataColumn _dcGeneration;
		private System.Data.DataColumn _dcAngle;
		private System.Data.DataColumn _dcFlip;
		private System.Data.DataColumn _dcFlop;
		private System.Data.DataColumn _dcDecline;
		private System.Data.DataColumn _dcIncline;
		private System.Data.DataColumn _dcSlide;
		private System.Data.DataColumn _dcSlideFlip;
		private System.Data.DataColumn _dcCutWidth;
		private System.Data.DataTable _dataTableProperties;
		private System.Data.DataColumn _dataColumn1;
		private System.Data.DataColumn _dataColumn2;
		private System.Data.DataColumn _dataColumn4;
		private System.Data.DataColumn _dataColumn5;
		private System.Data.DataColumn _dataColumn6;
		private System.Data.DataColumn _dataColumn7;
		private System.Data.DataColumn _dataColumn9;
		private System.Data.DataTable _dataTableNotes;
		private System.Data.DataColumn _dataColumn3;
		private System.Windows.Forms.SaveFileDialog _saveFileDialog;
		private System.Windows.Forms.OpenFileDialog _openFileDialog;
		private System.Windows.Forms.PrintPreviewDialog _ppDialog;
		private System.Drawing.Printing.PrintDocument _printDoc;
		private System.Windows.Forms.PrintDialog _printDialog;
		private System.Windows.Forms.PageSetupDialog _pageSetupDialog;
		private System.Windows.Forms.Label _label2;
		private System.Windows.Forms.PictureBox _pictureBox;
	}
}
