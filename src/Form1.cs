/*
 * Designs laminated boards and the patterns cut from them: it draws a board of textured species
 * strips, then builds up to three generations, each by cutting the one before into slanted strips
 * and laying them side by side again with chosen flips, slides and decline or incline cuts. It can
 * also preview radial segment cuts, an assembled disc, and horizontal or round curtain crops. Menu
 * items drive everything (toolbar buttons forward to them through Tag) and funnel into SelectGen,
 * which resets the disc and curtain controls, runs Calculations and DoStatusBar, then calls DoLam,
 * Do1st, Do2nd or Do3rd. Each generation is drawn from the MemoryStream of the previous one, so
 * lamjpg must exist before lam1stjpg, and so on, while currentjpg and printjpg carry the last
 * drawing on to curtains, export and printing. Per-cut choices live in the angle, flipflop,
 * declineincline and slideflip arrays, projects are saved as XML through dataSetLam, and
 * preferences are kept in the current user's registry.
 */
namespace Lamination_PRO
{
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    public class Form1 : Form
    {
        /// <summary>
        /// Gates ShowErrorMessage; while true, a registry read that throws is reported in a message
        /// box before ReadRK returns an empty string.
        /// </summary>
        private bool showError = true;
        private byte[] byteBLOB = new byte[0];
        public bool savedefaults;
        private System.Drawing.Image[] imStrip = new System.Drawing.Image[7];
        /// <summary>
        /// Stream of whatever was drawn last, overlays included (cut lines, segment lines,
        /// curtains, disc). printDoc_PrintPage decodes it, so the printout shows the current view
        /// exactly as displayed.
        /// </summary>
        private System.IO.MemoryStream printjpg;
        /// <summary>
        /// Last base picture without line overlays: DrawLam, DrawGen, DrawSlide and DrawDisc set
        /// it, but DrawLines and DrawSegLines do not. Curtain previews and both exports start from
        /// it, so they never carry cut lines.
        /// </summary>
        private System.IO.MemoryStream currentjpg;
        /// <summary>
        /// Board picture from DrawLam; every generation is derived from it, so it must exist before
        /// Do1st runs.
        /// </summary>
        private System.IO.MemoryStream lamjpg;
        /// <summary>
        /// Generation pictures for views 1 to 3; GetViewImage picks among these and lamjpg by Gen,
        /// and each one is built from the one before it.
        /// </summary>
        private System.IO.MemoryStream lam1stjpg;
        private System.IO.MemoryStream lam2ndjpg;
        private System.IO.MemoryStream lam3rdjpg;
        /// <summary>
        /// Single rotated strip tiles from DrawStrip, one per cut; DrawGen repeats them across the
        /// width to build the next generation.
        /// </summary>
        private System.IO.MemoryStream lamRjpg;
        private System.IO.MemoryStream lamR1stjpg;
        private System.IO.MemoryStream lamR2ndjpg;
        /// <summary>
        /// Lower half of the generation, captured by the first pass of DrawSlide and redrawn under
        /// the shifted upper half in its second pass.
        /// </summary>
        private System.IO.MemoryStream bottomjpg;
        /// <summary>
        /// Wedge source images from DrawDisc: the shifted view and its top-to-bottom mirror, used
        /// as texture brushes for the alternating wedges.
        /// </summary>
        private System.IO.MemoryStream BottomSegment;
        private System.IO.MemoryStream TopSegment;
        /// <summary>
        /// Angle as shown to the user, after the MoreThanZero conversion of the slider position; it
        /// is the value stored in angle[] and shown in the angle text boxes.
        /// </summary>
        private int TempAngle;
        /// <summary>
        /// Chooses how slider positions map to angles: true shows the position itself, false shows
        /// 90 minus it, so position 60 means 30°. Stored in the registry as the text True or False.
        /// </summary>
        private bool MoreThanZero = true;
        private string OpenOnStart;
        /// <summary>
        /// Words placed in the printed and summary disc instructions; the three segment radio
        /// handlers set them to top, bottom or top and bottom.
        /// </summary>
        private string TopBottomBoth = "top";
        /// <summary>
        /// Set to full or half by the full-unit radio handler; used only in instruction text.
        /// </summary>
        private string FullHalfRU = "full";
        private PageSettings oPageSettings;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList16x16;
        private bool symmetrical;
        private System.Windows.Forms.ImageList imageList32x32;
        /// <summary>
        /// When true the wizard opens empty; when false ShowWizard first copies the current strips
        /// into it. ShowWizard clears it once a wizard is accepted.
        /// </summary>
        private bool firsttime;
        /// <summary>
        /// Full path of the project; the placeholder untitled.lam makes Save fall through to
        /// SaveAs.
        /// </summary>
        private string editingFileName;
        private string shortFileName;
        private string m_xmlPath;
        /// <summary>
        /// Number of used slots in stripwidth, species and strippixels, which have seven entries
        /// each; AddAStrip refuses to go past seven and DeleteAStrip refuses to go below two.
        /// </summary>
        public int numstrips;
        /// <summary>
        /// Repeating-unit width per view, indexed by Gen and kept in inches (GetINorMM multiplies
        /// by 25.4 for metric). Calculations fills it: RU[0] is the cut width itself, and each
        /// later entry is derived from the one before.
        /// </summary>
        public double[] RU = new double[4];
        /// <summary>
        /// Estimated lineal board length per generation, indexed by Gen. Calculations fills entries
        /// 1 to 3; entry 0 stays zero, and DoStatusBar blanks it for the board view.
        /// </summary>
        public double[] LinealLam = new double[4];
        /// <summary>
        /// Pixel spacing of cut lines for views 0 to 2. GetStripWidth uses it and adds the kerf for
        /// the board view; the third generation uses twice swidth2nd instead.
        /// </summary>
        public int[] LineSpacing = new int[4];
        /// <summary>
        /// Text of the chosen cut width, such as 5/8", as listed in comboBoxCutWidth. GetWidth
        /// turns it into pixels or units, and Save writes it into every Generations row.
        /// </summary>
        private string dispCutWidth;
        private string lamnotes;
        private System.Windows.Forms.ImageList imageList48x48;
        /// <summary>
        /// Cut angles in degrees. Slot i is the cut that turns view i into view i+1, so three slots
        /// cover the three generations; the slider edits the slot of the current view.
        /// </summary>
        private int[] angle = new int[3] { 30, 35, 35 };
        /// <summary>
        /// Current view: 0 is the board, 1 to 3 the generations. Handlers write flipflop and
        /// slideflip at row Gen - 1 (how the shown view was made) and declineincline at row Gen
        /// (how the next view will be cut); DrawStrip and DrawGen read their rows with Gen - 1
        /// while drawing view Gen.
        /// </summary>
        private int Gen;
        private int PriorGen;
        private int width = 52;
        /// <summary>
        /// Screen pixels per inch of board at the current zoom, passed to GetWidth for every size.
        /// The zoom items move it in steps of 5 between 22 and 97, from a start of 52.
        /// </summary>
        private int pixels = 52;
        /// <summary>
        /// Saw-kerf width in pixels at the current zoom. It is the pen width of cut lines and the
        /// gap that DrawSlide and DrawDisc leave between pieces.
        /// </summary>
        private int kerf;
        /// <summary>
        /// Kerf as text in the same notation as the cut widths; read from and written to the
        /// registry value Kerf.
        /// </summary>
        public string KerfInInches = @"1/8""";
        public bool IsMetric;
        /// <summary>
        /// Pixel widths of the strips cut from the board, from the 1st generation and from the 2nd;
        /// Calculations derives each from the one before through Trigonometry.
        /// </summary>
        private int swidthlam;
        private int swidth1st;
        private int swidth2nd;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem FileMenu;
        private System.Windows.Forms.MenuItem ViewMenu;
        private System.Windows.Forms.MenuItem menuItem3rdGen;
        private System.Windows.Forms.MenuItem HelpMenu;
        private System.Windows.Forms.MenuItem menuItemHelp;
        private System.Windows.Forms.MenuItem menuItemAbout;
        private System.Windows.Forms.MenuItem menuItem2ndGen;
        private System.Windows.Forms.MenuItem menuItem1stGen;
        private System.Windows.Forms.MenuItem menuItemLam;
        private System.Windows.Forms.MenuItem menuItemNew;
        private System.Windows.Forms.MenuItem menuItemOpen;
        private System.Windows.Forms.MenuItem menuItemSave;
        private System.Windows.Forms.MenuItem menuItemSaveAs;
        private System.Windows.Forms.MenuItem menuItemPageSetup;
        private System.Windows.Forms.MenuItem menuItemPrintPreview;
        private System.Windows.Forms.MenuItem menuItemPrint;
        private System.Windows.Forms.MenuItem menuItemExit;
        private System.Windows.Forms.MenuItem menuItemSep1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItemCutLines;
        private System.Windows.Forms.MenuItem menuItemSlide;
        private System.Windows.Forms.MenuItem menuItemSlideFlip;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuItemSep2;
        private System.Windows.Forms.MenuItem menuItemFlip;
        private System.Windows.Forms.MenuItem menuItemFlop;
        private System.Windows.Forms.MenuItem menuItemZoomIn;
        private System.Windows.Forms.MenuItem menuItemZoomOut;
        private System.Windows.Forms.MenuItem menuItemDecline;
        private System.Windows.Forms.MenuItem menuItemIncline;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBoxAngleSlider;
        private System.Windows.Forms.TrackBar trackBarDegrees;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonWizard;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.StatusBarPanel statusBarRUwidth;
        private System.Windows.Forms.StatusBarPanel statusBarLinealLam;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolBar toolBar;
        private System.Windows.Forms.ToolBarButton toolBarButton1stGen;
        private System.Windows.Forms.GroupBox groupBoxSegments;
        private System.Windows.Forms.ToolBarButton toolBarButton2ndGen;
        private System.Windows.Forms.ToolBarButton toolBarButton3rdGen;
        private System.Windows.Forms.ToolBarButton toolBarButtonLam;
        private System.Windows.Forms.ToolBarButton toolBarButton2;
        private System.Windows.Forms.ToolBarButton toolBarButtonCutLines;
        private System.Windows.Forms.GroupBox groupBoxDetails;
        private System.Windows.Forms.ToolBarButton toolBarButton3;
        private System.Windows.Forms.ToolBarButton toolBarButtonSlide;
        private System.Windows.Forms.ToolBarButton toolBarButton4;
        private System.Windows.Forms.ToolBarButton toolBarButtonFlip;
        private System.Windows.Forms.ToolBarButton toolBarButtonFlop;
        private System.Windows.Forms.ToolBarButton toolBarButton7;
        private System.Windows.Forms.ToolBarButton toolBarButtonZoomIn;
        private System.Windows.Forms.ToolBarButton toolBarButtonZoomOut;
        private System.Windows.Forms.ToolBarButton toolBarButtonSlideFlip;
        private System.Windows.Forms.ToolBarButton toolBarButtonDecline;
        private System.Windows.Forms.ToolBarButton toolBarButtonIncline;
        private System.Windows.Forms.ToolBarButton toolBarButton5;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.ComboBox comboBoxCutWidth;
        private System.Data.DataSet dataSetSpecies;
        private System.Data.DataTable dataTableSpecies;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataSet dataSetLam;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Data.DataTable dataTableGenerations;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Windows.Forms.NumericUpDown numericUpDownSegments;
        private System.Windows.Forms.Label label1;
        private System.Data.DataTable dataTable2Strips;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataTable dataTable3Strips;
        private System.Data.DataTable dataTable4Strips;
        private System.Data.DataTable dataTable5Strips;
        private System.Data.DataTable dataTable6Strips;
        private System.Data.DataTable dataTable7Strips;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataSet dataSetLamDefaults;
        private System.Windows.Forms.PrintPreviewDialog ppDialog;
        private System.Drawing.Printing.PrintDocument printDoc;
        private System.Windows.Forms.PrintDialog PrintDialog;
        private System.Windows.Forms.PageSetupDialog PageSetupDialog;
        private System.Windows.Forms.MenuItem menuItemRU;
        private System.Windows.Forms.ToolBarButton toolBarButtonRU;
        private System.Windows.Forms.MenuItem menuItemDisc;
        private System.Windows.Forms.ToolBarButton toolBarButtonDisc;
        private System.Windows.Forms.ToolBarButton toolBarButton6;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.StatusBarPanel statusBarSegmentAngle;
        private TextBox textBoxNotes;
        private System.Windows.Forms.Label label4;
        private System.Data.DataTable dataTableLaminate;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumnNote;
        private System.Data.DataTable dataTableNotes;
        private System.Windows.Forms.GroupBox groupBoxCurtains;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numeralCurtains;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.MenuItem menuItem10;
        private System.Windows.Forms.MenuItem menuItemAddStrip;
        private System.Windows.Forms.MenuItem menuItemDeleteStrip;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.StatusBarPanel statusBarOD;
        private System.Windows.Forms.Button btnExportImage;
        private System.Windows.Forms.MenuItem menuItemOptions;
        private System.Windows.Forms.MenuItem menuItem11;
        private System.Windows.Forms.Label label10;
        private Label mmCurtains;
        private TextBox textBoxDegrees;
        private Label label13;
        private Label label12;
        private TextBox textBoxAngle2;
        private TextBox textBoxAngle1;
        private TextBox textBoxAngle0;
        private Label label11;
        private Label label14;
        private CheckBox checkBoxShowCurtains;
        private GroupBox groupBoxDisc;
        private RadioButton radioButtonBoth;
        private RadioButton radioButtonBottom;
        private RadioButton radioButtonTop;
        private GroupBox groupBoxRadialKerfs;
        private CheckBox checkBoxDisplayDisc;
        private CheckBox checkBoxOffset;
        private RadioButton radioButtonHalfRU;
        private RadioButton radioButtonFullRU;
        private CheckBox checkBoxAddRoundCurtains;
        private GroupBox groupBoxRoundCurtains;
        private Label mmID;
        private Label mmOD;
        private Label label9;
        private NumericUpDown numericInside;
        private Label label7;
        private NumericUpDown numericOutside;
        private System.Data.DataTable dataTableProperties;
        private DataColumn dataColumn27;
        private DataColumn dataColumn28;
        private DataColumn dataColumn29;
        private Button buttonShowSummary;
        private OpenFileDialog openFileDialog;

        /// <summary>
        /// Handle found by FindWTPWindow; ExportRU sets it to zero before enumerating, so zero
        /// afterwards means no matching window.
        /// </summary>
        private IntPtr _WTPHandle;

        /// <summary>
        /// EnumWindows callback: reads up to 256 characters of each top-level window title and
        /// stops the enumeration at the first title that contains the fixed suffix, keeping that
        /// window's handle for ExportRU.
        /// </summary>
        public bool FindWTPWindow(IntPtr hWnd, IntPtr lParam)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(256);
            WIN32.GetWindowText(hWnd, sb, 256);
            if (sb.ToString().Contains(" - WOODTurner PRO"))
            {
                _WTPHandle = hWnd;
                // Stop enumerating
                return false;
            }

            // Continue enumerating
            return true;
        }

        /// <summary>
        /// Signature that the EnumWindows import calls back with; ExportRU wraps FindWTPWindow in
        /// it and keeps it referenced for the duration of the synchronous call.
        /// </summary>
        public delegate bool Callback(IntPtr hWnd, IntPtr lParam);

        /// <summary>
        /// Builds the controls only; defaults, registry preferences and the helper objects are set
        /// up in Form1_Load.
        /// </summary>
        public Form1()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container, which owns the main menu, the image lists and the other
        /// components created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Per cut row: [row,0] flips alternate pieces left-to-right and [row,1] top-to-bottom.
        /// Every row defaults to left-to-right only; DrawGen and flipfloptext map the four
        /// combinations.
        /// </summary>
        private bool[,] flipflop = new bool[3, 2] { { true, false }, { true, false }, { true, false } };
        /// <summary>
        /// Per cut row: [row,0] cuts through declining centres and [row,1] through inclining ones;
        /// with both set, Do2nd and Do3rd halve the strip width. Every row defaults to declining
        /// only.
        /// </summary>
        private bool[,] declineincline = new bool[3, 2] { { true, false }, { true, false }, { true, false } };
        /// <summary>
        /// Per cut row: [row,0] slides the halves and [row,1] slides and flips the bottom half; the
        /// menu handlers keep at most one of them set. All start false.
        /// </summary>
        private bool[,] slideflip = new bool[3, 2];
        /// <summary>
        /// Seven slots each, matching the strip limit; only the first numstrips entries are
        /// meaningful. DrawLam refills strippixels from stripwidth on every draw.
        /// </summary>
        public int[] strippixels = new int[7];
        public string[] stripwidth = new string[7];
        public string[] species = new string[7];
        /// <summary>
        /// Size in pixels of every drawn image. Options can change these values, but
        /// printDoc_PrintPage always reads its source as 800 by 600.
        /// </summary>
        public int H = 600;
        public int W = 800;
        /// <summary>
        /// Created in Form1_Load before anything calls Calculations or DrawLam; both use them to
        /// turn width text and angles into pixels.
        /// </summary>
        private GetWidth GetTheWidth;
        private Trigonometry Trig;
        /// <summary>
        /// Designer-built layout. Each toolbar button holds its menu item in Tag, which
        /// toolBar_ButtonClick relies on. The Laminate, Generations, Notes and Properties tables
        /// define the columns of the saved .lam XML, with typed Strip, Generation, Angle and flag
        /// columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.FileMenu = new System.Windows.Forms.MenuItem();
            this.menuItemNew = new System.Windows.Forms.MenuItem();
            this.menuItemOpen = new System.Windows.Forms.MenuItem();
            this.menuItemSave = new System.Windows.Forms.MenuItem();
            this.menuItemSaveAs = new System.Windows.Forms.MenuItem();
            this.menuItemSep1 = new System.Windows.Forms.MenuItem();
            this.menuItemOptions = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.menuItemPageSetup = new System.Windows.Forms.MenuItem();
            this.menuItemPrintPreview = new System.Windows.Forms.MenuItem();
            this.menuItemPrint = new System.Windows.Forms.MenuItem();
            this.menuItemSep2 = new System.Windows.Forms.MenuItem();
            this.menuItemExit = new System.Windows.Forms.MenuItem();
            this.ViewMenu = new System.Windows.Forms.MenuItem();
            this.menuItemLam = new System.Windows.Forms.MenuItem();
            this.menuItem1stGen = new System.Windows.Forms.MenuItem();
            this.menuItem2ndGen = new System.Windows.Forms.MenuItem();
            this.menuItem3rdGen = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItemZoomIn = new System.Windows.Forms.MenuItem();
            this.menuItemZoomOut = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItemCutLines = new System.Windows.Forms.MenuItem();
            this.menuItemRU = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItemFlip = new System.Windows.Forms.MenuItem();
            this.menuItemFlop = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItemDecline = new System.Windows.Forms.MenuItem();
            this.menuItemIncline = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItemSlide = new System.Windows.Forms.MenuItem();
            this.menuItemSlideFlip = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItemDisc = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuItemAddStrip = new System.Windows.Forms.MenuItem();
            this.menuItemDeleteStrip = new System.Windows.Forms.MenuItem();
            this.HelpMenu = new System.Windows.Forms.MenuItem();
            this.menuItemHelp = new System.Windows.Forms.MenuItem();
            this.menuItemAbout = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.toolBar = new System.Windows.Forms.ToolBar();
            this.toolBarButtonLam = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton1stGen = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton2ndGen = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton3rdGen = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonCutLines = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonRU = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonFlip = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonFlop = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton4 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonDecline = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonIncline = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton5 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonSlide = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonSlideFlip = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton7 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonZoomIn = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonZoomOut = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton6 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonDisc = new System.Windows.Forms.ToolBarButton();
            this.imageList32x32 = new System.Windows.Forms.ImageList(this.components);
            this.imageList16x16 = new System.Windows.Forms.ImageList(this.components);
            this.imageList48x48 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonShowSummary = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBoxDetails = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBoxCurtains = new System.Windows.Forms.GroupBox();
            this.numeralCurtains = new System.Windows.Forms.NumericUpDown();
            this.mmCurtains = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnExportImage = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxShowCurtains = new System.Windows.Forms.CheckBox();
            this.groupBoxAngleSlider = new System.Windows.Forms.GroupBox();
            this.textBoxDegrees = new System.Windows.Forms.TextBox();
            this.trackBarDegrees = new System.Windows.Forms.TrackBar();
            this.comboBoxCutWidth = new System.Windows.Forms.ComboBox();
            this.groupBoxDisc = new System.Windows.Forms.GroupBox();
            this.checkBoxAddRoundCurtains = new System.Windows.Forms.CheckBox();
            this.groupBoxRoundCurtains = new System.Windows.Forms.GroupBox();
            this.mmID = new System.Windows.Forms.Label();
            this.mmOD = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numericInside = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numericOutside = new System.Windows.Forms.NumericUpDown();
            this.groupBoxSegments = new System.Windows.Forms.GroupBox();
            this.radioButtonBoth = new System.Windows.Forms.RadioButton();
            this.radioButtonBottom = new System.Windows.Forms.RadioButton();
            this.radioButtonTop = new System.Windows.Forms.RadioButton();
            this.checkBoxDisplayDisc = new System.Windows.Forms.CheckBox();
            this.groupBoxRadialKerfs = new System.Windows.Forms.GroupBox();
            this.checkBoxOffset = new System.Windows.Forms.CheckBox();
            this.radioButtonHalfRU = new System.Windows.Forms.RadioButton();
            this.radioButtonFullRU = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.buttonWizard = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxAngle2 = new System.Windows.Forms.TextBox();
            this.textBoxAngle1 = new System.Windows.Forms.TextBox();
            this.textBoxAngle0 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownSegments = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.statusBarRUwidth = new System.Windows.Forms.StatusBarPanel();
            this.statusBarLinealLam = new System.Windows.Forms.StatusBarPanel();
            this.statusBarSegmentAngle = new System.Windows.Forms.StatusBarPanel();
            this.statusBarOD = new System.Windows.Forms.StatusBarPanel();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.dataSetSpecies = new System.Data.DataSet();
            this.dataTableSpecies = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataSetLam = new System.Data.DataSet();
            this.dataTableLaminate = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataTableGenerations = new System.Data.DataTable();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataTableNotes = new System.Data.DataTable();
            this.dataColumnNote = new System.Data.DataColumn();
            this.dataTableProperties = new System.Data.DataTable();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.dataSetLamDefaults = new System.Data.DataSet();
            this.dataTable2Strips = new System.Data.DataTable();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataTable3Strips = new System.Data.DataTable();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataTable4Strips = new System.Data.DataTable();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataTable5Strips = new System.Data.DataTable();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataTable6Strips = new System.Data.DataTable();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataTable7Strips = new System.Data.DataTable();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.ppDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.PrintDialog = new System.Windows.Forms.PrintDialog();
            this.PageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBoxDetails.SuspendLayout();
            this.groupBoxCurtains.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeralCurtains)).BeginInit();
            this.groupBoxAngleSlider.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDegrees)).BeginInit();
            this.groupBoxDisc.SuspendLayout();
            this.groupBoxRoundCurtains.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericInside)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOutside)).BeginInit();
            this.groupBoxSegments.SuspendLayout();
            this.groupBoxRadialKerfs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSegments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarRUwidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarLinealLam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarSegmentAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarOD)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSpecies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableSpecies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetLam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableLaminate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableGenerations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetLamDefaults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2Strips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3Strips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4Strips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5Strips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable6Strips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable7Strips)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.FileMenu,
            this.ViewMenu,
            this.menuItem2,
            this.HelpMenu,
            this.menuItem1});
            // 
            // FileMenu
            // 
            this.FileMenu.Index = 0;
            this.FileMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemNew,
            this.menuItemOpen,
            this.menuItemSave,
            this.menuItemSaveAs,
            this.menuItemSep1,
            this.menuItemOptions,
            this.menuItem11,
            this.menuItemPageSetup,
            this.menuItemPrintPreview,
            this.menuItemPrint,
            this.menuItemSep2,
            this.menuItemExit});
            this.FileMenu.Text = "File";
            // 
            // menuItemNew
            // 
            this.menuItemNew.Index = 0;
            this.menuItemNew.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            this.menuItemNew.Text = "&New";
            this.menuItemNew.Click += new System.EventHandler(this.menuItemNew_Click);
            // 
            // menuItemOpen
            // 
            this.menuItemOpen.Index = 1;
            this.menuItemOpen.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.menuItemOpen.Text = "&Open";
            this.menuItemOpen.Click += new System.EventHandler(this.menuItemOpen_Click);
            // 
            // menuItemSave
            // 
            this.menuItemSave.Index = 2;
            this.menuItemSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.menuItemSave.Text = "&Save";
            this.menuItemSave.Click += new System.EventHandler(this.menuItemSave_Click);
            // 
            // menuItemSaveAs
            // 
            this.menuItemSaveAs.Index = 3;
            this.menuItemSaveAs.Text = "Save &As";
            this.menuItemSaveAs.Click += new System.EventHandler(this.menuItemSaveAs_Click);
            // 
            // menuItemSep1
            // 
            this.menuItemSep1.Index = 4;
            this.menuItemSep1.Text = "-";
            // 
            // menuItemOptions
            // 
            this.menuItemOptions.Index = 5;
            this.menuItemOptions.Shortcut = System.Windows.Forms.Shortcut.CtrlT;
            this.menuItemOptions.Text = "Op&tions";
            this.menuItemOptions.Click += new System.EventHandler(this.menuItemOptions_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 6;
            this.menuItem11.Text = "-";
            // 
            // menuItemPageSetup
            // 
            this.menuItemPageSetup.Index = 7;
            this.menuItemPageSetup.Shortcut = System.Windows.Forms.Shortcut.CtrlU;
            this.menuItemPageSetup.Text = "Page Set&up";
            this.menuItemPageSetup.Click += new System.EventHandler(this.menuItemPageSetup_Click);
            // 
            // menuItemPrintPreview
            // 
            this.menuItemPrintPreview.Index = 8;
            this.menuItemPrintPreview.Shortcut = System.Windows.Forms.Shortcut.CtrlW;
            this.menuItemPrintPreview.Text = "Print Previe&w";
            this.menuItemPrintPreview.Click += new System.EventHandler(this.menuItemPrintPreview_Click);
            // 
            // menuItemPrint
            // 
            this.menuItemPrint.Index = 9;
            this.menuItemPrint.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.menuItemPrint.Text = "&Print";
            this.menuItemPrint.Click += new System.EventHandler(this.menuItemPrint_Click);
            // 
            // menuItemSep2
            // 
            this.menuItemSep2.Index = 10;
            this.menuItemSep2.Text = "-";
            // 
            // menuItemExit
            // 
            this.menuItemExit.Index = 11;
            this.menuItemExit.Shortcut = System.Windows.Forms.Shortcut.CtrlQ;
            this.menuItemExit.Text = "E&xit";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // ViewMenu
            // 
            this.ViewMenu.Index = 1;
            this.ViewMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemLam,
            this.menuItem1stGen,
            this.menuItem2ndGen,
            this.menuItem3rdGen,
            this.menuItem6,
            this.menuItemZoomIn,
            this.menuItemZoomOut});
            this.ViewMenu.Text = "View";
            // 
            // menuItemLam
            // 
            this.menuItemLam.Checked = true;
            this.menuItemLam.Index = 0;
            this.menuItemLam.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
            this.menuItemLam.Text = "&Laminated Board";
            this.menuItemLam.Click += new System.EventHandler(this.menuItemLam_Click);
            // 
            // menuItem1stGen
            // 
            this.menuItem1stGen.Index = 1;
            this.menuItem1stGen.Shortcut = System.Windows.Forms.Shortcut.Ctrl1;
            this.menuItem1stGen.ShowShortcut = false;
            this.menuItem1stGen.Text = "&1st Generation";
            this.menuItem1stGen.Click += new System.EventHandler(this.menuItem1stGen_Click);
            // 
            // menuItem2ndGen
            // 
            this.menuItem2ndGen.Index = 2;
            this.menuItem2ndGen.Shortcut = System.Windows.Forms.Shortcut.Ctrl2;
            this.menuItem2ndGen.ShowShortcut = false;
            this.menuItem2ndGen.Text = "&2nd Generation";
            this.menuItem2ndGen.Click += new System.EventHandler(this.menuItem2ndGen_Click);
            // 
            // menuItem3rdGen
            // 
            this.menuItem3rdGen.Index = 3;
            this.menuItem3rdGen.Shortcut = System.Windows.Forms.Shortcut.Ctrl3;
            this.menuItem3rdGen.ShowShortcut = false;
            this.menuItem3rdGen.Text = "&3rd Generation";
            this.menuItem3rdGen.Click += new System.EventHandler(this.menuItem3rdGen_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 4;
            this.menuItem6.Text = "-";
            // 
            // menuItemZoomIn
            // 
            this.menuItemZoomIn.Index = 5;
            this.menuItemZoomIn.Text = "Zoom In";
            this.menuItemZoomIn.Click += new System.EventHandler(this.menuItemZoomIn_Click);
            // 
            // menuItemZoomOut
            // 
            this.menuItemZoomOut.Index = 6;
            this.menuItemZoomOut.Text = "Zoom Out";
            this.menuItemZoomOut.Click += new System.EventHandler(this.menuItemZoomOut_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 2;
            this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemCutLines,
            this.menuItemRU,
            this.menuItem3,
            this.menuItemFlip,
            this.menuItemFlop,
            this.menuItem4,
            this.menuItemDecline,
            this.menuItemIncline,
            this.menuItem5,
            this.menuItemSlide,
            this.menuItemSlideFlip,
            this.menuItem7,
            this.menuItemDisc,
            this.menuItem10,
            this.menuItemAddStrip,
            this.menuItemDeleteStrip});
            this.menuItem2.Text = "Actions";
            // 
            // menuItemCutLines
            // 
            this.menuItemCutLines.Index = 0;
            this.menuItemCutLines.Text = "Show Cut Lines";
            this.menuItemCutLines.Click += new System.EventHandler(this.menuItemCutLines_Click);
            // 
            // menuItemRU
            // 
            this.menuItemRU.Index = 1;
            this.menuItemRU.Text = "Show a single repeating unit";
            this.menuItemRU.Click += new System.EventHandler(this.menuItemRU_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Text = "-";
            // 
            // menuItemFlip
            // 
            this.menuItemFlip.Checked = true;
            this.menuItemFlip.Enabled = false;
            this.menuItemFlip.Index = 3;
            this.menuItemFlip.Text = "Flip alternate pieces left-to-right";
            this.menuItemFlip.Click += new System.EventHandler(this.menuItemFlip_Click);
            // 
            // menuItemFlop
            // 
            this.menuItemFlop.Enabled = false;
            this.menuItemFlop.Index = 4;
            this.menuItemFlop.Text = "Flip alternate pieces top-to-bottom";
            this.menuItemFlop.Click += new System.EventHandler(this.menuItemFlop_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 5;
            this.menuItem4.Text = "-";
            // 
            // menuItemDecline
            // 
            this.menuItemDecline.Checked = true;
            this.menuItemDecline.Enabled = false;
            this.menuItemDecline.Index = 6;
            this.menuItemDecline.Text = "Cut through declining centers";
            this.menuItemDecline.Click += new System.EventHandler(this.menuItemDecline_Click);
            // 
            // menuItemIncline
            // 
            this.menuItemIncline.Enabled = false;
            this.menuItemIncline.Index = 7;
            this.menuItemIncline.Text = "Cut through inclining centers";
            this.menuItemIncline.Click += new System.EventHandler(this.menuItemIncline_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 8;
            this.menuItem5.Text = "-";
            // 
            // menuItemSlide
            // 
            this.menuItemSlide.Enabled = false;
            this.menuItemSlide.Index = 9;
            this.menuItemSlide.Text = "Slide top and bottom halves";
            this.menuItemSlide.Click += new System.EventHandler(this.menuItemSlide_Click);
            // 
            // menuItemSlideFlip
            // 
            this.menuItemSlideFlip.Enabled = false;
            this.menuItemSlideFlip.Index = 10;
            this.menuItemSlideFlip.Text = "Slide top and flip bottom halves";
            this.menuItemSlideFlip.Click += new System.EventHandler(this.menuItemSlideFlip_Click_1);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 11;
            this.menuItem7.Text = "-";
            // 
            // menuItemDisc
            // 
            this.menuItemDisc.Index = 12;
            this.menuItemDisc.Text = "Show segmented disc";
            this.menuItemDisc.Click += new System.EventHandler(this.menuItemDisc_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 13;
            this.menuItem10.Text = "-";
            // 
            // menuItemAddStrip
            // 
            this.menuItemAddStrip.Index = 14;
            this.menuItemAddStrip.Text = "&Add a strip to current lamination";
            this.menuItemAddStrip.Click += new System.EventHandler(this.menuItemAddStrip_Click);
            // 
            // menuItemDeleteStrip
            // 
            this.menuItemDeleteStrip.Index = 15;
            this.menuItemDeleteStrip.Text = "&Delete a strip from the current lamination";
            this.menuItemDeleteStrip.Click += new System.EventHandler(this.menuItemDeleteStrip_Click);
            // 
            // HelpMenu
            // 
            this.HelpMenu.Index = 3;
            this.HelpMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemHelp,
            this.menuItemAbout});
            this.HelpMenu.Text = "Help";
            // 
            // menuItemHelp
            // 
            this.menuItemHelp.Index = 0;
            this.menuItemHelp.Text = "Lamination PRO Help";
            this.menuItemHelp.Click += new System.EventHandler(this.menuItemHelp_Click);
            // 
            // menuItemAbout
            // 
            this.menuItemAbout.Index = 1;
            this.menuItemAbout.Text = "About";
            this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 4;
            this.menuItem1.Text = "";
            // 
            // toolBar
            // 
            this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarButtonLam,
            this.toolBarButton1stGen,
            this.toolBarButton2ndGen,
            this.toolBarButton3rdGen,
            this.toolBarButton2,
            this.toolBarButtonCutLines,
            this.toolBarButtonRU,
            this.toolBarButton3,
            this.toolBarButtonFlip,
            this.toolBarButtonFlop,
            this.toolBarButton4,
            this.toolBarButtonDecline,
            this.toolBarButtonIncline,
            this.toolBarButton5,
            this.toolBarButtonSlide,
            this.toolBarButtonSlideFlip,
            this.toolBarButton7,
            this.toolBarButtonZoomIn,
            this.toolBarButtonZoomOut,
            this.toolBarButton6,
            this.toolBarButtonDisc});
            this.toolBar.DropDownArrows = true;
            this.toolBar.ImageList = this.imageList32x32;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.ShowToolTips = true;
            this.toolBar.Size = new System.Drawing.Size(993, 58);
            this.toolBar.TabIndex = 4;
            this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
            // 
            // toolBarButtonLam
            // 
            this.toolBarButtonLam.ImageIndex = 7;
            this.toolBarButtonLam.Name = "toolBarButtonLam";
            this.toolBarButtonLam.Pushed = true;
            this.toolBarButtonLam.Tag = this.menuItemLam;
            this.toolBarButtonLam.Text = "laminate";
            this.toolBarButtonLam.ToolTipText = "Show the laminated board";
            // 
            // toolBarButton1stGen
            // 
            this.toolBarButton1stGen.ImageIndex = 1;
            this.toolBarButton1stGen.Name = "toolBarButton1stGen";
            this.toolBarButton1stGen.Tag = this.menuItem1stGen;
            this.toolBarButton1stGen.Text = "1st gen";
            this.toolBarButton1stGen.ToolTipText = "Show the 1st generation";
            // 
            // toolBarButton2ndGen
            // 
            this.toolBarButton2ndGen.ImageIndex = 2;
            this.toolBarButton2ndGen.Name = "toolBarButton2ndGen";
            this.toolBarButton2ndGen.Tag = this.menuItem2ndGen;
            this.toolBarButton2ndGen.Text = "2nd gen";
            this.toolBarButton2ndGen.ToolTipText = "Show the second generation";
            this.toolBarButton2ndGen.Visible = false;
            // 
            // toolBarButton3rdGen
            // 
            this.toolBarButton3rdGen.ImageIndex = 3;
            this.toolBarButton3rdGen.Name = "toolBarButton3rdGen";
            this.toolBarButton3rdGen.Tag = this.menuItem3rdGen;
            this.toolBarButton3rdGen.Text = "3rd gen";
            this.toolBarButton3rdGen.ToolTipText = "Show the 3rd generation";
            this.toolBarButton3rdGen.Visible = false;
            // 
            // toolBarButton2
            // 
            this.toolBarButton2.Name = "toolBarButton2";
            this.toolBarButton2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButtonCutLines
            // 
            this.toolBarButtonCutLines.ImageIndex = 4;
            this.toolBarButtonCutLines.Name = "toolBarButtonCutLines";
            this.toolBarButtonCutLines.Tag = this.menuItemCutLines;
            this.toolBarButtonCutLines.Text = "kerfs";
            this.toolBarButtonCutLines.ToolTipText = "Show/Hide saw kerf lines";
            // 
            // toolBarButtonRU
            // 
            this.toolBarButtonRU.ImageIndex = 14;
            this.toolBarButtonRU.Name = "toolBarButtonRU";
            this.toolBarButtonRU.Tag = this.menuItemRU;
            this.toolBarButtonRU.Text = "units";
            this.toolBarButtonRU.ToolTipText = "Show a single repeating unit";
            this.toolBarButtonRU.Visible = false;
            // 
            // toolBarButton3
            // 
            this.toolBarButton3.Name = "toolBarButton3";
            this.toolBarButton3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButtonFlip
            // 
            this.toolBarButtonFlip.ImageIndex = 9;
            this.toolBarButtonFlip.Name = "toolBarButtonFlip";
            this.toolBarButtonFlip.Tag = this.menuItemFlip;
            this.toolBarButtonFlip.Text = "flip";
            this.toolBarButtonFlip.ToolTipText = "Flip alternate pieces left-to-right";
            this.toolBarButtonFlip.Visible = false;
            // 
            // toolBarButtonFlop
            // 
            this.toolBarButtonFlop.ImageIndex = 10;
            this.toolBarButtonFlop.Name = "toolBarButtonFlop";
            this.toolBarButtonFlop.Tag = this.menuItemFlop;
            this.toolBarButtonFlop.Text = "flop";
            this.toolBarButtonFlop.ToolTipText = "Flip alternate pieces top-to-bottom";
            this.toolBarButtonFlop.Visible = false;
            // 
            // toolBarButton4
            // 
            this.toolBarButton4.Name = "toolBarButton4";
            this.toolBarButton4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButtonDecline
            // 
            this.toolBarButtonDecline.ImageIndex = 5;
            this.toolBarButtonDecline.Name = "toolBarButtonDecline";
            this.toolBarButtonDecline.Pushed = true;
            this.toolBarButtonDecline.Tag = this.menuItemDecline;
            this.toolBarButtonDecline.Text = "decline";
            this.toolBarButtonDecline.ToolTipText = "On the next generation, cut through the centers of strips with declining patterns" +
    "";
            this.toolBarButtonDecline.Visible = false;
            // 
            // toolBarButtonIncline
            // 
            this.toolBarButtonIncline.ImageIndex = 6;
            this.toolBarButtonIncline.Name = "toolBarButtonIncline";
            this.toolBarButtonIncline.Tag = this.menuItemIncline;
            this.toolBarButtonIncline.Text = "incline";
            this.toolBarButtonIncline.ToolTipText = "On the next generation, cut through the centers of strips with inclining patterns" +
    "";
            this.toolBarButtonIncline.Visible = false;
            // 
            // toolBarButton5
            // 
            this.toolBarButton5.Name = "toolBarButton5";
            this.toolBarButton5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButtonSlide
            // 
            this.toolBarButtonSlide.ImageIndex = 8;
            this.toolBarButtonSlide.Name = "toolBarButtonSlide";
            this.toolBarButtonSlide.Tag = this.menuItemSlide;
            this.toolBarButtonSlide.Text = "slide";
            this.toolBarButtonSlide.ToolTipText = "Slide the top and bottom halves by one strip";
            this.toolBarButtonSlide.Visible = false;
            // 
            // toolBarButtonSlideFlip
            // 
            this.toolBarButtonSlideFlip.ImageIndex = 13;
            this.toolBarButtonSlideFlip.Name = "toolBarButtonSlideFlip";
            this.toolBarButtonSlideFlip.Tag = this.menuItemSlideFlip;
            this.toolBarButtonSlideFlip.Text = "& flip";
            this.toolBarButtonSlideFlip.ToolTipText = "Flip the bottom half and slide the top and bottom by one strip";
            this.toolBarButtonSlideFlip.Visible = false;
            // 
            // toolBarButton7
            // 
            this.toolBarButton7.Name = "toolBarButton7";
            this.toolBarButton7.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButtonZoomIn
            // 
            this.toolBarButtonZoomIn.ImageIndex = 11;
            this.toolBarButtonZoomIn.Name = "toolBarButtonZoomIn";
            this.toolBarButtonZoomIn.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.toolBarButtonZoomIn.Tag = this.menuItemZoomIn;
            this.toolBarButtonZoomIn.Text = "zoom in";
            this.toolBarButtonZoomIn.ToolTipText = "Make the image appear larger on the screen.";
            // 
            // toolBarButtonZoomOut
            // 
            this.toolBarButtonZoomOut.ImageIndex = 12;
            this.toolBarButtonZoomOut.Name = "toolBarButtonZoomOut";
            this.toolBarButtonZoomOut.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.toolBarButtonZoomOut.Tag = this.menuItemZoomOut;
            this.toolBarButtonZoomOut.Text = "zoom out";
            this.toolBarButtonZoomOut.ToolTipText = "Make the image appear smaller on the screen.";
            // 
            // toolBarButton6
            // 
            this.toolBarButton6.Name = "toolBarButton6";
            this.toolBarButton6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButtonDisc
            // 
            this.toolBarButtonDisc.ImageIndex = 16;
            this.toolBarButtonDisc.Name = "toolBarButtonDisc";
            this.toolBarButtonDisc.Tag = this.menuItemDisc;
            this.toolBarButtonDisc.Text = "disc";
            this.toolBarButtonDisc.ToolTipText = "Assemble radial segments into a segmented ring";
            this.toolBarButtonDisc.Visible = false;
            // 
            // imageList32x32
            // 
            this.imageList32x32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList32x32.ImageStream")));
            this.imageList32x32.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList32x32.Images.SetKeyName(0, "");
            this.imageList32x32.Images.SetKeyName(1, "");
            this.imageList32x32.Images.SetKeyName(2, "");
            this.imageList32x32.Images.SetKeyName(3, "");
            this.imageList32x32.Images.SetKeyName(4, "");
            this.imageList32x32.Images.SetKeyName(5, "");
            this.imageList32x32.Images.SetKeyName(6, "");
            this.imageList32x32.Images.SetKeyName(7, "");
            this.imageList32x32.Images.SetKeyName(8, "");
            this.imageList32x32.Images.SetKeyName(9, "");
            this.imageList32x32.Images.SetKeyName(10, "");
            this.imageList32x32.Images.SetKeyName(11, "");
            this.imageList32x32.Images.SetKeyName(12, "");
            this.imageList32x32.Images.SetKeyName(13, "");
            this.imageList32x32.Images.SetKeyName(14, "");
            this.imageList32x32.Images.SetKeyName(15, "");
            this.imageList32x32.Images.SetKeyName(16, "");
            this.imageList32x32.Images.SetKeyName(17, "");
            this.imageList32x32.Images.SetKeyName(18, "");
            // 
            // imageList16x16
            // 
            this.imageList16x16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList16x16.ImageStream")));
            this.imageList16x16.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList16x16.Images.SetKeyName(0, "");
            this.imageList16x16.Images.SetKeyName(1, "");
            this.imageList16x16.Images.SetKeyName(2, "");
            this.imageList16x16.Images.SetKeyName(3, "");
            this.imageList16x16.Images.SetKeyName(4, "");
            this.imageList16x16.Images.SetKeyName(5, "");
            this.imageList16x16.Images.SetKeyName(6, "");
            this.imageList16x16.Images.SetKeyName(7, "");
            this.imageList16x16.Images.SetKeyName(8, "");
            this.imageList16x16.Images.SetKeyName(9, "");
            // 
            // imageList48x48
            // 
            this.imageList48x48.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList48x48.ImageStream")));
            this.imageList48x48.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList48x48.Images.SetKeyName(0, "");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonShowSummary);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.textBoxNotes);
            this.panel1.Controls.Add(this.buttonWizard);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(3, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 642);
            this.panel1.TabIndex = 5;
            // 
            // buttonShowSummary
            // 
            this.buttonShowSummary.Location = new System.Drawing.Point(90, 383);
            this.buttonShowSummary.Name = "buttonShowSummary";
            this.buttonShowSummary.Size = new System.Drawing.Size(102, 23);
            this.buttonShowSummary.TabIndex = 22;
            this.buttonShowSummary.Text = "Show Summary";
            this.buttonShowSummary.UseVisualStyleBackColor = true;
            this.buttonShowSummary.Click += new System.EventHandler(this.buttonShowSummary_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBoxDetails);
            this.panel3.Controls.Add(this.groupBoxDisc);
            this.panel3.Location = new System.Drawing.Point(0, 65);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(197, 312);
            this.panel3.TabIndex = 21;
            // 
            // groupBoxDetails
            // 
            this.groupBoxDetails.Controls.Add(this.label10);
            this.groupBoxDetails.Controls.Add(this.groupBoxCurtains);
            this.groupBoxDetails.Controls.Add(this.btnExportImage);
            this.groupBoxDetails.Controls.Add(this.button1);
            this.groupBoxDetails.Controls.Add(this.label3);
            this.groupBoxDetails.Controls.Add(this.checkBoxShowCurtains);
            this.groupBoxDetails.Controls.Add(this.groupBoxAngleSlider);
            this.groupBoxDetails.Controls.Add(this.comboBoxCutWidth);
            this.groupBoxDetails.Location = new System.Drawing.Point(2, 7);
            this.groupBoxDetails.Name = "groupBoxDetails";
            this.groupBoxDetails.Size = new System.Drawing.Size(192, 289);
            this.groupBoxDetails.TabIndex = 1;
            this.groupBoxDetails.TabStop = false;
            this.groupBoxDetails.Text = "1st Cut Details";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(13, 191);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(160, 45);
            this.label10.TabIndex = 7;
            this.label10.Text = "Export a single repeating unit with the specified height to Woodturner PRO or to " +
    "a file.";
            // 
            // groupBoxCurtains
            // 
            this.groupBoxCurtains.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxCurtains.Controls.Add(this.numeralCurtains);
            this.groupBoxCurtains.Controls.Add(this.mmCurtains);
            this.groupBoxCurtains.Controls.Add(this.label6);
            this.groupBoxCurtains.Location = new System.Drawing.Point(5, 137);
            this.groupBoxCurtains.Name = "groupBoxCurtains";
            this.groupBoxCurtains.Size = new System.Drawing.Size(168, 50);
            this.groupBoxCurtains.TabIndex = 19;
            this.groupBoxCurtains.TabStop = false;
            this.groupBoxCurtains.Text = "Height of curtains";
            // 
            // numeralCurtains
            // 
            this.numeralCurtains.DecimalPlaces = 2;
            this.numeralCurtains.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.numeralCurtains.Location = new System.Drawing.Point(10, 19);
            this.numeralCurtains.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numeralCurtains.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numeralCurtains.Name = "numeralCurtains";
            this.numeralCurtains.Size = new System.Drawing.Size(53, 20);
            this.numeralCurtains.TabIndex = 4;
            this.numeralCurtains.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numeralCurtains.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numeralCurtains.ValueChanged += new System.EventHandler(this.numeralCurtains_ValueChanged);
            // 
            // mmCurtains
            // 
            this.mmCurtains.AutoSize = true;
            this.mmCurtains.Location = new System.Drawing.Point(109, 21);
            this.mmCurtains.Name = "mmCurtains";
            this.mmCurtains.Size = new System.Drawing.Size(41, 13);
            this.mmCurtains.TabIndex = 8;
            this.mmCurtains.Text = "label11";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(64, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 16);
            this.label6.TabIndex = 5;
            this.label6.Text = "Inches";
            // 
            // btnExportImage
            // 
            this.btnExportImage.Location = new System.Drawing.Point(18, 262);
            this.btnExportImage.Name = "btnExportImage";
            this.btnExportImage.Size = new System.Drawing.Size(147, 23);
            this.btnExportImage.TabIndex = 7;
            this.btnExportImage.Text = "Export to an image file";
            this.btnExportImage.UseVisualStyleBackColor = true;
            this.btnExportImage.Click += new System.EventHandler(this.btnExportImage_Click);
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(18, 236);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(147, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "Export to Wooturner PRO";
            this.button1.Click += new System.EventHandler(this.ExportRU_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 17);
            this.label3.TabIndex = 6;
            this.label3.Text = "Width of cuts:";
            // 
            // checkBoxShowCurtains
            // 
            this.checkBoxShowCurtains.AutoSize = true;
            this.checkBoxShowCurtains.Location = new System.Drawing.Point(11, 112);
            this.checkBoxShowCurtains.Name = "checkBoxShowCurtains";
            this.checkBoxShowCurtains.Size = new System.Drawing.Size(141, 17);
            this.checkBoxShowCurtains.TabIndex = 20;
            this.checkBoxShowCurtains.Text = "Show horizontal curtains";
            this.checkBoxShowCurtains.UseVisualStyleBackColor = true;
            this.checkBoxShowCurtains.CheckedChanged += new System.EventHandler(this.checkBoxShowCurtains_CheckedChanged);
            // 
            // groupBoxAngleSlider
            // 
            this.groupBoxAngleSlider.Controls.Add(this.textBoxDegrees);
            this.groupBoxAngleSlider.Controls.Add(this.trackBarDegrees);
            this.groupBoxAngleSlider.Location = new System.Drawing.Point(5, 46);
            this.groupBoxAngleSlider.Name = "groupBoxAngleSlider";
            this.groupBoxAngleSlider.Size = new System.Drawing.Size(168, 60);
            this.groupBoxAngleSlider.TabIndex = 10;
            this.groupBoxAngleSlider.TabStop = false;
            this.groupBoxAngleSlider.Text = "Angle for 1st Generation";
            // 
            // textBoxDegrees
            // 
            this.textBoxDegrees.Location = new System.Drawing.Point(136, 18);
            this.textBoxDegrees.Name = "textBoxDegrees";
            this.textBoxDegrees.ReadOnly = true;
            this.textBoxDegrees.Size = new System.Drawing.Size(24, 20);
            this.textBoxDegrees.TabIndex = 6;
            this.textBoxDegrees.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // trackBarDegrees
            // 
            this.trackBarDegrees.AutoSize = false;
            this.trackBarDegrees.Location = new System.Drawing.Point(3, 15);
            this.trackBarDegrees.Maximum = 89;
            this.trackBarDegrees.Name = "trackBarDegrees";
            this.trackBarDegrees.Size = new System.Drawing.Size(134, 39);
            this.trackBarDegrees.TabIndex = 3;
            this.trackBarDegrees.TickFrequency = 5;
            this.trackBarDegrees.Value = 30;
            this.trackBarDegrees.Scroll += new System.EventHandler(this.trackBarDegrees_Scroll);
            // 
            // comboBoxCutWidth
            // 
            this.comboBoxCutWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCutWidth.Items.AddRange(new object[] {
            "1/4\"",
            "5/16\"",
            "3/8\"",
            "7/16\"",
            "1/2\"",
            "9/16\"",
            "5/8\"",
            "11/16\"",
            "3/4\"",
            "13/16\"",
            "7/8\"",
            "15/16\"",
            "1\"",
            "1-1/8\"",
            "1-1/4\"",
            "1-3/8\"",
            "1-1/2\"",
            "1-5/8\"",
            "1-3/4\"",
            "1-7/8\"",
            "2\"",
            "2-1/8\"",
            "2-1/4\"",
            "2-3/8\"",
            "2-1/2\"",
            "2-5/8\"",
            "2-3/4\"",
            "2-7/8\"",
            "3\"",
            "3-1/8\"",
            "3-1/4\"",
            "3-3/8\"",
            "3-1/2\"",
            "3-5/8\"",
            "3-3/4\"",
            "3-7/8\"",
            "4\""});
            this.comboBoxCutWidth.Location = new System.Drawing.Point(88, 19);
            this.comboBoxCutWidth.MaxDropDownItems = 50;
            this.comboBoxCutWidth.Name = "comboBoxCutWidth";
            this.comboBoxCutWidth.Size = new System.Drawing.Size(72, 21);
            this.comboBoxCutWidth.TabIndex = 11;
            this.comboBoxCutWidth.SelectedIndexChanged += new System.EventHandler(this.comboBoxCutWidth_SelectedIndexChanged);
            // 
            // groupBoxDisc
            // 
            this.groupBoxDisc.Controls.Add(this.checkBoxAddRoundCurtains);
            this.groupBoxDisc.Controls.Add(this.groupBoxRoundCurtains);
            this.groupBoxDisc.Controls.Add(this.groupBoxSegments);
            this.groupBoxDisc.Controls.Add(this.checkBoxDisplayDisc);
            this.groupBoxDisc.Controls.Add(this.groupBoxRadialKerfs);
            this.groupBoxDisc.Location = new System.Drawing.Point(3, 3);
            this.groupBoxDisc.Name = "groupBoxDisc";
            this.groupBoxDisc.Size = new System.Drawing.Size(192, 304);
            this.groupBoxDisc.TabIndex = 22;
            this.groupBoxDisc.TabStop = false;
            this.groupBoxDisc.Text = "Disc";
            this.groupBoxDisc.Visible = false;
            // 
            // checkBoxAddRoundCurtains
            // 
            this.checkBoxAddRoundCurtains.AutoSize = true;
            this.checkBoxAddRoundCurtains.Location = new System.Drawing.Point(12, 203);
            this.checkBoxAddRoundCurtains.Name = "checkBoxAddRoundCurtains";
            this.checkBoxAddRoundCurtains.Size = new System.Drawing.Size(123, 17);
            this.checkBoxAddRoundCurtains.TabIndex = 26;
            this.checkBoxAddRoundCurtains.Text = "Show round curtains";
            this.checkBoxAddRoundCurtains.UseVisualStyleBackColor = true;
            this.checkBoxAddRoundCurtains.CheckedChanged += new System.EventHandler(this.checkBoxAddRoundCurtains_CheckedChanged);
            // 
            // groupBoxRoundCurtains
            // 
            this.groupBoxRoundCurtains.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxRoundCurtains.Controls.Add(this.mmID);
            this.groupBoxRoundCurtains.Controls.Add(this.mmOD);
            this.groupBoxRoundCurtains.Controls.Add(this.label9);
            this.groupBoxRoundCurtains.Controls.Add(this.numericInside);
            this.groupBoxRoundCurtains.Controls.Add(this.label7);
            this.groupBoxRoundCurtains.Controls.Add(this.numericOutside);
            this.groupBoxRoundCurtains.Location = new System.Drawing.Point(8, 224);
            this.groupBoxRoundCurtains.Name = "groupBoxRoundCurtains";
            this.groupBoxRoundCurtains.Size = new System.Drawing.Size(178, 75);
            this.groupBoxRoundCurtains.TabIndex = 25;
            this.groupBoxRoundCurtains.TabStop = false;
            this.groupBoxRoundCurtains.Text = "Diameters of curtains";
            // 
            // mmID
            // 
            this.mmID.AutoSize = true;
            this.mmID.Location = new System.Drawing.Point(119, 48);
            this.mmID.Name = "mmID";
            this.mmID.Size = new System.Drawing.Size(41, 13);
            this.mmID.TabIndex = 9;
            this.mmID.Text = "label11";
            // 
            // mmOD
            // 
            this.mmOD.AutoSize = true;
            this.mmOD.Location = new System.Drawing.Point(119, 21);
            this.mmOD.Name = "mmOD";
            this.mmOD.Size = new System.Drawing.Size(41, 13);
            this.mmOD.TabIndex = 8;
            this.mmOD.Text = "label11";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 19);
            this.label9.TabIndex = 7;
            this.label9.Text = "Inside";
            // 
            // numericInside
            // 
            this.numericInside.DecimalPlaces = 2;
            this.numericInside.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.numericInside.Location = new System.Drawing.Point(55, 45);
            this.numericInside.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numericInside.Name = "numericInside";
            this.numericInside.Size = new System.Drawing.Size(56, 20);
            this.numericInside.TabIndex = 6;
            this.numericInside.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericInside.ValueChanged += new System.EventHandler(this.numericInside_ValueChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 23);
            this.label7.TabIndex = 5;
            this.label7.Text = "Outside";
            // 
            // numericOutside
            // 
            this.numericOutside.DecimalPlaces = 2;
            this.numericOutside.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.numericOutside.Location = new System.Drawing.Point(55, 19);
            this.numericOutside.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericOutside.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericOutside.Name = "numericOutside";
            this.numericOutside.Size = new System.Drawing.Size(56, 20);
            this.numericOutside.TabIndex = 4;
            this.numericOutside.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericOutside.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericOutside.ValueChanged += new System.EventHandler(this.numericOutside_ValueChanged);
            // 
            // groupBoxSegments
            // 
            this.groupBoxSegments.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxSegments.Controls.Add(this.radioButtonBoth);
            this.groupBoxSegments.Controls.Add(this.radioButtonBottom);
            this.groupBoxSegments.Controls.Add(this.radioButtonTop);
            this.groupBoxSegments.Location = new System.Drawing.Point(8, 124);
            this.groupBoxSegments.Name = "groupBoxSegments";
            this.groupBoxSegments.Size = new System.Drawing.Size(178, 73);
            this.groupBoxSegments.TabIndex = 24;
            this.groupBoxSegments.TabStop = false;
            this.groupBoxSegments.Text = "Use these segments";
            // 
            // radioButtonBoth
            // 
            this.radioButtonBoth.Location = new System.Drawing.Point(4, 51);
            this.radioButtonBoth.Name = "radioButtonBoth";
            this.radioButtonBoth.Size = new System.Drawing.Size(152, 16);
            this.radioButtonBoth.TabIndex = 2;
            this.radioButtonBoth.Text = "Use both top and bottom";
            this.radioButtonBoth.CheckedChanged += new System.EventHandler(this.radioButtonBoth_CheckedChanged_1);
            // 
            // radioButtonBottom
            // 
            this.radioButtonBottom.Location = new System.Drawing.Point(4, 35);
            this.radioButtonBottom.Name = "radioButtonBottom";
            this.radioButtonBottom.Size = new System.Drawing.Size(152, 16);
            this.radioButtonBottom.TabIndex = 1;
            this.radioButtonBottom.Text = "Use only Bottom segments";
            this.radioButtonBottom.CheckedChanged += new System.EventHandler(this.radioButtonBottom_CheckedChanged_1);
            // 
            // radioButtonTop
            // 
            this.radioButtonTop.Checked = true;
            this.radioButtonTop.Location = new System.Drawing.Point(4, 19);
            this.radioButtonTop.Name = "radioButtonTop";
            this.radioButtonTop.Size = new System.Drawing.Size(152, 16);
            this.radioButtonTop.TabIndex = 0;
            this.radioButtonTop.TabStop = true;
            this.radioButtonTop.Text = "Use only Top segments";
            this.radioButtonTop.CheckedChanged += new System.EventHandler(this.radioButtonTop_CheckedChanged_1);
            // 
            // checkBoxDisplayDisc
            // 
            this.checkBoxDisplayDisc.AutoSize = true;
            this.checkBoxDisplayDisc.Location = new System.Drawing.Point(14, 103);
            this.checkBoxDisplayDisc.Name = "checkBoxDisplayDisc";
            this.checkBoxDisplayDisc.Size = new System.Drawing.Size(77, 17);
            this.checkBoxDisplayDisc.TabIndex = 23;
            this.checkBoxDisplayDisc.Text = "Show Disc";
            this.checkBoxDisplayDisc.UseVisualStyleBackColor = true;
            this.checkBoxDisplayDisc.CheckedChanged += new System.EventHandler(this.checkBoxDisplayDisc_CheckedChanged);
            // 
            // groupBoxRadialKerfs
            // 
            this.groupBoxRadialKerfs.Controls.Add(this.checkBoxOffset);
            this.groupBoxRadialKerfs.Controls.Add(this.radioButtonHalfRU);
            this.groupBoxRadialKerfs.Controls.Add(this.radioButtonFullRU);
            this.groupBoxRadialKerfs.Location = new System.Drawing.Point(8, 19);
            this.groupBoxRadialKerfs.Name = "groupBoxRadialKerfs";
            this.groupBoxRadialKerfs.Size = new System.Drawing.Size(178, 78);
            this.groupBoxRadialKerfs.TabIndex = 22;
            this.groupBoxRadialKerfs.TabStop = false;
            this.groupBoxRadialKerfs.Text = "Cutting Radial Segments";
            // 
            // checkBoxOffset
            // 
            this.checkBoxOffset.AutoSize = true;
            this.checkBoxOffset.Location = new System.Drawing.Point(29, 53);
            this.checkBoxOffset.Name = "checkBoxOffset";
            this.checkBoxOffset.Size = new System.Drawing.Size(99, 17);
            this.checkBoxOffset.TabIndex = 4;
            this.checkBoxOffset.Text = "Offset by 1 strip";
            this.checkBoxOffset.UseVisualStyleBackColor = true;
            this.checkBoxOffset.CheckedChanged += new System.EventHandler(this.checkBoxOffset_CheckedChanged);
            // 
            // radioButtonHalfRU
            // 
            this.radioButtonHalfRU.AutoSize = true;
            this.radioButtonHalfRU.Location = new System.Drawing.Point(4, 33);
            this.radioButtonHalfRU.Name = "radioButtonHalfRU";
            this.radioButtonHalfRU.Size = new System.Drawing.Size(160, 17);
            this.radioButtonHalfRU.TabIndex = 1;
            this.radioButtonHalfRU.Text = "Use HALF of Repeating Unit";
            this.radioButtonHalfRU.UseVisualStyleBackColor = true;
            // 
            // radioButtonFullRU
            // 
            this.radioButtonFullRU.AutoSize = true;
            this.radioButtonFullRU.Checked = true;
            this.radioButtonFullRU.Location = new System.Drawing.Point(4, 16);
            this.radioButtonFullRU.Name = "radioButtonFullRU";
            this.radioButtonFullRU.Size = new System.Drawing.Size(147, 17);
            this.radioButtonFullRU.TabIndex = 0;
            this.radioButtonFullRU.TabStop = true;
            this.radioButtonFullRU.Text = "Use FULL Repeating Unit";
            this.radioButtonFullRU.UseVisualStyleBackColor = true;
            this.radioButtonFullRU.CheckedChanged += new System.EventHandler(this.radioButtonFullRU_CheckedChanged_1);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 393);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 16);
            this.label4.TabIndex = 17;
            this.label4.Text = "Notes:";
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.Location = new System.Drawing.Point(4, 412);
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNotes.Size = new System.Drawing.Size(191, 56);
            this.textBoxNotes.TabIndex = 16;
            this.textBoxNotes.TextChanged += new System.EventHandler(this.textBoxNotes_TextChanged);
            // 
            // buttonWizard
            // 
            this.buttonWizard.Image = ((System.Drawing.Image)(resources.GetObject("buttonWizard.Image")));
            this.buttonWizard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonWizard.Location = new System.Drawing.Point(8, 11);
            this.buttonWizard.Name = "buttonWizard";
            this.buttonWizard.Size = new System.Drawing.Size(184, 48);
            this.buttonWizard.TabIndex = 0;
            this.buttonWizard.Text = "Laminate &Wizard";
            this.buttonWizard.Click += new System.EventHandler(this.buttonWizard_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(811, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 13);
            this.label14.TabIndex = 28;
            this.label14.Text = "Angles used:";
            // 
            // textBoxAngle2
            // 
            this.textBoxAngle2.Location = new System.Drawing.Point(899, 38);
            this.textBoxAngle2.Name = "textBoxAngle2";
            this.textBoxAngle2.ReadOnly = true;
            this.textBoxAngle2.Size = new System.Drawing.Size(32, 20);
            this.textBoxAngle2.TabIndex = 24;
            this.textBoxAngle2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxAngle1
            // 
            this.textBoxAngle1.Location = new System.Drawing.Point(834, 38);
            this.textBoxAngle1.Name = "textBoxAngle1";
            this.textBoxAngle1.ReadOnly = true;
            this.textBoxAngle1.Size = new System.Drawing.Size(32, 20);
            this.textBoxAngle1.TabIndex = 23;
            this.textBoxAngle1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxAngle0
            // 
            this.textBoxAngle0.Location = new System.Drawing.Point(774, 38);
            this.textBoxAngle0.Name = "textBoxAngle0";
            this.textBoxAngle0.ReadOnly = true;
            this.textBoxAngle0.Size = new System.Drawing.Size(32, 20);
            this.textBoxAngle0.TabIndex = 22;
            this.textBoxAngle0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(872, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(28, 13);
            this.label13.TabIndex = 27;
            this.label13.Text = "2nd:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(811, 41);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "1st:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(629, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 28);
            this.label1.TabIndex = 14;
            this.label1.Text = "Repeating units or\r\nradial segments:";
            // 
            // numericUpDownSegments
            // 
            this.numericUpDownSegments.Location = new System.Drawing.Point(656, 38);
            this.numericUpDownSegments.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numericUpDownSegments.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownSegments.Name = "numericUpDownSegments";
            this.numericUpDownSegments.Size = new System.Drawing.Size(37, 20);
            this.numericUpDownSegments.TabIndex = 13;
            this.numericUpDownSegments.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownSegments.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownSegments.ValueChanged += new System.EventHandler(this.numericUpDownSegments_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(745, 41);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 25;
            this.label11.Text = "Lam:";
            // 
            // splitter1
            // 
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter1.Location = new System.Drawing.Point(0, 58);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 667);
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(3, 703);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarRUwidth,
            this.statusBarLinealLam,
            this.statusBarSegmentAngle,
            this.statusBarOD});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(990, 22);
            this.statusBar1.TabIndex = 7;
            this.statusBar1.Text = "statusBar1";
            // 
            // statusBarRUwidth
            // 
            this.statusBarRUwidth.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.statusBarRUwidth.Name = "statusBarRUwidth";
            this.statusBarRUwidth.Text = "Width of repeating unit:";
            this.statusBarRUwidth.Width = 243;
            // 
            // statusBarLinealLam
            // 
            this.statusBarLinealLam.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.statusBarLinealLam.Name = "statusBarLinealLam";
            this.statusBarLinealLam.Text = "Lineal laminate required:";
            this.statusBarLinealLam.Width = 243;
            // 
            // statusBarSegmentAngle
            // 
            this.statusBarSegmentAngle.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.statusBarSegmentAngle.Name = "statusBarSegmentAngle";
            this.statusBarSegmentAngle.Text = "Radial segment angle: ";
            this.statusBarSegmentAngle.Width = 243;
            // 
            // statusBarOD
            // 
            this.statusBarOD.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.statusBarOD.Name = "statusBarOD";
            this.statusBarOD.Text = "Ring OD:";
            this.statusBarOD.Width = 243;
            // 
            // splitter2
            // 
            this.splitter2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(3, 58);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(990, 3);
            this.splitter2.TabIndex = 8;
            this.splitter2.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel2.Controls.Add(this.pictureBox);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 61);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(990, 642);
            this.panel2.TabIndex = 9;
            // 
            // pictureBox
            // 
            this.pictureBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(990, 642);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            // 
            // dataSetSpecies
            // 
            this.dataSetSpecies.DataSetName = "NewDataSet";
            this.dataSetSpecies.Locale = new System.Globalization.CultureInfo("en-US");
            this.dataSetSpecies.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTableSpecies});
            // 
            // dataTableSpecies
            // 
            this.dataTableSpecies.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4});
            this.dataTableSpecies.TableName = "Species";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Name";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Red";
            this.dataColumn2.DataType = typeof(short);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Green";
            this.dataColumn3.DataType = typeof(short);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Blue";
            this.dataColumn4.DataType = typeof(short);
            // 
            // dataSetLam
            // 
            this.dataSetLam.DataSetName = "NewDataSet";
            this.dataSetLam.Locale = new System.Globalization.CultureInfo("en-US");
            this.dataSetLam.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTableLaminate,
            this.dataTableGenerations,
            this.dataTableNotes,
            this.dataTableProperties});
            // 
            // dataTableLaminate
            // 
            this.dataTableLaminate.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7});
            this.dataTableLaminate.TableName = "Laminate";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "Strip";
            this.dataColumn5.DataType = typeof(short);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "Species";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "Width";
            // 
            // dataTableGenerations
            // 
            this.dataTableGenerations.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14});
            this.dataTableGenerations.TableName = "Generations";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "Generation";
            this.dataColumn8.DataType = typeof(short);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "CutWidth";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "Angle";
            this.dataColumn10.DataType = typeof(short);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "Flip";
            this.dataColumn11.DataType = typeof(bool);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "Flop";
            this.dataColumn12.DataType = typeof(bool);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "Decline";
            this.dataColumn13.DataType = typeof(bool);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "Incline";
            this.dataColumn14.DataType = typeof(bool);
            // 
            // dataTableNotes
            // 
            this.dataTableNotes.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumnNote});
            this.dataTableNotes.TableName = "Notes";
            // 
            // dataColumnNote
            // 
            this.dataColumnNote.ColumnName = "Note";
            // 
            // dataTableProperties
            // 
            this.dataTableProperties.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29});
            this.dataTableProperties.TableName = "Properties";
            // 
            // dataColumn27
            // 
            this.dataColumn27.Caption = "FullRU";
            this.dataColumn27.ColumnName = "FullRU";
            this.dataColumn27.DataType = typeof(bool);
            // 
            // dataColumn28
            // 
            this.dataColumn28.Caption = "StripOffset";
            this.dataColumn28.ColumnName = "StripOffset";
            this.dataColumn28.DataType = typeof(bool);
            // 
            // dataColumn29
            // 
            this.dataColumn29.Caption = "TopBottomBoth";
            this.dataColumn29.ColumnName = "TopBottomBoth";
            // 
            // dataSetLamDefaults
            // 
            this.dataSetLamDefaults.DataSetName = "NewDataSet";
            this.dataSetLamDefaults.Locale = new System.Globalization.CultureInfo("en-US");
            this.dataSetLamDefaults.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2Strips,
            this.dataTable3Strips,
            this.dataTable4Strips,
            this.dataTable5Strips,
            this.dataTable6Strips,
            this.dataTable7Strips});
            // 
            // dataTable2Strips
            // 
            this.dataTable2Strips.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn15,
            this.dataColumn16});
            this.dataTable2Strips.TableName = "Strips2";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "Width";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "Species";
            // 
            // dataTable3Strips
            // 
            this.dataTable3Strips.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn17,
            this.dataColumn18});
            this.dataTable3Strips.TableName = "Strips3";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "Width";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "Species";
            // 
            // dataTable4Strips
            // 
            this.dataTable4Strips.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn19,
            this.dataColumn20});
            this.dataTable4Strips.TableName = "Strips4";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "Width";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "Species";
            // 
            // dataTable5Strips
            // 
            this.dataTable5Strips.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn21,
            this.dataColumn22});
            this.dataTable5Strips.TableName = "Strips5";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "Width";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "Species";
            // 
            // dataTable6Strips
            // 
            this.dataTable6Strips.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn23,
            this.dataColumn24});
            this.dataTable6Strips.TableName = "Strips6";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "Width";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "Species";
            // 
            // dataTable7Strips
            // 
            this.dataTable7Strips.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn25,
            this.dataColumn26});
            this.dataTable7Strips.TableName = "Strips7";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "Width";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "Species";
            // 
            // ppDialog
            // 
            this.ppDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ppDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ppDialog.ClientSize = new System.Drawing.Size(800, 600);
            this.ppDialog.Enabled = true;
            this.ppDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("ppDialog.Icon")));
            this.ppDialog.Name = "ppDialog";
            this.ppDialog.Visible = false;
            // 
            // printDoc
            // 
            this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(993, 725);
            this.Controls.Add(this.textBoxAngle2);
            this.Controls.Add(this.textBoxAngle1);
            this.Controls.Add(this.textBoxAngle0);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.numericUpDownSegments);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.toolBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "Lamination PRO";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBoxDetails.ResumeLayout(false);
            this.groupBoxDetails.PerformLayout();
            this.groupBoxCurtains.ResumeLayout(false);
            this.groupBoxCurtains.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeralCurtains)).EndInit();
            this.groupBoxAngleSlider.ResumeLayout(false);
            this.groupBoxAngleSlider.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDegrees)).EndInit();
            this.groupBoxDisc.ResumeLayout(false);
            this.groupBoxDisc.PerformLayout();
            this.groupBoxRoundCurtains.ResumeLayout(false);
            this.groupBoxRoundCurtains.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericInside)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOutside)).EndInit();
            this.groupBoxSegments.ResumeLayout(false);
            this.groupBoxRadialKerfs.ResumeLayout(false);
            this.groupBoxRadialKerfs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSegments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarRUwidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarLinealLam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarSegmentAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarOD)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSpecies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableSpecies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetLam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableLaminate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableGenerations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetLamDefaults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2Strips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3Strips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4Strips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5Strips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable6Strips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable7Strips)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment for common dialogs and OLE features; the
        /// message loop runs a LamPro instance.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            System.Windows.Forms.Application.Run(new LamPro());
        }

        /// <summary>
        /// Start-up order matters. The modal splash runs first, then GetTheWidth and Trig are
        /// created, because selecting a cut width further down redraws through SelectGen and
        /// Calculations. Preferences are read from the registry before the width list is filled, so
        /// the list is built in the right units.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            string KerfString;
            using (SplashScreen splashscreen = new SplashScreen())
            {
                splashscreen.ShowDialog(this);
            }
            GetTheWidth = new GetWidth();
            Trig = new Trigonometry();
            pictureBox.Visible = true;
            groupBoxDetails.Enabled = false;
            editingFileName = "untitled.lam";
            shortFileName = "untitled.lam";
            this.Text = "Lamination PRO - " + shortFileName;
            SetMenuDefaults();
            PriorGen = -1;

            //MoreThanZero
            string NameMTZ = "MoreThanZero";
            string DefaultMTZ = "True";
            string MTZ = ReadRK(NameMTZ, DefaultMTZ);
            // With MoreThanZero off the slider holds the complement, so position 60 makes the
            // first shown angle 30°, the same as the default angle[0].
            if (MTZ == "False")
            {
                MoreThanZero = false;
                trackBarDegrees.Value = 60;
            }
            else
            {
                MoreThanZero = true;
                trackBarDegrees.Value = 30;
            }

            //Metric
            string NameM = "Metric";
            string DefaultM = "False";
            string M = ReadRK(NameM, DefaultM);
            // Options stores this value with SetValue(bool), which the registry keeps as the text
            // True or False, matching this comparison.
            if (M == "True")
                IsMetric = true;
            else
                IsMetric = false;
            LoadWidths();
            // Index 6 is 5/8" in the inch list and 18mm in the metric list. Setting it raises
            // SelectedIndexChanged, which stores dispCutWidth and draws the board; numstrips is
            // still 0 here, so this first drawing has no strips.
            comboBoxCutWidth.SelectedIndex = 6;

            //Kerf
            string NameKerf = "Kerf";
            string DefaultKerf = @"1/8""";
            KerfString = ReadRK(NameKerf, DefaultKerf);
            if (KerfString != null)
                KerfInInches = KerfString;
            else
                KerfInInches = @"1/8""";

            //see if the file will be opened on start up:
            string[] args = System.Environment.GetCommandLineArgs();
            // The first argument is the program's own path, so a second one is taken as a project
            // to open, as when a .lam file is opened from the shell.
            if (args.Length > 1)
            {
                OpenOnStart = args[1];
                editingFileName = OpenOnStart;
                shortFileName = Path.GetFileName(editingFileName);
                ReadXMLFile();
            }
            else
            {
                // No file given: start a new five-strip, non-symmetrical design in the wizard.
                firsttime = true;
                numstrips = 5;
                symmetrical = false;
                ShowWizard();
            }
        }

        /// <summary>
        /// Returns the project to a fresh state: default flip and decline choices for all three
        /// cuts, no slides, angles 30, 35 and 35, and empty notes, followed by the wizard and a
        /// board redraw.
        /// </summary>
        private void menuItemNew_Click(object sender, System.EventArgs e)
        {
            editingFileName = "untitled.lam";
            shortFileName = "untitled.lam";
            this.Text = "Lamination PRO - " + shortFileName;
            textBoxAngle0.Text = angle[0].ToString() + "°";
            textBoxAngle1.Text = angle[1].ToString() + "°";
            textBoxAngle2.Text = angle[2].ToString() + "°";
            SetMenuDefaults();
            firsttime = true;
            numstrips = 5;
            symmetrical = false;
            groupBoxDetails.Enabled = true;
            lamnotes = "";
            textBoxNotes.Text = "";
            for (int i = 0; i <= 2; i++)
            {
                flipflop[i, 0] = true;
                flipflop[i, 1] = false;
                declineincline[i, 0] = true;
                declineincline[i, 1] = false;
            }
            slideflip[0, 0] = false; slideflip[0, 1] = false;
            slideflip[1, 0] = false; slideflip[1, 1] = false;
            slideflip[2, 0] = false; slideflip[2, 1] = false;
            angle[0] = 30; angle[1] = 35; angle[2] = 35;
            ShowWizard();
            // PerformClick runs menuItemLam_Click, which redraws the board whether or not the
            // wizard was accepted.
            menuItemLam.PerformClick();
        }

        /// <summary>
        /// Asks for a .lam file in the Laminations folder under the user's documents. ReadXMLFile
        /// loads it and already returns to the board view; the calls after it repeat the menu reset
        /// and the board redraw.
        /// </summary>
        private void menuItemOpen_Click(object sender, System.EventArgs e)
        {
            openFileDialog.Filter = "Text Files (*.lam)|*.lam";
            openFileDialog.Title = "Open";
            openFileDialog.FileName = "";
            openFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\Laminations";
            openFileDialog.DefaultExt = ".lam";
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                editingFileName = openFileDialog.FileName;
                shortFileName = Path.GetFileName(editingFileName);
                ReadXMLFile();
                SetMenuDefaults();
                menuItemLam.PerformClick();
            }
        }

        private void menuItemSave_Click(object sender, System.EventArgs e)
        {
            Save();
        }

        private void menuItemSaveAs_Click(object sender, System.EventArgs e)
        {
            SaveAs();
        }

        /// <summary>
        /// Opens the options dialog on a copy of the current settings. On OK it stores
        /// MoreThanZero, Metric and Kerf under the program's registry key, reloads the width list
        /// in the chosen units and redraws the board at the new W and H.
        /// </summary>
        private void menuItemOptions_Click(object sender, System.EventArgs e)
        {
            Options optionsForm = new Options();
            optionsForm.MoreThanZero = MoreThanZero;
            optionsForm.IsMetric = IsMetric;
            optionsForm.KerfInInches = KerfInInches;
            optionsForm.W = W;
            optionsForm.H = H;

            if (optionsForm.ShowDialog() == DialogResult.OK)
            {
                W = optionsForm.W;
                H = optionsForm.H;
                MoreThanZero = optionsForm.MoreThanZero;
                RegistryKey regkeyMTZ;
                // CreateSubKey opens the key for writing and creates it on first use; a SetValue
                // failure is ignored, and finally closes the key either way.
                regkeyMTZ = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\WOODTurner PRO, LLC\Lamination PRO");
                try
                {
                    regkeyMTZ.SetValue("MoreThanZero", MoreThanZero.ToString());
                }
                catch { }
                finally { regkeyMTZ.Close(); }
                IsMetric = optionsForm.IsMetric;
                RegistryKey regkeyM;
                regkeyM = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\WOODTurner PRO, LLC\Lamination PRO");
                try
                {
                    if (IsMetric)
                        regkeyM.SetValue("Metric", true);
                    else
                        regkeyM.SetValue("Metric", false);
                }
                catch { }
                finally { regkeyM.Close(); }
                LoadWidths();
                // Reselects index 6 after the reload (5/8" or 18mm); this also redraws, so the new
                // units take effect at once.
                comboBoxCutWidth.SelectedIndex = 6;
                KerfInInches = optionsForm.KerfInInches;
                RegistryKey regkeyKerf;
                regkeyKerf = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\WOODTurner PRO, LLC\Lamination PRO");
                try
                {
                    regkeyKerf.SetValue("Kerf", KerfInInches);
                }
                catch { }
                finally { regkeyKerf.Close(); }
                // Back to the board view, because generation images drawn at the old size and
                // units no longer match.
                Gen = 0;
                SelectGen(Gen);
            }
        }

        /// <summary>
        /// Because Document is set, the dialog works on printDoc itself, so a chosen paper or
        /// printer applies to later previews and prints; margins and orientation are not offered.
        /// </summary>
        private void menuItemPageSetup_Click(object sender, System.EventArgs e)
        {
            oPageSettings = printDoc.DefaultPageSettings;
            PageSetupDialog setupDlg = new PageSetupDialog();
            setupDlg.Document = printDoc;
            setupDlg.AllowMargins = false;
            setupDlg.AllowOrientation = false;
            setupDlg.AllowPaper = true;
            setupDlg.AllowPrinter = true;
            if (setupDlg.ShowDialog() == DialogResult.OK)
                oPageSettings = setupDlg.PageSettings;
        }

        /// <summary>
        /// The preview renders pages through printDoc_PrintPage; any exception, for instance when
        /// no printer is installed, is shown as text instead of ending the program.
        /// </summary>
        private void menuItemPrintPreview_Click(object sender, System.EventArgs e)
        {
            try
            {
                ppDialog.Document = printDoc;
                ppDialog.ShowDialog();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        /// <summary>
        /// printDoc_PrintPage draws the page from printjpg, so the printout matches the view shown
        /// when printing starts.
        /// </summary>
        private void menuItemPrint_Click(object sender, System.EventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = printDoc;
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                printDoc.Print();
            }
        }

        /// <summary>
        /// Yes runs Save, which asks for a name if the project is still untitled; the program then
        /// exits whether or not a file was written.
        /// </summary>
        private void menuItemExit_Click(object sender, System.EventArgs e)
        {
            DialogResult result = MessageBox.Show("Do you wish to save the current project?", "", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                Save();

            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Board view: only zoom and cut lines apply here, since flips, slides and decline choices
        /// describe cuts of a generation. The disc item stays available.
        /// </summary>
        private void menuItemLam_Click(object sender, System.EventArgs e)
        {
            Gen = 0;
            SelectGen(0);
            ZoomState(true);
            FlipFlopState(false);
            SlideFlipState(false);
            DeclineInclineState(false);
            CutLinesState(true);
            RUState(false);
            menuItemDisc.Enabled = true;
            menuItemDisc.Checked = false;
            toolBarButtonDisc.Visible = true;
            toolBarButtonDisc.Pushed = false;
            AllOff();
            toolBarButtonLam.Pushed = true;
        }

        /// <summary>
        /// First-generation view. The flip toggles now show how this view was made (row 0) and the
        /// decline toggles how the next cut will be made (row 1), and the slider is relabelled
        /// because it now edits angle[1]. The cut width is locked because it applies only to the
        /// board cut. SelectGen comes last so the drawing sees the settled state.
        /// </summary>
        private void menuItem1stGen_Click(object sender, System.EventArgs e)
        {
            Gen = 1;
            ZoomState(false);

            AllOnState(true);
            DeclineInclineState(true);
            CutLinesState(true);

            AllOff();
            menuItem1stGen.Checked = true;
            toolBarButton1stGen.Pushed = true;

            groupBoxDetails.Enabled = true;
            groupBoxDetails.Text = "2nd Cut Details";
            groupBoxAngleSlider.Text = "Angle for 2nd Generation";
            menuItem2ndGen.Visible = true;
            menuItem3rdGen.Visible = false;
            toolBarButton2ndGen.Visible = true;
            toolBarButton3rdGen.Visible = false;
            comboBoxCutWidth.Enabled = false;
            SetMenuDefaults();
            SetFlipFlop(0);
            SetDeclineIncline(1);
            SelectGen(1);
        }

        /// <summary>
        /// Second-generation view, following the same pattern one step on: flips come from row 1,
        /// decline choices go to row 2, the slider edits angle[2], and the 3rd-generation item
        /// becomes visible.
        /// </summary>
        private void menuItem2ndGen_Click(object sender, System.EventArgs e)
        {
            Gen = 2;
            CutLinesState(true);
            DeclineInclineState(true);
            AllOnState(true);

            AllOff();
            toolBarButton2ndGen.Pushed = true;
            menuItem2ndGen.Checked = true;

            groupBoxDetails.Text = "3rd Cut Details";
            groupBoxDetails.Enabled = true;
            groupBoxAngleSlider.Text = "Angle for 3rd Generation";
            menuItem3rdGen.Visible = true;
            toolBarButton3rdGen.Visible = true;
            comboBoxCutWidth.Enabled = false;
            SetMenuDefaults();
            SetFlipFlop(1);
            SetDeclineIncline(2);
            SelectGen(2);
        }

        /// <summary>
        /// Third-generation view: no further cut follows, so decline choices, cut lines and the
        /// slider are turned off, and the flips show row 2.
        /// </summary>
        private void menuItem3rdGen_Click(object sender, System.EventArgs e)
        {
            Gen = 3;
            CutLinesState(false);
            AllOnState(true);
            DeclineInclineState(false);

            AllOff();
            toolBarButton3rdGen.Pushed = true;
            menuItem3rdGen.Checked = true;
            groupBoxDetails.Enabled = true;
            groupBoxAngleSlider.Enabled = false;
            comboBoxCutWidth.Enabled = false;
            SetMenuDefaults();
            SetFlipFlop(2);
            SelectGen(3);
        }

        /// <summary>
        /// Steps the zoom by 5 pixels per inch. The bound is checked before stepping, so from 52
        /// the last step goes from 92 to 97 and the next click only disables the item. It then
        /// recomputes sizes and redraws from the board.
        /// </summary>
        private void menuItemZoomIn_Click(object sender, System.EventArgs e)
        {
            toolBarButtonZoomIn.Pushed = false;
            if (pixels > 95)
            {
                menuItemZoomIn.Enabled = false;
                toolBarButtonZoomIn.Enabled = false;
                return;
            }
            menuItemZoomOut.Enabled = true;
            toolBarButtonZoomOut.Enabled = true;
            pixels += 5;
            Calculations();
            PriorGen = -1;
            menuItemLam.PerformClick();
        }

        /// <summary>
        /// Mirror of zoom in: from 52 it steps down to 22, and the click after that only disables
        /// zoom out.
        /// </summary>
        private void menuItemZoomOut_Click(object sender, System.EventArgs e)
        {
            toolBarButtonZoomOut.Pushed = false;
            if (pixels < 25)
            {
                menuItemZoomOut.Enabled = false;
                toolBarButtonZoomOut.Enabled = false;
                return;
            }
            menuItemZoomIn.Enabled = true;
            toolBarButtonZoomIn.Enabled = true;
            pixels -= 5;
            Calculations();
            PriorGen = -1;
            menuItemLam.PerformClick();
        }

        /// <summary>
        /// Cut lines and the repeating-unit outline are exclusive: turning one on clears the other.
        /// DrawLines draws both and reads the checked states; turning a toggle off redraws the
        /// plain view.
        /// </summary>
        private void menuItemCutLines_Click(object sender, System.EventArgs e)
        {
            menuItemCutLines.Checked = !menuItemCutLines.Checked;
            toolBarButtonCutLines.Pushed = !toolBarButtonCutLines.Pushed;
            if (menuItemCutLines.Checked)
            {
                menuItemRU.Checked = false;
                toolBarButtonRU.Pushed = false;
                ShowMyMemoryStream(DrawLines(GetViewImage(), GetStripWidth()));
            }
            else
                SelectGen(Gen);
        }

        /// <summary>
        /// Same pattern as the cut-line toggle, for the red outline of one repeating unit.
        /// </summary>
        private void menuItemRU_Click(object sender, System.EventArgs e)
        {
            menuItemRU.Checked = !menuItemRU.Checked;
            toolBarButtonRU.Pushed = !toolBarButtonRU.Pushed;
            if (menuItemRU.Checked)
            {
                menuItemCutLines.Checked = false;
                toolBarButtonCutLines.Pushed = false;
                ShowMyMemoryStream(DrawLines(GetViewImage(), GetStripWidth()));
            }
            else
                SelectGen(Gen);
        }

        /// <summary>
        /// Records the choice in row Gen - 1, the cut that produced the shown view; these items are
        /// enabled only in generation views, so Gen is at least 1. Turning the flip on clears the
        /// slide marks in the menu and toolbar, and SelectGen then rebuilds the view from its
        /// source.
        /// </summary>
        private void menuItemFlip_Click(object sender, System.EventArgs e)
        {
            menuItemFlip.Checked = !menuItemFlip.Checked;
            toolBarButtonFlip.Pushed = !toolBarButtonFlip.Pushed;
            if (toolBarButtonFlip.Pushed)
            {
                flipflop[(Gen - 1), 0] = true;
                menuItemSlide.Checked = false;
                toolBarButtonSlide.Pushed = false;
                menuItemSlideFlip.Checked = false;
                toolBarButtonSlideFlip.Pushed = false;
            }
            else
                flipflop[(Gen - 1), 0] = false;

            PriorGen = Gen - 1;
            SelectGen(Gen);
        }

        /// <summary>
        /// Same as menuItemFlip_Click, for the top-to-bottom flag in column 1.
        /// </summary>
        private void menuItemFlop_Click(object sender, System.EventArgs e)
        {
            menuItemFlop.Checked = !menuItemFlop.Checked;
            toolBarButtonFlop.Pushed = !toolBarButtonFlop.Pushed;
            if (toolBarButtonFlop.Pushed)
            {
                flipflop[(Gen - 1), 1] = true;
                menuItemSlide.Checked = false;
                toolBarButtonSlide.Pushed = false;
                menuItemSlideFlip.Checked = false;
                toolBarButtonSlideFlip.Pushed = false;
            }
            else
                flipflop[(Gen - 1), 1] = false;

            PriorGen = Gen - 1;
            SelectGen(Gen);
        }

        /// <summary>
        /// Slide and slide-with-flip are exclusive: this one sets column 0 of row Gen - 1 and
        /// clears column 1. When checked it draws the slide over the current generation; when
        /// unchecked it rebuilds the plain view.
        /// </summary>
        private void menuItemSlide_Click(object sender, System.EventArgs e)
        {
            menuItemSlide.Checked = !menuItemSlide.Checked;
            toolBarButtonSlide.Pushed = !toolBarButtonSlide.Pushed;
            menuItemSlideFlip.Checked = false;
            toolBarButtonSlideFlip.Pushed = false;
            if (menuItemSlide.Checked)
            {
                slideflip[(Gen - 1), 0] = true;
                slideflip[(Gen - 1), 1] = false;
                DrawTheSlide();
            }
            else
            {
                slideflip[(Gen - 1), 0] = false;
                SelectGen(Gen);
            }
        }

        /// <summary>
        /// Counterpart of menuItemSlide_Click for column 1; DrawSlide mirrors the bottom half while
        /// this item is checked.
        /// </summary>
        private void menuItemSlideFlip_Click_1(object sender, System.EventArgs e)
        {
            menuItemSlideFlip.Checked = !menuItemSlideFlip.Checked;
            toolBarButtonSlideFlip.Pushed = !toolBarButtonSlideFlip.Pushed;
            menuItemSlide.Checked = false;
            toolBarButtonSlide.Pushed = false;
            if (menuItemSlideFlip.Checked)
            {
                slideflip[(Gen - 1), 0] = false;
                slideflip[(Gen - 1), 1] = true;
                DrawTheSlide();
            }
            else
            {
                slideflip[(Gen - 1), 1] = false;
                SelectGen(Gen);
            }
        }

        /// <summary>
        /// Inverts both the decline and incline marks, so when one of them is on they swap. It
        /// writes row Gen, the next cut; the items are disabled in the third-generation view, which
        /// keeps Gen within the three rows.
        /// </summary>
        private void menuItemDecline_Click(object sender, System.EventArgs e)
        {
            menuItemDecline.Checked = !menuItemDecline.Checked;
            toolBarButtonDecline.Pushed = !toolBarButtonDecline.Pushed;
            menuItemIncline.Checked = !menuItemIncline.Checked;
            toolBarButtonIncline.Pushed = !toolBarButtonIncline.Pushed;
            if (menuItemDecline.Checked)
            {
                declineincline[Gen, 0] = true;
                declineincline[Gen, 1] = false;
            }
            else
            {
                declineincline[Gen, 0] = false;
                declineincline[Gen, 1] = true;
            }
            SelectGen(Gen);
        }

        /// <summary>
        /// Same swap as menuItemDecline_Click, driven by the incline mark.
        /// </summary>
        private void menuItemIncline_Click(object sender, System.EventArgs e)
        {
            menuItemDecline.Checked = !menuItemDecline.Checked;
            toolBarButtonDecline.Pushed = !toolBarButtonDecline.Pushed;
            menuItemIncline.Checked = !menuItemIncline.Checked;
            toolBarButtonIncline.Pushed = !toolBarButtonIncline.Pushed;
            if (menuItemIncline.Checked)
            {
                declineincline[Gen, 0] = false;
                declineincline[Gen, 1] = true;
            }
            else
            {
                declineincline[Gen, 0] = true;
                declineincline[Gen, 1] = false;
            }
            SelectGen(Gen);
        }

        /// <summary>
        /// Disc mode swaps the cut-detail panel for the disc panel and hides the generation tools.
        /// Calculations runs after the item is checked, so the doubling of lineal laminate for
        /// top-only or bottom-only discs applies; segment cut lines are then drawn on the current
        /// view. Turning the mode off reruns the current view's menu handler.
        /// </summary>
        private void menuItemDisc_Click(object sender, System.EventArgs e)
        {
            menuItemDisc.Checked = !menuItemDisc.Checked;
            toolBarButtonDisc.Pushed = !toolBarButtonDisc.Pushed;
            if (menuItemDisc.Checked)
            {
                //show disc group box
                groupBoxDisc.Visible = true;
                groupBoxRadialKerfs.Enabled = true;
                checkBoxDisplayDisc.Enabled = true;
                groupBoxSegments.Enabled = false;
                groupBoxRoundCurtains.Enabled = false;
                checkBoxAddRoundCurtains.Enabled = false;
                groupBoxDetails.Visible = false;

                CutLinesState(false);
                FlipFlopState(false);
                SlideFlipState(false);
                RUState(false);
                DeclineInclineState(false);
                ZoomState(false);
                AllOff();
                Calculations();
                DoStatusBar();
                ShowMyMemoryStream(DrawSegLines(GetViewImage(), GetStripWidth()));
            }
            else
                ResetGen();
        }

        private void menuItemAddStrip_Click(object sender, System.EventArgs e)
        {
            AddAStrip();
        }

        private void menuItemDeleteStrip_Click(object sender, System.EventArgs e)
        {
            DeleteAStrip();
        }

        private void menuItemHelp_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Help.ShowHelp(this, @"Lamination PRO.chm");
        }

        private void menuItemAbout_Click(object sender, System.EventArgs e)
        {
            using (SplashScreen splashscreen = new SplashScreen())
            {
                splashscreen.ShowDialog(this);
            }
        }

        /// <summary>
        /// Each clickable button stores its menu item in Tag (set in InitializeComponent), so a
        /// button click runs the same handler as the menu item; separators raise no click.
        /// </summary>
        private void toolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            MenuItem menuItem = (MenuItem)e.Button.Tag;
            menuItem.PerformClick();
        }

        #region methods
        /// <summary>
        /// Enables or disables zoom in the menu and shows or hides it on the toolbar; the other
        /// State helpers follow the same pattern for their own controls.
        /// </summary>
        private void ZoomState(bool state)
        {
            if (state)
            {
                menuItemZoomIn.Enabled = true;
                menuItemZoomOut.Enabled = true;
                toolBarButtonZoomIn.Visible = true;
                toolBarButtonZoomOut.Visible = true;
            }
            else
            {
                menuItemZoomIn.Enabled = false;
                menuItemZoomOut.Enabled = false;
                toolBarButtonZoomIn.Visible = false;
                toolBarButtonZoomOut.Visible = false;
            }
        }
        private void SlideFlipState(bool state)
        {
            if (state)
            {
                menuItemSlide.Enabled = true;
                menuItemSlideFlip.Enabled = true;
                toolBarButtonSlide.Visible = true;
                toolBarButtonSlideFlip.Visible = true;
            }
            else
            {
                menuItemSlide.Enabled = false;
                menuItemSlideFlip.Enabled = false;
                toolBarButtonSlide.Visible = false;
                toolBarButtonSlideFlip.Visible = false;
            }
        }
        private void FlipFlopState(bool state)
        {
            if (state)
            {
                menuItemFlip.Enabled = true;
                menuItemFlop.Enabled = true;
                toolBarButtonFlip.Visible = true;
                toolBarButtonFlop.Visible = true;
            }
            else
            {
                menuItemFlip.Enabled = false;
                menuItemFlop.Enabled = false;
                toolBarButtonFlip.Visible = false;
                toolBarButtonFlop.Visible = false;
            }
        }
        private void DeclineInclineState(bool state)
        {
            if (state)
            {
                menuItemDecline.Enabled = true;
                menuItemIncline.Enabled = true;
                toolBarButtonDecline.Visible = true;
                toolBarButtonIncline.Visible = true;
            }
            else
            {
                menuItemDecline.Enabled = false;
                menuItemIncline.Enabled = false;
                toolBarButtonDecline.Visible = false;
                toolBarButtonIncline.Visible = false;
            }
        }
        private void CutLinesState(bool state)
        {
            if (state)
            {
                menuItemCutLines.Enabled = true;
                toolBarButtonCutLines.Visible = true;
            }
            else
            {
                menuItemCutLines.Enabled = false;
                toolBarButtonCutLines.Visible = false;
            }

        }
        /// <summary>
        /// Turning it on also clears the outline's checked mark, so the view starts without the
        /// outline.
        /// </summary>
        private void RUState(bool state)
        {
            if (state)
            {
                menuItemRU.Enabled = true;
                menuItemRU.Checked = false;
                toolBarButtonRU.Visible = true;
                toolBarButtonRU.Pushed = false;
            }
            else
            {
                menuItemRU.Enabled = false;
                toolBarButtonRU.Visible = false;
            }
        }
        /// <summary>
        /// Enables the outline, flip, slide and disc controls together and clears the outline and
        /// disc marks, whatever the argument.
        /// </summary>
        private void AllOnState(bool state)
        {
            menuItemRU.Enabled = true;
            menuItemRU.Checked = false;
            toolBarButtonRU.Visible = true;
            toolBarButtonRU.Pushed = false;
            menuItemFlip.Enabled = true;
            menuItemFlop.Enabled = true;
            toolBarButtonFlip.Visible = true;
            toolBarButtonFlop.Visible = true;
            menuItemSlide.Enabled = true;
            menuItemSlideFlip.Enabled = true;
            toolBarButtonSlide.Visible = true;
            toolBarButtonSlideFlip.Visible = true;
            menuItemDisc.Enabled = true;
            menuItemDisc.Checked = false;
            toolBarButtonDisc.Visible = true;
            toolBarButtonDisc.Pushed = false;
        }
        /// <summary>
        /// Clears every view selection mark; callers then mark the view they switch to.
        /// </summary>
        private void AllOff()
        {
            toolBarButtonLam.Pushed = false;
            toolBarButton1stGen.Pushed = false;
            toolBarButton2ndGen.Pushed = false;
            toolBarButton3rdGen.Pushed = false;
            menuItemLam.Checked = false;
            menuItem1stGen.Checked = false;
            menuItem2ndGen.Checked = false;
            menuItem3rdGen.Checked = false;
        }
        /// <summary>
        /// Runs the strip wizard on the current strips (unless firsttime). On OK it copies back the
        /// first numstrips widths and species and redraws the board. On cancel the wizard can
        /// instead ask to add or delete a strip, and those paths open the wizard again after
        /// changing the arrays.
        /// </summary>
        private void ShowWizard()
        {
            Wizard wizard = new Wizard();
            wizard.firsttime = firsttime;
            wizard.IsMetric = IsMetric;
            wizard.numstrips = numstrips;
            wizard.symmetrical = symmetrical;
            wizard.editmode = true;
            // A new design has nothing to prefill; after that the wizard edits the existing
            // strips.
            if (firsttime == false)
            {
                for (int i = 0; i < numstrips; i++)
                {
                    wizard.stripwidth[i] = stripwidth[i];
                    wizard.species[i] = species[i];
                }
            }
            if (wizard.ShowDialog(this) == DialogResult.OK)
            {
                numstrips = wizard.numstrips;
                symmetrical = wizard.symmetrical;
                for (int i = 0; i < numstrips; i++)
                {
                    stripwidth[i] = wizard.stripwidth[i];
                    species[i] = wizard.species[i];
                }
                pictureBox.Visible = true;
                groupBoxDetails.Visible = true;
                groupBoxDetails.Enabled = true;
                menuItemLam.Checked = true;
                SetMenuDefaults();
                menuItemZoomIn.Enabled = true;
                menuItemZoomOut.Enabled = true;
                toolBarButtonZoomIn.Visible = true;
                toolBarButtonZoomOut.Visible = true;
                menuItemLam.PerformClick();
                firsttime = false;
            }
            else
            {
                wizard.Dispose();
                // The flags are plain fields and can still be read after Dispose.
                if (wizard.addstrip)
                    AddAStrip();
                else
                    if (wizard.deletestrip)
                        DeleteAStrip();
            }
            wizard.Dispose();
        }

        /// <summary>
        /// The wizard returns to the board itself on OK; the extra PerformClick also redraws after
        /// a cancel.
        /// </summary>
        private void buttonWizard_Click(object sender, System.EventArgs e)
        {
            symmetrical = false;
            ShowWizard();
            Gen = 0;
            menuItemLam.PerformClick();
        }

        /// <summary>
        /// Inserts a blank strip at the position the dialog returns and shifts later strips one
        /// slot right, then opens the wizard so the new strip can be filled in.
        /// </summary>
        private void AddAStrip()
        {
            // Seven strips fill the arrays, so a further insert would write past their end.
            if (numstrips > 6)
            {
                MessageBox.Show("You already have the maximum number of strips.");
                return;
            }
            AddNewStrip newstrip = new AddNewStrip();
            newstrip.Numstrips = numstrips;
            if (newstrip.ShowDialog(this) == DialogResult.OK)
            {
                numstrips = newstrip.Numstrips;
                int position = newstrip.Position;
                // A position equal to the count means appending after the last strip.
                if (position == numstrips)
                {
                    stripwidth[position] = "";
                    species[position] = "blank.jpg";
                }
                else
                {
                    //starting at the last position + 1 work down to the position
                    int i = numstrips;
                    // Example: five strips and position 2. Slots 5, 4 and 3 take the contents of
                    // 4, 3 and 2, the loop stops at i = 2, that slot is blanked, and the count
                    // becomes 6.
                    for (; i >= (position + 1); i--)
                    {
                        stripwidth[i] = stripwidth[i - 1];
                        species[i] = species[i - 1];
                    }
                    stripwidth[i] = "";
                    species[i] = "blank.jpg";
                }
                numstrips++;
            }
            newstrip.Dispose();
            symmetrical = false;
            ShowWizard();
            Gen = 0;
            menuItemLam.PerformClick();
        }

        /// <summary>
        /// Removes the strip at the returned position by shifting later strips left, then reopens
        /// the wizard. At least two strips remain, since a count below three blocks the delete.
        /// </summary>
        private void DeleteAStrip()
        {
            if (numstrips < 3)
            {
                MessageBox.Show("You already have the minimum number of strips.");
                return;
            }
            DeleteAStrip deletestrip = new DeleteAStrip();
            deletestrip.Numstrips = numstrips;
            if (deletestrip.ShowDialog(this) == DialogResult.OK)
            {
                numstrips = deletestrip.Numstrips;
                int position = deletestrip.Position;
                // Example: five strips and position 1. Slots 1, 2 and 3 take the contents of 2, 3
                // and 4, and the count drops to 4; the old last slot keeps its data but lies
                // beyond numstrips.
                for (int i = position; i < (numstrips - 1); i++)
                {
                    stripwidth[i] = stripwidth[i + 1];
                    species[i] = species[i + 1];
                }
                numstrips--;
            }
            deletestrip.Dispose();
            symmetrical = false;
            ShowWizard();
            Gen = 0;
            menuItemLam.PerformClick();
        }

        /// <summary>
        /// Shows the flip and flop flags of the given row on the toolbar and menu; drawing reads
        /// the array, not these controls.
        /// </summary>
        private void SetFlipFlop(int gen)
        {
            if (flipflop[gen, 0])
            {
                toolBarButtonFlip.Pushed = true;
                menuItemFlip.Checked = true;
            }
            else
            {
                toolBarButtonFlip.Pushed = false;
                menuItemFlip.Checked = false;
            }
            if (flipflop[gen, 1])
            {
                toolBarButtonFlop.Pushed = true;
                menuItemFlop.Checked = true;
            }
            else
            {
                toolBarButtonFlop.Pushed = false;
                menuItemFlop.Checked = false;
            }
        }
        /// <summary>
        /// Same mirroring for the decline and incline flags of the given row.
        /// </summary>
        private void SetDeclineIncline(int gen)
        {
            if (declineincline[gen, 0])
            {
                toolBarButtonDecline.Pushed = true;
                menuItemDecline.Checked = true;
            }
            else
            {
                toolBarButtonDecline.Pushed = false;
                menuItemDecline.Checked = false;
            }
            if (declineincline[gen, 1])
            {
                toolBarButtonIncline.Pushed = true;
                menuItemIncline.Checked = true;
            }
            else
            {
                toolBarButtonIncline.Pushed = false;
                menuItemIncline.Checked = false;
            }
        }

        /// <summary>
        /// Clears the cut-line and slide marks and refreshes the three angle boxes from angle[].
        /// </summary>
        private void SetMenuDefaults()
        {
            menuItemCutLines.Checked = false;
            toolBarButtonCutLines.Pushed = false;
            menuItemSlide.Checked = false;
            menuItemSlideFlip.Checked = false;
            toolBarButtonSlide.Pushed = false;
            toolBarButtonSlideFlip.Pushed = false;

            textBoxAngle0.Text = angle[0].ToString() + "°";
            textBoxAngle1.Text = angle[1].ToString() + "°";
            textBoxAngle2.Text = angle[2].ToString() + "°";
        }

        /// <summary>
        /// Recomputes every derived size from dispCutWidth, KerfInInches, angle[], pixels and the
        /// segment count. Pixel values serve the drawing; RU and LinealLam hold real sizes for the
        /// status bar, the printout and the summary. Call it before drawing or DoStatusBar whenever
        /// one of those inputs changes.
        /// </summary>
        private void Calculations()
        {
            // Cut width and kerf in pixels at the current zoom; Convert.ToInt16 rounds to the
            // nearest whole pixel.
            swidthlam = Convert.ToInt16(GetTheWidth.TheWidth(dispCutWidth, pixels));
            kerf = Convert.ToInt16(GetTheWidth.TheWidth(KerfInInches, pixels));
            // Each generation's strip width comes from the previous width and the next angle, so
            // changing angle[1] also changes swidth2nd. A generation's line spacing is twice the
            // width of the strips it was built from, because DrawGen alternates two pieces per
            // repeat.
            LineSpacing[0] = Convert.ToInt16(Trig.LamLineWidth(swidthlam, angle[0]));
            swidth1st = Convert.ToInt16(Trig.GenStripWidth(swidthlam, angle[1]));
            LineSpacing[1] = swidthlam * 2;
            swidth2nd = Convert.ToInt16(Trig.GenStripWidth(swidth1st, angle[2]));
            LineSpacing[2] = swidth1st * 2;
            // Asking for 1000 pixels per unit and dividing by 1000 gives the width in units to
            // three places. Example: RU[0] = 0.625 makes RU[1] = 1.25 after rounding to two
            // places; RU[2] and RU[3] follow through GenStripWidth.
            RU[0] = GetTheWidth.TheWidth(dispCutWidth, 1000) / 1000;	//repeating unit layouts
            RU[1] = Math.Round((RU[0] * 2), 2);							//in IN or MM
            RU[2] = Math.Round((Trig.GenStripWidth(RU[1], angle[1])), 2);
            RU[3] = Math.Round((Trig.GenStripWidth(RU[2], angle[2])), 2);

            // The lineal estimate uses the cut width plus one kerf, since each strip costs its own
            // width and one saw pass.
            double lamwidth = (GetTheWidth.TheWidth(KerfInInches, 1000) / 1000) + (GetTheWidth.TheWidth(dispCutWidth, 1000) / 1000);
            double lamline = Trig.LamLineWidth(lamwidth, angle[0]);
            //if using half RU's
            if (radioButtonHalfRU.Checked)
                lamline /= 2.0;

            // Each generation doubles the strips per segment and adds a waste margin of 10, 20 or
            // 30 percent. Example: lamline 1.0 with 8 segments gives 17.6, 38.4 and 83.2, rounded
            // to one place; half units halve lamline first.
            LinealLam[1] = (lamline * Convert.ToInt16(numericUpDownSegments.Value) * 2.0);
            LinealLam[1] = Math.Round((LinealLam[1] * 1.1), 1);
            LinealLam[2] = (lamline * Convert.ToInt16(numericUpDownSegments.Value) * 4.0);
            LinealLam[2] = Math.Round((LinealLam[2] * 1.2), 1);
            LinealLam[3] = (lamline * Convert.ToInt16(numericUpDownSegments.Value) * 8.0);
            LinealLam[3] = Math.Round((LinealLam[3] * 1.3), 1);
            // A disc of only top or only bottom segments uses one half of each cut, so twice the
            // board is needed; with both, every piece is used.
            if (radioButtonTop.Checked || radioButtonBottom.Checked)
                if (menuItemDisc.Checked)
                {
                    LinealLam[1] *= 2;
                    LinealLam[2] *= 2;
                    LinealLam[3] *= 2;
                }

            // Millimetre labels beside the inch boxes; 3 inches gives 76.2mm.
            mmCurtains.Text = Convert.ToString(Convert.ToDouble(numeralCurtains.Value) * 25.4) + "mm";

            mmOD.Text = Convert.ToString(Convert.ToDouble(numericOutside.Value) * 25.4) + "mm";
            mmID.Text = Convert.ToString(Convert.ToDouble(numericInside.Value) * 25.4) + "mm";
        }

        /// <summary>
        /// Refills the cut-width list in the current units: 27 metric or 37 inch entries. The list
        /// is left without a selection, so callers choose one afterwards.
        /// </summary>
        private void LoadWidths()
        {
            comboBoxCutWidth.Items.Clear();
            if (IsMetric)
                comboBoxCutWidth.Items.AddRange(new object[] {"6mm", "8mm", "10mm", "12mm", "14mm", "16mm", "18mm", "20mm", "24mm", "28mm",
																"32mm", "36mm", "40mm", "45mm", "50mm", "55mm", "60mm", "65mm", "70mm", "75mm", 
																"80mm", "85mm", "90mm", "95mm", "100mm", "105mm", "110mm"});
            else
                comboBoxCutWidth.Items.AddRange(new object[] {"1/4\"", "5/16\"", "3/8\"", "7/16\"", "1/2\"", "9/16\"", "5/8\"", "11/16\"", "3/4\"", "13/16\"", 
																"7/8\"", "15/16\"", "1\"", "1-1/8\"", "1-1/4\"", "1-3/8\"", "1-1/2\"", "1-5/8\"", 
																"1-3/4\"", "1-7/8\"", "2\"", "2-1/8\"", "2-1/4\"", "2-3/8\"", "2-1/2\"", "2-5/8\"", 
																"2-3/4\"", "2-7/8\"", "3\"", "3-1/8\"", "3-1/4\"", "3-3/8\"", "3-1/2\"", "3-5/8\"", 
																"3-3/4\"", "3-7/8\"", "4\""});
        }

        /// <summary>
        /// Formats a size held in inches for display. Metric multiplies by 25.4 and switches to
        /// centimetres above 100 mm, and every result is rounded to two places. Examples: 1.25
        /// gives 31.75mm, 5 gives 12.7cm, and in inches 1.25 gives 1.25".
        /// </summary>
        private string GetINorMM(double input)
        {
            string units;
            if (IsMetric)
            {
                input *= 25.4;
                if (input > 100)
                {
                    input /= 10;
                    units = "cm";
                }
                else
                    units = "mm";
            }
            else
                units = "\"";
            input = Math.Round(input, 2);
            return (input.ToString() + units);
        }

        /// <summary>
        /// Slider handler: turns cut lines on, converts the position to an angle and stores it in
        /// the slot of the shown view (board to angle[0], 1st generation to angle[1], 2nd to
        /// angle[2]). Only the cut-line overlay is redrawn; the generation images keep their old
        /// angle until SelectGen rebuilds the view.
        /// </summary>
        private void trackBarDegrees_Scroll(object sender, System.EventArgs e)
        {
            menuItemCutLines.Checked = true;
            toolBarButtonCutLines.Pushed = true;
            if (MoreThanZero)
                TempAngle = trackBarDegrees.Value;
            else
                TempAngle = 90 - trackBarDegrees.Value;
            textBoxDegrees.Text = TempAngle.ToString() + "°";
            if (toolBarButtonLam.Pushed)
                angle[0] = TempAngle;
            if (toolBarButton1stGen.Pushed)
                angle[1] = TempAngle;
            if (toolBarButton2ndGen.Pushed)
                angle[2] = TempAngle;
            Calculations();
            switch (Gen)
            {
                case 0:
                    textBoxAngle0.Text = TempAngle.ToString() + "°";
                    break;
                case 1:
                    textBoxAngle1.Text = TempAngle.ToString() + "°";
                    break;
                case 2:
                    textBoxAngle2.Text = TempAngle.ToString() + "°";
                    break;
            }
            if (menuItemCutLines.Checked)
                ShowMyMemoryStream(DrawLines(GetViewImage(), GetStripWidth()));
        }

        /// <summary>
        /// Source image of the shown view; any Gen other than 0, 1 or 2 gives the third generation.
        /// </summary>
        private System.IO.MemoryStream GetViewImage()
        {
            switch (Gen)
            {
                case 0:
                    return lamjpg;
                case 1:
                    return lam1stjpg;
                case 2:
                    return lam2ndjpg;
                default:
                    return lam3rdjpg;
            }
        }

        /// <summary>
        /// Pixel spacing between cuts of the shown view. On the board the kerf is added, since each
        /// cut removes material; the third generation uses twice swidth2nd because it has no
        /// LineSpacing slot.
        /// </summary>
        private int GetStripWidth()
        {
            switch (Gen)
            {
                case 0:
                    return (LineSpacing[0] + kerf);
                case 1:
                    return LineSpacing[1];
                case 2:
                    return LineSpacing[2];
                default:
                    return (swidth2nd * 2);
            }
        }

        /// <summary>
        /// Enabled only in the board view; stores the text that DrawLam and Calculations parse,
        /// then redraws.
        /// </summary>
        private void comboBoxCutWidth_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            dispCutWidth = comboBoxCutWidth.SelectedItem.ToString();

            SelectGen(Gen);
        }

        /// <summary>
        /// Kept in lamnotes so Save can write it into the Notes table.
        /// </summary>
        private void textBoxNotes_TextChanged(object sender, System.EventArgs e)
        {
            lamnotes = textBoxNotes.Text;
        }

        /// <summary>
        /// Recomputes the estimates for the new count and, in disc mode only, redraws the disc or
        /// the segment lines; a freshly drawn disc also drops any round-curtain preview.
        /// </summary>
        private void numericUpDownSegments_ValueChanged(object sender, System.EventArgs e)
        {
            Calculations();
            DoStatusBar();
            if (toolBarButtonDisc.Pushed)
                if (checkBoxDisplayDisc.Checked)
                {
                    ShowMyMemoryStream(DrawDisc(GetViewImage(), GetStripWidth()));
                    checkBoxAddRoundCurtains.Checked = false;
                    groupBoxRoundCurtains.Enabled = false;
                    groupBoxSegments.Enabled = true;
                }
                else
                    ShowMyMemoryStream(DrawSegLines(GetViewImage(), GetStripWidth()));
        }

        /// <summary>
        /// Crops currentjpg, the view without lines, so the band never shows cut lines.
        /// </summary>
        private void numeralCurtains_ValueChanged(object sender, System.EventArgs e)
        {
            mmCurtains.Text = "(" + Convert.ToString(Convert.ToDouble(numeralCurtains.Value) * 25.4) + "mm)";
            ShowMyMemoryStream(DrawCurtains(currentjpg));
        }

        private void buttonOptions_Click(object sender, System.EventArgs e)
        {
            menuItemOptions.PerformClick();
        }

        private void ExportRU_Click(object sender, EventArgs e)
        {
            ExportRU();
        }

        private void btnExportImage_Click(object sender, EventArgs e)
        {
            ExportRUImage();
        }

        /// <summary>
        /// Ordinal label for cuts: 1st, 2nd, 3rd. Any other number gets no suffix, and callers pass
        /// only 1 to 3.
        /// </summary>
        private string GetGenerationString(int generation)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(generation.ToString());
            switch (generation)
            {
                case 1:
                    sb.Append("st");
                    break;
                case 2:
                    sb.Append("nd");
                    break;
                case 3:
                    sb.Append("rd");
                    break;
            }
            return sb.ToString();
        }

        /// <summary>
        /// While the band is shown, the generation tools and disc are hidden so the preview stays
        /// as drawn. Clearing the box reruns the current view's menu handler, which redraws the
        /// plain view.
        /// </summary>
        private void checkBoxShowCurtains_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxShowCurtains.Checked)
            {
                groupBoxCurtains.Enabled = true;
                SlideFlipState(false);
                DeclineInclineState(false);
                FlipFlopState(false);
                CutLinesState(false);
                RUState(false);
                menuItemDisc.Enabled = false;
                toolBarButtonDisc.Visible = false;

                ShowMyMemoryStream(DrawCurtains(currentjpg));
            }
            else
            {
                ResetGen();
            }
        }

        /// <summary>
        /// Switches between the assembled disc and the segment cut lines. The disc needs current
        /// sizes, so Calculations and the status bar run first; round curtains are reset and
        /// offered only while the disc is shown.
        /// </summary>
        private void checkBoxDisplayDisc_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxDisplayDisc.Checked)
            {
                groupBoxSegments.Enabled = true;
                checkBoxAddRoundCurtains.Checked = false;
                checkBoxAddRoundCurtains.Enabled = true;
                groupBoxRadialKerfs.Enabled = false;
                Calculations();
                DoStatusBar();
                ShowMyMemoryStream(DrawDisc(GetViewImage(), GetStripWidth()));
            }
            else
            {
                groupBoxSegments.Enabled = false;
                groupBoxRadialKerfs.Enabled = true;
                checkBoxAddRoundCurtains.Checked = false;
                checkBoxAddRoundCurtains.Enabled = false;
                ShowMyMemoryStream(DrawSegLines(GetViewImage(), GetStripWidth()));
            }
        }


        /// <summary>
        /// Round curtains crop the disc held in currentjpg; the ring OD is blanked, since the
        /// entered diameters now describe the piece.
        /// </summary>
        private void checkBoxAddRoundCurtains_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAddRoundCurtains.Checked)
            {
                checkBoxDisplayDisc.Enabled = false;
                groupBoxRoundCurtains.Enabled = true;
                groupBoxSegments.Enabled = false;
                statusBarOD.Text = "";
                ShowMyMemoryStream(DrawRoundCurtains(currentjpg));
            }
            else
            {
                checkBoxDisplayDisc.Enabled = true;
                groupBoxRoundCurtains.Enabled = false;
                groupBoxSegments.Enabled = true;
                ShowMyMemoryStream(DrawDisc(GetViewImage(), GetStripWidth()));
            }
        }
        /// <summary>
        /// Runs for either change of the full-unit option, since the half option has no handler of
        /// its own. Half units halve the segment width in the drawings and halve the lineal
        /// estimate in Calculations.
        /// </summary>
        private void radioButtonFullRU_CheckedChanged_1(object sender, EventArgs e)
        {
            if (radioButtonFullRU.Checked)
                FullHalfRU = "full";
            else
                FullHalfRU = "half";
            ShowMyMemoryStream(DrawSegLines(GetViewImage(), GetStripWidth()));
            Calculations();
            DoStatusBar();
        }

        /// <summary>
        /// Offsetting shifts where the segment lines fall; DrawSegLines reads the box directly.
        /// </summary>
        private void checkBoxOffset_CheckedChanged(object sender, EventArgs e)
        {
            ShowMyMemoryStream(DrawSegLines(GetViewImage(), GetStripWidth()));
        }

        /// <summary>
        /// Redraws the crop from currentjpg with the new outside diameter.
        /// </summary>
        private void numericOutside_ValueChanged(object sender, System.EventArgs e)
        {
            mmOD.Text = Convert.ToString(Convert.ToDouble(numericOutside.Value) * 25.4) + "mm";
            ShowMyMemoryStream(DrawRoundCurtains(currentjpg));
        }

        private void numericInside_ValueChanged(object sender, System.EventArgs e)
        {
            mmID.Text = Convert.ToString(Convert.ToDouble(numericInside.Value) * 25.4) + "mm";
            ShowMyMemoryStream(DrawRoundCurtains(currentjpg));
        }
        #endregion methods

        #region top_bottom_both_radio_buttons
        /// <summary>
        /// Runs on any change of this button's Checked state, including being cleared when another
        /// option is picked. It recomputes the estimate, which doubles for top-only or bottom-only
        /// discs, and redraws the disc.
        /// </summary>
        private void radioButtonTop_CheckedChanged_1(object sender, EventArgs e)
        {
            TopBottomBoth = "top";
            Calculations();
            DoStatusBar();
            ShowMyMemoryStream(DrawDisc(GetViewImage(), GetStripWidth()));
        }
        private void radioButtonBottom_CheckedChanged_1(object sender, EventArgs e)
        {
            TopBottomBoth = "bottom";
            Calculations();
            DoStatusBar();
            ShowMyMemoryStream(DrawDisc(GetViewImage(), GetStripWidth()));
        }
        private void radioButtonBoth_CheckedChanged_1(object sender, EventArgs e)
        {
            TopBottomBoth = "top and bottom";
            Calculations();
            DoStatusBar();
            ShowMyMemoryStream(DrawDisc(GetViewImage(), GetStripWidth()));
        }

        #endregion top_bottom_both_radio_buttons

        #region drawing_methods
        /// <summary>
        /// Draws the board: strips stacked top to bottom, each filled with its species texture and
        /// outlined, centred vertically in a swidth-by-H image. The result becomes currentjpg and
        /// printjpg; the stream stays open because later draws decode it again.
        /// </summary>
        private System.IO.MemoryStream DrawLam(int swidth)
        {
            using (Bitmap bmp = new Bitmap(swidth, H))
            {
                Graphics g = Graphics.FromImage(bmp);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.Clear(Color.Black);
                int totalpixels = 0;
                for (int i = 0; i < numstrips; i++)
                {
                    // Strip heights in pixels at the current zoom; their sum is used to centre the
                    // stack.
                    strippixels[i] = Convert.ToInt16(GetTheWidth.TheWidth(stripwidth[i], pixels));
                    totalpixels += strippixels[i];
                }
                // Start offset from the middle that centres the stack. Example: H 600 and strips
                // of 30, 20 and 30 pixels give a total of 80 and a start of -41, so the strips
                // begin at y 259, 289 and 309.
                int center = -(totalpixels / 2 + 1);
                System.Drawing.Pen pen2 = new System.Drawing.Pen(Color.Black, 1);
                for (int i = 0; i < numstrips; i++)
                {
                    // Strips of zero pixels are skipped entirely and take no space.
                    if (strippixels[i] > 0)
                    {
                        // Textures are image files in the species folder beside the executable,
                        // named by the species entry.
                        string fname = AppDomain.CurrentDomain.BaseDirectory + "species\\" + species[i];
                        if (File.Exists(fname))
                        {
                            Image im = new Bitmap(fname);
                            TextureBrush tbrush = new TextureBrush(im);
                            g.TranslateTransform(0, (H / 2 + center));
                            g.FillRectangle(tbrush, 0, 0, W, strippixels[i]);
                            tbrush.Dispose();
                            im.Dispose();
                            g.DrawRectangle(pen2, 0, 0, W, strippixels[i]);
                            center += strippixels[i];
                            g.ResetTransform();
                        }
                        else
                        {

                            // A missing texture leaves a white outline and shows a message; this
                            // repeats on every redraw until the file exists.
                            Pen pen11 = new System.Drawing.Pen(Color.White, 1);
                            g.TranslateTransform(0, (H / 2 + center));
                            g.DrawRectangle(pen11, 0, 0, W, strippixels[i]);
                            System.Windows.Forms.MessageBox.Show("File: " + species[i] + " not found in the species subdirectory.", "", MessageBoxButtons.OK);
                            center += strippixels[i];
                            g.ResetTransform();
                        }
                    }
                }
                MemoryStream myMemoryStream = new MemoryStream();
                bmp.Save(myMemoryStream, ImageFormat.Jpeg);
                g.Dispose();
                currentjpg = myMemoryStream;
                printjpg = myMemoryStream;
                return myMemoryStream;
            }
        }

        /// <summary>
        /// Builds one slanted strip: the source is drawn centred in a swidth-wide tile under a
        /// rotation of -angle about the tile centre, so only a rotated band of it falls inside.
        /// Decline choices come from row Gen - 1, the cut that makes the view being drawn; with
        /// incline only, the source shifts left by the previous strip width so the cut falls on the
        /// other centres.
        /// </summary>
        private System.IO.MemoryStream DrawStrip(int angle, System.IO.Stream inputstream, int swidth, int swidthprev)
        {
            using (Bitmap bmp = new Bitmap(swidth, H))
            {
                Graphics g = Graphics.FromImage(bmp);

                Point bmpCenter = new Point(swidth / 2, H / 2);
                Matrix mx = new Matrix();
                mx.RotateAt(-angle, bmpCenter);
                g.Transform = mx;

                g.TranslateTransform(swidth / 2, H / 2);
                Image im2 = Image.FromStream(inputstream);
                if (declineincline[Gen - 1, 0])
                    if (declineincline[Gen - 1, 1])
                        g.DrawImage(im2, -W / 2, -H / 2);
                    else
                        g.DrawImage(im2, -W / 2, -H / 2);
                else
                    if (declineincline[Gen - 1, 1])
                    g.DrawImage(im2, -W / 2 - swidthprev, -H / 2);

                MemoryStream myMemoryStream = new MemoryStream();
                bmp.Save(myMemoryStream, ImageFormat.Jpeg);
                g.Dispose();
                return myMemoryStream;
            }
        }

        /// <summary>
        /// Builds a generation by tiling the strip across W: plain and possibly flipped copies
        /// alternate, with a divider line after each. The flipped copy follows row Gen - 1: both
        /// flags rotate it 180°, left-right alone mirrors it across X, and top-bottom alone uses
        /// Rotate180FlipX, which mirrors top to bottom.
        /// </summary>
        private System.IO.MemoryStream DrawGen(int angle, System.IO.Stream inputstream, int swidth)
        {
            using (Bitmap bmp = new Bitmap(W, H))
            {
                Graphics g = Graphics.FromImage(bmp);
                g.TranslateTransform(W / 2, H / 2);
                Image im1 = Image.FromStream(inputstream);
                Image im2 = (Image)im1.Clone();
                if (flipflop[Gen - 1, 0])
                    if (flipflop[Gen - 1, 1])
                        im1.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipNone);
                    else
                        im1.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
                else
                    if (flipflop[Gen - 1, 1])
                    im1.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipX);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.Clear(Color.Black);
                Pen pen = new System.Drawing.Pen(Color.Black, 2);
                // An odd repeat count keeps the layout symmetric about the centre. Example: W 800
                // and swidth 60 give 13 repeats starting at -780, so 26 strips cover -780 to 780,
                // followed by a final plain copy.
                int times = W / swidth;
                if ((times % 2) == 0)
                    times++;
                int center = -(times * swidth);
                for (int i = 0; i < times; i++)
                {
                    g.DrawImage(im1, (center - swidth / 2), -H / 2);
                    g.DrawLine(pen, (center + swidth / 2 - 1), -H / 2, (center + swidth / 2 + 1), H);
                    center += swidth;
                    g.DrawImage(im2, (center - swidth / 2), -H / 2);
                    g.DrawLine(pen, (center + swidth / 2 - 1), -H / 2, (center + swidth / 2 + 1), H);
                    center += swidth;
                }
                g.DrawImage(im1, center - swidth / 2, -H / 2);
                MemoryStream myMemoryStream = new MemoryStream();
                bmp.Save(myMemoryStream, ImageFormat.Jpeg);
                currentjpg = myMemoryStream;
                printjpg = myMemoryStream;
                return myMemoryStream;
            }
        }

        /// <summary>
        /// Slide preview in two passes. The first captures the lower half, starting kerf/2 below
        /// the middle, as bottomjpg; with H 600 and kerf 6 it starts at source row 303. The second
        /// draws the source one strip width to the left and kerf/2 lower, then paints the captured
        /// half from the middle down (mirrored for slide-and-flip) and a dividing line, so only the
        /// upper half appears shifted.
        /// </summary>
        private System.IO.MemoryStream DrawSlide(System.IO.Stream inputstream, int swidth)
        {
            using (Bitmap bmp1 = new Bitmap(W, H))
            {
                using (Graphics g1 = Graphics.FromImage(bmp1))
                {
                    g1.Clear(Color.Black);

                    Image im1 = Image.FromStream(inputstream);
                    g1.DrawImage(im1, 0, (-H / 2 - kerf / 2));

                    MemoryStream msBottom = new MemoryStream();
                    bmp1.Save(msBottom, ImageFormat.Jpeg);
                    bottomjpg = msBottom;
                }
            }
            using (Bitmap bmp = new Bitmap(W, H, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Black);

                    Image im = Image.FromStream(inputstream);

                    g.DrawImage(im, (-swidth), kerf / 2);
                    g.TranslateTransform(0, H / 2);
                    Image im2 = Image.FromStream(bottomjpg);
                    if (menuItemSlideFlip.Checked)
                    {
                        im2.RotateFlip(RotateFlipType.RotateNoneFlipX);
                        g.DrawImage(im2, -1, 0);	//Don't know why this slips over 1px
                    }
                    else
                        g.DrawImage(im2, 0, 0);

                    System.Drawing.Pen pen = new System.Drawing.Pen(Color.Black, 1);
                    g.DrawLine(pen, 0, 0, W, 0);

                    MemoryStream myMemoryStream1 = new MemoryStream();
                    bmp.Save(myMemoryStream1, ImageFormat.Jpeg);
                    currentjpg = myMemoryStream1;
                    printjpg = myMemoryStream1;
                    return myMemoryStream1;
                }
            }
        }

        /// <summary>
        /// Overlays cut lines or the one-unit outline on the view. Only printjpg is updated, so
        /// currentjpg keeps the plain view for curtains and export.
        /// </summary>
        private System.IO.MemoryStream DrawLines(System.IO.Stream inputstream, int swidth)
        {
            using (Bitmap bmp = new Bitmap(W, H))
            {
                Graphics g = Graphics.FromImage(bmp);
                Image im = Image.FromStream(inputstream);
                g.DrawImage(im, 0, 0, W, H);
                if (menuItemCutLines.Checked)
                {
                    // The pen is as wide as the kerf, so the lines show the material a cut
                    // removes.
                    Pen myPen = new System.Drawing.Pen(Color.Black, kerf);
                    //declining cuts
                    if (declineincline[Gen, 0])
                    {
                        // Declining cuts run through strip centres, each rotated by angle[Gen]
                        // about its own point. Starting times strips left of the middle and
                        // drawing 2·times lines covers the width: with W 800 and swidth 100, 16
                        // lines fall at x -350 to 1150 in steps of 100. This block reads index Gen
                        // of angle and declineincline, so it runs only for views 0 to 2; the third
                        // view disables cut lines.
                        int times = (W / swidth);
                        int center = -(times * swidth);
                        for (int i = 0; i < (2 * times); i++)
                        {
                            Point RotatedCenter = new Point((W / 2) + center + (swidth / 2), H / 2);
                            Matrix mx = new Matrix();
                            mx.RotateAt(angle[Gen], RotatedCenter);
                            g.Transform = mx;
                            g.TranslateTransform(((W / 2) + center + (swidth / 2)), (H / 2));
                            g.DrawLine(myPen, 0, -600, 0, 1200);
                            center += swidth;
                        }
                    }
                    //inclining cuts
                    if (declineincline[Gen, 1])
                    {
                        // Inclining cuts use the same spacing but run through strip edges instead
                        // of centres.
                        int times = (W / swidth);
                        int center = -(times * swidth);
                        for (int i = 0; i < (2 * times); i++)
                        {
                            Point RotatedCenter = new Point((W / 2) + center, H / 2);
                            Matrix mx = new Matrix();
                            mx.RotateAt(angle[Gen], RotatedCenter);
                            g.Transform = mx;
                            g.TranslateTransform(((W / 2) + center), (H / 2));
                            g.DrawLine(myPen, 0, -600, 0, 1200);
                            center += swidth;
                        }
                    }
                }
                // The red outline is one swidth wide, with its left edge three quarters of a unit
                // left of the middle. Example: W 800 and swidth 100 give x 325 to 425; ExportRU
                // and ExportRUImage crop the same span.
                if (menuItemRU.Checked)
                {
                    Pen pen1 = new System.Drawing.Pen(Color.Red, 1);
                    Point RotatedCenter = new Point(W / 2, H / 2);
                    Matrix mx = new Matrix();
                    mx.RotateAt(0, RotatedCenter);
                    g.Transform = mx;
                    g.TranslateTransform(W / 2, (H / 2));
                    g.DrawRectangle(pen1, (-swidth + (swidth / 4)), (-H / 2 - 2), swidth, H + 2);
                }
                MemoryStream myMemoryStream = new MemoryStream();
                bmp.Save(myMemoryStream, ImageFormat.Jpeg);
                printjpg = myMemoryStream;
                g.Dispose();
                return myMemoryStream;
            }
        }

        /// <summary>
        /// Draws radial segment cuts as two families of lines tilted by plus and minus half the
        /// wedge angle. Each family is spaced two widths apart and the families are staggered by
        /// one width, so neighbouring lines converge into alternating wedges. Only printjpg is
        /// updated.
        /// </summary>
        private System.IO.MemoryStream DrawSegLines(System.IO.Stream inputstream, int swidth)
        {
            using (Bitmap bmp = new Bitmap(W, H, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    Image im = Image.FromStream(inputstream);
                    g.DrawImage(im, 0, 0, W, H);

                    // Half units halve the spacing and double the count, so the lines cover the
                    // same width.
                    int rucount = W / swidth;
                    if (radioButtonHalfRU.Checked)
                    {
                        swidth /= 2;
                        rucount *= 2;
                    }
                    System.Drawing.Pen myPen = new System.Drawing.Pen(Color.Black, kerf);
                    float segments = Convert.ToUInt16(numericUpDownSegments.Value);
                    // Half the wedge angle: 8 segments give 360 / 8 / 2 = 22.5°. segments is a
                    // float, so the division is not truncated.
                    float segangle = 360 / segments / 2;
                    // Example: W 800, swidth 100, full units and no offset give 8 pairs, with the
                    // left family from x -375 and the right from -275 after the quarter-width
                    // shift. The offset adds half a width, or a full width with half units.
                    int rightcenter = (W / 2) - ((rucount - 1) * swidth);
                    int leftcenter = (W / 2) - (rucount * swidth);
                    if (radioButtonFullRU.Checked)
                    {
                        rightcenter += swidth / 4;
                        leftcenter += swidth / 4;
                        if (checkBoxOffset.Checked == true)
                        {
                            rightcenter += swidth / 2;
                            leftcenter += swidth / 2;
                        }
                    }
                    else//half RUs
                        if (checkBoxOffset.Checked)
                    {
                        rightcenter += swidth;
                        leftcenter += swidth;
                    }


                    for (int i = 0; i < rucount; i++)
                    {
                        Point RotatedCenter = new Point(leftcenter, H / 2);
                        Matrix mx = new Matrix();
                        mx.RotateAt(segangle, RotatedCenter);
                        g.Transform = mx;

                        g.TranslateTransform(leftcenter, (H / 2));
                        g.DrawLine(myPen, 0, -600, 0, 1200);
                        leftcenter += (swidth * 2);
                    }

                    for (int i = 0; i < rucount; i++)
                    {
                        Point RotatedCenter = new Point(rightcenter, H / 2);
                        Matrix mx = new Matrix();
                        mx.RotateAt(-segangle, RotatedCenter);
                        g.Transform = mx;
                        g.TranslateTransform(rightcenter, H / 2);
                        g.DrawLine(myPen, 0, -600, 0, 1200);
                        rightcenter += (swidth * 2);
                    }
                    MemoryStream myMemoryStream = new MemoryStream();
                    bmp.Save(myMemoryStream, ImageFormat.Jpeg);
                    g.Dispose();
                    printjpg = myMemoryStream;
                    return myMemoryStream;
                }
            }
        }

        /// <summary>
        /// Assembles a disc preview. It first builds two segment sources from the view: one shifted
        /// down by half a wedge height and sideways by the unit option, and its top-to-bottom
        /// mirror. It then fills a ring of triangular wedges with them and sets currentjpg to the
        /// disc, so round curtains crop it.
        /// </summary>
        private System.IO.MemoryStream DrawDisc(System.IO.Stream inputstream, int swidth)
        {
            // Full wedge angle here, unlike the half angle used in DrawSegLines.
            float segangle = 360f / Convert.ToUInt16(numericUpDownSegments.Value);
            if (radioButtonHalfRU.Checked)
                swidth /= 2;
            // Wedge height for a half-base of one segment width less the kerf: b·tan(90° − θ/2).
            // Example: 8 segments and b = 40 pixels give 40 × 2.414 ≈ 96.6.
            double h = (swidth - kerf) * Math.Tan(Math.PI / 180 * (90 - (segangle / 2)));
            using (Bitmap bmp = new Bitmap(W, H))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Black);
                    Image im = Image.FromStream(inputstream);
                    if (radioButtonFullRU.Checked)
                    {
                        if (checkBoxOffset.Checked)
                            g.DrawImage(im, -(-swidth + swidth / 4), (Convert.ToInt16(h) / 2), W, H);
                        else
                            g.DrawImage(im, -(swidth / 2 - swidth / 4), (Convert.ToInt16(h) / 2), W, H);
                    }
                    else//half RU
                        if (checkBoxOffset.Checked)
                        g.DrawImage(im, -(-swidth + swidth / 2), (Convert.ToInt16(h) / 2), W, H);
                    else
                        g.DrawImage(im, -(swidth / 2 - swidth), (Convert.ToInt16(h) / 2), W, H);

                    MemoryStream msBottom = new MemoryStream();
                    bmp.Save(msBottom, ImageFormat.Jpeg);
                    BottomSegment = msBottom;

                    Image im2 = Image.FromStream(inputstream);
                    // Rotate180FlipX mirrors top to bottom, giving the segments from the other
                    // half of the cut.
                    im2.RotateFlip(RotateFlipType.Rotate180FlipX);
                    if (radioButtonFullRU.Checked)
                    {
                        if (checkBoxOffset.Checked)
                            g.DrawImage(im2, -(-swidth + swidth / 4), (Convert.ToInt16(h) / 2), W, H);
                        else
                            g.DrawImage(im2, -(swidth / 2 - swidth / 4), (Convert.ToInt16(h) / 2), W, H);
                    }
                    else//half RU
                        if (checkBoxOffset.Checked)
                        g.DrawImage(im2, -(swidth / 2 - swidth), (Convert.ToInt16(h) / 2), W, H);
                    else
                        g.DrawImage(im2, -(-swidth + swidth / 2), (Convert.ToInt16(h) / 2), W, H);


                    MemoryStream msTop = new MemoryStream();
                    bmp.Save(msTop, ImageFormat.Jpeg);
                    TopSegment = msTop;
                    g.Dispose();
                }
            }

            using (Bitmap bmp = new Bitmap(W, H))
            {
                Graphics g = Graphics.FromImage(bmp);
                g.TranslateTransform(0, 0);
                Point tileCenter = new Point(W / 2, H / 2);

                Image imTop = Image.FromStream(TopSegment);
                // Wedges are drawn four segment widths across at the half-base, so the preview is
                // enlarged relative to the cut lines; h1 is their height by the same tangent.
                int x = (swidth - kerf) * 4;
                double h1 = x * Math.Tan(Math.PI / 180 * (90 - (segangle / 2)));
                Point[] uDrape = new Point[3];
                uDrape[0] = new Point((W / 2 - x), ((H / 2) + Convert.ToInt16(h1)));
                uDrape[1] = new Point((W / 2), (H / 2));
                uDrape[2] = new Point((W / 2 + x), ((H / 2) + Convert.ToInt16(h1)));
                GraphicsPath gpTilePath = new GraphicsPath();
                gpTilePath.AddPolygon(uDrape);

                TextureBrush tbTileBrush = new TextureBrush(imTop);

                //for the bottom
                Image imBottom = Image.FromStream(BottomSegment);
                Point[] uDrape2 = new Point[3];
                uDrape2[0] = new Point((W / 2 - x), ((H / 2) + Convert.ToInt16(h1)));
                uDrape2[1] = new Point((W / 2), (H / 2));
                uDrape2[2] = new Point((W / 2 + x), ((H / 2) + Convert.ToInt16(h1)));
                GraphicsPath gpBottomPath2 = new GraphicsPath();
                gpBottomPath2.AddPolygon(uDrape2);
                TextureBrush tbBottomBrush = new TextureBrush(imBottom);
                GraphicsPath gpBottomPath3 = (GraphicsPath)gpBottomPath2.Clone();

                Matrix mxRotateTile = new Matrix();
                // Each pass rotates twice by the wedge angle and fills two wedges: top-only uses
                // the top source for both, bottom-only the bottom source, and both alternates top
                // then bottom. Passes run while i ≤ n/2 + 1, so 8 segments give 5 passes and 10
                // wedges, the last ones overlapping the first.
                for (int i = 1; i <= (numericUpDownSegments.Value / 2 + 1); i++)
                {
                    mxRotateTile.RotateAt(segangle, tileCenter);
                    g.Transform = mxRotateTile;
                    if (radioButtonTop.Checked || radioButtonBoth.Checked)
                        g.FillPath(tbTileBrush, gpTilePath);
                    else
                        g.FillPath(tbBottomBrush, gpBottomPath3);

                    mxRotateTile.RotateAt(segangle, tileCenter);
                    g.Transform = mxRotateTile;
                    if (radioButtonBottom.Checked || radioButtonBoth.Checked)
                        g.FillPath(tbBottomBrush, gpBottomPath3);
                    else
                        g.FillPath(tbTileBrush, gpTilePath);
                }
                MemoryStream msDisc = new MemoryStream();
                bmp.Save(msDisc, ImageFormat.Jpeg);
                g.Dispose();
                currentjpg = msDisc;
                printjpg = msDisc;
                return msDisc;
            }
        }

        /// <summary>
        /// Crops the image to a ring: it clips to the outside circle, draws the image, blackens the
        /// inside circle and outlines both. Diameters are inches times pixels, so 10 inches at 52
        /// gives 520 pixels. Only printjpg changes, so later edits re-crop the same disc.
        /// </summary>
        private System.IO.MemoryStream DrawRoundCurtains(System.IO.Stream inputstream)
        {
            using (Bitmap bmp = new Bitmap(W, H))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Black);

                    Image im = Image.FromStream(inputstream);

                    GraphicsPath ellipse = new GraphicsPath();

                    int outsidePixels = Convert.ToInt16(numericOutside.Value * pixels);
                    g.TranslateTransform((W / 2), (H / 2));
                    Rectangle rec1 = new Rectangle((-outsidePixels / 2), (-outsidePixels / 2), outsidePixels, outsidePixels);
                    ellipse.AddEllipse(rec1);
                    g.SetClip(ellipse);

                    int insidePixels = Convert.ToInt16(numericInside.Value * pixels);
                    g.DrawImage(im, -W / 2, -H / 2, W, H);
                    Rectangle rec2 = new Rectangle((-insidePixels / 2), (-insidePixels / 2), insidePixels, insidePixels);
                    g.FillEllipse(new SolidBrush(Color.Black), rec2);
                    System.Drawing.Pen myPen = new System.Drawing.Pen(Color.DarkSlateGray, 2);
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    g.DrawEllipse(myPen, rec1);
                    System.Drawing.Pen myPen2 = new System.Drawing.Pen(Color.DarkSlateGray, 1);
                    g.DrawEllipse(myPen2, rec2);

                    MemoryStream myMemoryStream = new MemoryStream();
                    bmp.Save(myMemoryStream, ImageFormat.Jpeg);
                    g.Dispose();
                    printjpg = myMemoryStream;
                    return myMemoryStream;
                }
            }
        }

        /// <summary>
        /// Crops the view to a horizontal band centred on the middle. Example: 3 inches at 52
        /// pixels per inch is 156 pixels, running from y 222 to 378 when H is 600. Only printjpg
        /// changes.
        /// </summary>
        private System.IO.MemoryStream DrawCurtains(System.IO.Stream inputstream)
        {
            using (Bitmap bmp = new Bitmap(W, H))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Black);

                    Image im = Image.FromStream(inputstream);

                    GraphicsPath rectangle1 = new GraphicsPath();

                    int curtainPixels = Convert.ToInt16(numeralCurtains.Value * pixels);
                    Rectangle rec1 = new Rectangle(0, ((H / 2) - (curtainPixels / 2)), W, curtainPixels);
                    rectangle1.AddRectangle(rec1);
                    g.SetClip(rectangle1);
                    g.DrawImage(im, 0, 0, W, H);
                    System.Drawing.Pen myPen1 = new System.Drawing.Pen(Color.SlateGray, 1);
                    g.DrawRectangle(myPen1, -1, H / 2 - curtainPixels / 2, W + 1, curtainPixels - 1);

                    MemoryStream myMemoryStream = new MemoryStream();
                    bmp.Save(myMemoryStream, ImageFormat.Jpeg);
                    g.Dispose();
                    printjpg = myMemoryStream;
                    return myMemoryStream;
                }
            }
        }

        /// <summary>
        /// Picks the generation from the checked view item and slides it by the strip width of the
        /// cut that made it: swidthlam for the 1st, swidth1st for the 2nd, swidth2nd for the 3rd.
        /// </summary>
        private void DrawTheSlide()
        {
            if (menuItem1stGen.Checked)
                ShowMyMemoryStream(DrawSlide(lam1stjpg, swidthlam));
            else if (menuItem2ndGen.Checked)
                ShowMyMemoryStream(DrawSlide(lam2ndjpg, swidth1st));
            else if (menuItem3rdGen.Checked)
                ShowMyMemoryStream(DrawSlide(lam3rdjpg, swidth2nd));
        }

        /// <summary>
        /// Copies the decoded image into a new Bitmap, so the decoded one can be disposed while the
        /// picture box keeps its own copy; the copy it showed before is disposed. The source stream
        /// stays open and can be decoded again later.
        /// </summary>
        private void ShowMyMemoryStream(Stream ms)
        {
            System.Drawing.Image picture1 = System.Drawing.Image.FromStream(ms);
            Bitmap bitm = new Bitmap(picture1);
            System.Drawing.Image shown = pictureBox.Image;
            pictureBox.Image = bitm;
            if (shown != null)
                shown.Dispose();
            picture1.Dispose();
        }
        #endregion drawing_methods

        /// <summary>
        /// Saves one repeating unit as a JPEG: a bitmap one unit wide and one curtain height tall,
        /// cut from currentjpg so no lines show. The offsets centre the band vertically and start
        /// it at the same x as the red outline in DrawLines, so the file matches what the outline
        /// marked.
        /// </summary>
        private void ExportRUImage()
        {
            string filename = "untitled.jpg";

            int height = Convert.ToInt16(numeralCurtains.Value * pixels);


            int SWidth = GetStripWidth();

            using (Bitmap bmp = new Bitmap(SWidth, height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Black);
                    Image im = Image.FromStream(currentjpg);
                    g.TranslateTransform(SWidth / 2, height / 2);
                    g.DrawImage(im, -W / 2 + SWidth / 4, -H / 2, W, H);

                    saveFileDialog.Filter = "Repeating Unit Image (*.jpg)|*.jpg";
                    saveFileDialog.DefaultExt = ".jpg";
                    saveFileDialog.FileName = filename;
                    saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\Laminations";
                    DialogResult dlgResult = saveFileDialog.ShowDialog();
                    if (dlgResult == System.Windows.Forms.DialogResult.OK)
                    {
                        filename = saveFileDialog.FileName;
                        // FileMode.Create overwrites an existing file of the chosen name.
                        System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                        bmp.Save(fs, ImageFormat.Jpeg);
                        fs.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the unit, cut as in ExportRUImage, to export.bmp in the Laminations folder under
        /// the user's documents, then looks for the receiving program's window. If one is found, it
        /// sends the unit width, curtain height, file path and instructions text in one WM_COPYDATA
        /// message; otherwise it tells the user where the file is.
        /// </summary>
        private void ExportRU()
        {
            // Sets the process working folder, which must exist; the bitmap is written there by
            // relative name, and its full path is built from the same folder.
            Environment.CurrentDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Laminations";

            int height = Convert.ToInt16(numeralCurtains.Value * pixels);

            int SWidth = GetStripWidth();

            using (Bitmap bmp = new Bitmap(SWidth, height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Black);
                    Image im = Image.FromStream(currentjpg);
                    g.TranslateTransform(SWidth / 2, height / 2);
                    g.DrawImage(im, -W / 2 + SWidth / 4, -H / 2, W, H);

                    FileStream fs = new FileStream("export.bmp", FileMode.Create, FileAccess.ReadWrite);
                    bmp.Save(fs, ImageFormat.Bmp);
                    fs.Close();
                }
            }
            Callback myCallBack = new Callback(FindWTPWindow);
            _WTPHandle = new System.IntPtr(0);
            WIN32.EnumWindows(myCallBack, new IntPtr(0));

            string fname = Environment.CurrentDirectory + "\\export.bmp";
            if (_WTPHandle == new System.IntPtr(0))
            {
                MessageBox.Show("The exported image can be found at " + fname + ".\r\n" +
                                    "You can automotically transfer the image to WOODTurnerPRO if WOODTurnerPRO is running when you export.");
            }
            else
            {
                // Four fields, each ended by a NUL: the RU of the shown view, the curtain height
                // in inches, the bitmap path and the instructions text, formatted with the current
                // culture.
                string sInstructions = "{0}\0{1}\0{2}\0{3}\0";
                object[] args = new object[4];
                args[0] = RU[Gen];
                args[1] = numeralCurtains.Value;
                args[2] = fname;
                args[3] = CreateInstructions();
                sInstructions = string.Format(sInstructions, args);

                WIN32.COPYDATASTRUCT cds;
                cds.dwData = (IntPtr)2; // just a number to identify the data type
                cds.cbData = sInstructions.Length + 1; // One extra byte for the \0 character
                cds.lpData = Marshal.AllocCoTaskMem(sInstructions.Length); // return a pointer to an unmanaged block of memory
                Marshal.FreeCoTaskMem(cds.lpData); // StringToCoTaskMemAnsi allocates its own block
                cds.lpData = Marshal.StringToCoTaskMemAnsi(sInstructions); // copy the string to a new unmanaged block of memory
                IntPtr ptrCopyData = Marshal.AllocCoTaskMem(Marshal.SizeOf(cds)); //return a pointer to an unmanaged block of memory
                Marshal.StructureToPtr(cds, ptrCopyData, true); // copy the CDS structure to the unmanaged block of memory

                // SendMessage returns only after the receiving window has handled the message, so
                // the blocks can be freed right after it.
                WIN32.SendMessage(_WTPHandle, 74, 0, ptrCopyData); // WM_COPYDATA to the listening form
                //free up the allocated memory
                Marshal.FreeCoTaskMem(cds.lpData);
                Marshal.FreeCoTaskMem(ptrCopyData);
            }
        }

        /// <summary>
        /// Central redraw: resets the disc and curtain controls to their off state, recomputes
        /// sizes and the status bar, then builds view n and overlays cut lines if they are checked.
        /// Clearing a check box that was set runs its CheckedChanged handler, which can redraw once
        /// more before the main drawing.
        /// </summary>
        private void SelectGen(int n)
        {
            groupBoxDetails.Visible = true;
            groupBoxDisc.Visible = false;
            checkBoxShowCurtains.Enabled = true;
            groupBoxDisc.Visible = false;
            groupBoxCurtains.Enabled = false;
            checkBoxShowCurtains.Checked = false;
            menuItemDisc.Checked = false;
            toolBarButtonDisc.Visible = true;
            toolBarButtonDisc.Pushed = false;
            checkBoxDisplayDisc.Checked = false;
            checkBoxAddRoundCurtains.Checked = false;

            Calculations();
            DoStatusBar();

            switch (n)
            {
                case 0:
                    DoLam();
                    break;
                case 1:
                    Do1st();
                    break;
                case 2:
                    Do2nd();
                    break;
                case 3:
                    Do3rd();
                    break;
                default:
                    break;
            }
            if (menuItemCutLines.Checked)
                ShowMyMemoryStream(DrawLines(GetViewImage(), GetStripWidth()));
        }
        /// <summary>
        /// Rebuilds the shown view by rerunning its menu handler, which restores the controls that
        /// curtain and disc modes hid.
        /// </summary>
        private void ResetGen()
        {
            switch (Gen)
            {
                case 0:
                    menuItemLam.PerformClick();
                    break;
                case 1:
                    menuItem1stGen.PerformClick();
                    break;
                case 2:
                    menuItem2ndGen.PerformClick();
                    break;
                case 3:
                    menuItem3rdGen.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Fills the status panels from RU, LinealLam and the segment count. The board view shows
        /// only the segment angle, and disc mode drops the unit width and OD.
        /// </summary>
        private void DoStatusBar()
        {
            statusBarLinealLam.Text = "Est. lineal laminate needed: " + GetINorMM(LinealLam[Gen]);
            double segangle = 360 / Convert.ToDouble(numericUpDownSegments.Value) / 2;
            statusBarSegmentAngle.Text = "Radial segment angle: " + Math.Round(segangle, 2).ToString() + " degrees";
            if (Gen == 0)
            {
                statusBarRUwidth.Text = "";
                statusBarLinealLam.Text = "";
                statusBarOD.Text = "";
            }
            else if (menuItemDisc.Checked)
            {
                statusBarRUwidth.Text = "";
                statusBarOD.Text = "";
            }
            else
            {
                statusBarRUwidth.Text = "Width of repeating unit: " + GetINorMM(RU[Gen]);

                //Calculate the diameter of a ring of repeating units
                double radians = segangle * (Math.PI / 180);
                // The OD is the unit width divided by the half wedge angle in radians. Example: RU
                // 1.25 with 8 segments: 22.5° is 0.3927 rad, giving 3.18".
                decimal diameter = (Convert.ToDecimal(RU[Gen]) / Convert.ToDecimal(radians));

                statusBarOD.Text = "Ring OD: " + GetINorMM(Convert.ToDouble(diameter));		//in IN or MM
            }
        }

        /// <summary>
        /// Called only for Gen 0 to 2, since angle has three slots; Do3rd does not call it. With
        /// MoreThanZero off the slider shows the complement, as in trackBarDegrees_Scroll. Setting
        /// trackBarDegrees.Value throws ArgumentOutOfRangeException outside 0 to 89, so angles read
        /// from a file must keep the slider in that range.
        /// </summary>
        private void DoAngles()
        {
            trackBarDegrees.Value = MoreThanZero ? angle[Gen] : 90 - angle[Gen];
            textBoxDegrees.Text = angle[Gen].ToString() + "°";
            if (MoreThanZero)
                TempAngle = trackBarDegrees.Value;
            else
                TempAngle = 90 - trackBarDegrees.Value;
            textBoxDegrees.Text = TempAngle.ToString() + "°";
            switch (Gen)
            {
                default:
                    break;
                case 0:
                    textBoxAngle0.Text = angle[Gen].ToString() + "°";
                    break;
                case 1:
                    textBoxAngle1.Text = angle[Gen].ToString() + "°";
                    break;
                case 2:
                    textBoxAngle2.Text = angle[Gen].ToString() + "°";
                    break;
            }
        }

        /// <summary>
        /// Draws the board at full width W; the result is the root that every generation is built
        /// from.
        /// </summary>
        private void DoLam()
        {
            Gen = 0;
            DoAngles();
            toolBarButtonLam.Pushed = true;
            menuItemLam.Checked = true;
            groupBoxCurtains.Enabled = false;
            groupBoxDetails.Enabled = true;
            groupBoxAngleSlider.Enabled = true;
            groupBoxDetails.Text = "1st Cut Details";
            groupBoxAngleSlider.Text = "Angle for 1st Generation";
            menuItem2ndGen.Visible = false;
            menuItem3rdGen.Visible = false;
            toolBarButton2ndGen.Visible = false;
            toolBarButton3rdGen.Visible = false;
            comboBoxCutWidth.Enabled = true;
            lamjpg = DrawLam(W);
            ShowMyMemoryStream(lamjpg);
        }

        /// <summary>
        /// Rotates the board into one strip at angle[0] and tiles it into the first generation,
        /// drawing a slide over it if one is recorded for row 0. The final display uses currentjpg,
        /// which holds the slide when one was drawn.
        /// </summary>
        private void Do1st()
        {
            groupBoxAngleSlider.Enabled = true;
            DoAngles();
            lamRjpg = DrawStrip(angle[0], lamjpg, swidthlam, 0);
            lam1stjpg = DrawGen(angle[0], lamRjpg, swidthlam);
            ShowMyMemoryStream(lam1stjpg);
            if (slideflip[0, 0] || slideflip[0, 1])
                DrawTheSlide();
            Calculations();
            ShowMyMemoryStream(currentjpg);
        }
        private void Do2nd()
        {
            groupBoxAngleSlider.Enabled = true;
            DoAngles();

            // Cutting through both declining and inclining centres yields strips half as wide, so
            // both widths are halved.
            if (declineincline[1, 0] && declineincline[1, 1])
            {
                lamR1stjpg = DrawStrip(angle[1], lam1stjpg, swidth1st / 2, swidthlam / 2);
                lam2ndjpg = DrawGen(angle[1], lamR1stjpg, swidth1st / 2);
                if (slideflip[1, 0] || slideflip[1, 1])
                    DrawTheSlide();
            }
            else
            {
                lamR1stjpg = DrawStrip(angle[1], lam1stjpg, swidth1st, swidthlam);
                lam2ndjpg = DrawGen(angle[1], lamR1stjpg, swidth1st);
                if (slideflip[1, 0] || slideflip[1, 1])
                    DrawTheSlide();
            }
            ShowMyMemoryStream(currentjpg);
        }

        /// <summary>
        /// Same as Do2nd for the third generation, built from lam2ndjpg with angle[2]; the slider
        /// is left alone because it is disabled here.
        /// </summary>
        private void Do3rd()
        {
            if (declineincline[2, 0] && declineincline[2, 1])
            {
                lamR2ndjpg = DrawStrip(angle[2], lam2ndjpg, swidth2nd / 2, swidth1st / 2);
                lam3rdjpg = DrawGen(angle[2], lamR2ndjpg, swidth2nd / 2);
                if (slideflip[2, 0] || slideflip[2, 1])
                    DrawTheSlide();
            }
            else
            {
                lamR2ndjpg = DrawStrip(angle[2], lam2ndjpg, swidth2nd, swidth1st);
                lam3rdjpg = DrawGen(angle[2], lamR2ndjpg, swidth2nd);
                if (slideflip[2, 0] || slideflip[2, 1])
                    DrawTheSlide();
            }
            ShowMyMemoryStream(currentjpg);
        }

        /// <summary>
        /// Prints one page: the last drawn image, scaled from 800 by 600 to 500 by 375, then the
        /// strip list and the cutting steps for each generation up to the shown one, followed by
        /// any disc steps and the notes. Angles are converted like the slider when MoreThanZero is
        /// off.
        /// </summary>
        private void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int angle1, angle2, angle3;
            if (MoreThanZero)
            {
                angle1 = angle[0];
                angle2 = angle[1];
                angle3 = angle[2];
            }
            else
            {
                angle1 = 90 - angle[0];
                angle2 = 90 - angle[1];
                angle3 = 90 - angle[2];
            }

            Font myFont = new Font("Arial", 10);
            Graphics g = e.Graphics;
            int top = e.MarginBounds.Top;
            int left = e.MarginBounds.Left;
            int height = (int)myFont.GetHeight(g);

            Image img = Image.FromStream(printjpg);
            // Black maps to white and near-black (each channel 0 to 20) is keyed transparent, so
            // the black background prints as white paper; the key also affects any dark pixels in
            // that range.
            ColorMap[] remapTable = new ColorMap[1];
            remapTable[0] = new ColorMap();
            remapTable[0].OldColor = Color.Black;
            remapTable[0].NewColor = Color.White;

            Color remapTransColor = Color.FromArgb(0, 0, 0);
            Color remapTransRangeColor = Color.FromArgb(20, 20, 20);
            ImageAttributes remapImAttr = new ImageAttributes();
            remapImAttr.SetColorKey(remapTransColor, remapTransRangeColor, ColorAdjustType.Default);
            remapImAttr.SetRemapTable(remapTable);

            // The image sits a fixed 40 from the top of the page, and the text starts 400 below
            // the top margin, beneath the picture.
            Rectangle imageRect = new Rectangle(e.MarginBounds.Left, 40, 500, 375);
            g.DrawImage(img, imageRect, 0, 0, 800, 600, GraphicsUnit.Pixel, remapImAttr);
            top += 400;
            g.DrawString("File: " + shortFileName, myFont, Brushes.Black, left, e.MarginBounds.Bottom);
            g.DrawString("Lamination PRO", myFont, Brushes.Black, 380, e.MarginBounds.Bottom);
            g.DrawString("www.software-vendor.example", myFont, Brushes.Black, 600, e.MarginBounds.Bottom);
            g.DrawString("Lamination:", myFont, Brushes.Black, left, top);
            top += height;
            for (int i = 0; i < numstrips; i++)
            {
                g.DrawString("Strip " + (i + 1) + ": " + stripwidth[i] + "  " + species[i], myFont, Brushes.Black, left, top);
                top += height;
            }
            top += height;
            // Each Gen > k block adds the steps for one more generation, so the 2nd-generation
            // view prints the steps for cuts 1 and 2; the width and lineal lines appear only for
            // the shown generation.
            if (Gen > 0)
            {
                g.DrawString("To make the 1st Generation:", myFont, Brushes.Black, left, top);
                top += height;
                g.DrawString("Cut the laminated board into " + dispCutWidth + " strips at " + angle1.ToString() + " degrees.", myFont, Brushes.Black, left, top);
                top += height;
                string fliptext = flipfloptext(0);
                g.DrawString(fliptext, myFont, Brushes.Black, left, top);
                top += height;
                if (slideflip[0, 0] || slideflip[0, 1])
                {
                    string slidetext = slidefliptext(0);
                    g.DrawString(slidetext, myFont, Brushes.Black, left, top);
                    top += height;
                }
                if (Gen == 1)
                {
                    g.DrawString("Width of repeating units: " + GetINorMM(RU[Gen]) + "   Lineal laminate required: " + GetINorMM(LinealLam[1]), myFont, Brushes.Black, left, top);
                    top += height;
                }
            }
            if (Gen > 1)
            {
                top += height;
                g.DrawString("To make the 2nd Generation:", myFont, Brushes.Black, left, top);
                top += height;
                g.DrawString("Cut the 1st generation board at " + angle2.ToString() + " degrees.  Cut through the centers of ", myFont, Brushes.Black, left, top);
                top += height;
                string declinetext = declineinclinetext(1);
                g.DrawString(declinetext, myFont, Brushes.Black, left, top);
                top += height;
                string fliptext = flipfloptext(1);
                g.DrawString(fliptext, myFont, Brushes.Black, left, top);
                top += height;
                if (slideflip[1, 0] || slideflip[1, 1])
                {
                    string slidetext = slidefliptext(1);
                    g.DrawString(slidetext, myFont, Brushes.Black, left, top);
                    top += height;
                }
                if (Gen == 2)
                {
                    g.DrawString("Width of repeating units: " + GetINorMM(RU[2]) + "   Lineal laminate required: " + GetINorMM(LinealLam[2]), myFont, Brushes.Black, left, top);
                    top += height;
                }
            }
            if (Gen > 2)
            {
                top += height;
                g.DrawString("To make the 3rd Generation:", myFont, Brushes.Black, left, top);
                top += height;
                g.DrawString("Cut the 2nd generation board at " + angle3.ToString() + " degrees.  Cut through the centers of ", myFont, Brushes.Black, left, top);
                top += height;
                string declinetext = declineinclinetext(2);
                g.DrawString(declinetext, myFont, Brushes.Black, left, top);
                top += height;
                string fliptext = flipfloptext(2);
                g.DrawString(fliptext, myFont, Brushes.Black, left, top);
                top += height;
                if (slideflip[2, 0] || slideflip[2, 1])
                {
                    string slidetext = slidefliptext(2);
                    g.DrawString(slidetext, myFont, Brushes.Black, left, top);
                    top += height;
                }
                if (Gen == 3)
                {
                    g.DrawString("Width of repeating units: " + GetINorMM(RU[3]) + "   Lineal laminate required: " + GetINorMM(LinealLam[3]), myFont, Brushes.Black, left, top);
                    top += height;
                }
                top += height;
            }
            // Disc steps appear only while the assembled disc is shown, and reuse the segment
            // angle text already in the status bar.
            if (checkBoxDisplayDisc.Checked)
            {
                g.DrawString("To create this disc, use " + Convert.ToString(numericUpDownSegments.Value) + " " + TopBottomBoth + " segments; " + statusBarSegmentAngle.Text, myFont, Brushes.Black, left, top);
                top += height;
                g.DrawString("Cut the segments as " + FullHalfRU + " repeating units. ", myFont, Brushes.Black, left, top);
                top += height;
                if (checkBoxOffset.Checked)
                {
                    g.DrawString("Offset your cuts by 1 strip.", myFont, Brushes.Black, left, top);
                    top += height;
                }
            }
            g.DrawString("Notes: " + textBoxNotes.Text, myFont, Brushes.Black, left, top);
            g.Dispose();
            e.HasMorePages = false;
        }

        /// <summary>
        /// Plain-text version of the printed steps, used by the summary dialog and the export
        /// message. The loop stops at the first cut not yet made, so Gen 2 lists cuts 0 and 1.
        /// Angles are written as stored, without the MoreThanZero conversion the printout applies.
        /// </summary>
        private string CreateInstructions()
        {
            StringBuilder instructions = new StringBuilder();

            instructions.AppendLine("Lamination PRO");
            instructions.AppendLine("www.software-vendor.example");
            instructions.AppendLine("Lamination:");
            for (int i = 0; i < numstrips; i++)
            {
                instructions.AppendLine("Strip " + (i + 1) + ": " + stripwidth[i] + "  " + species[i]);
            }
            for (int i = 0; i < 3; i++)
            {
                if (Gen <= i)
                    break;
                instructions.AppendLine();
                instructions.AppendLine("To make the " + GetGenerationString(i + 1) + " Generation:");
                if (i == 0)
                    instructions.AppendLine("\t" + "Cut the laminated board into " + dispCutWidth + " strips at " + angle[i].ToString() + " degrees.");
                else
                {
                    instructions.AppendLine("\t" + "Cut the " + GetGenerationString(i) + " generation board at " + angle[i].ToString() + " degrees.  Cut through the centers of ");
                    string declinetext = declineinclinetext(i);
                    instructions.AppendLine("\t" + declinetext);
                }
                string fliptext = flipfloptext(i);
                instructions.AppendLine("\t" + fliptext);
                if (slideflip[i, 0] || slideflip[i, 1])
                {
                    string slidetext = slidefliptext(i);
                    instructions.AppendLine("\t" + slidetext);
                }
            }
            instructions.AppendLine();
            instructions.AppendLine("Width of repeating units: " + RU[Gen].ToString() + "\"   Lineal laminate required: " + LinealLam[Gen].ToString() + "\"");
            if (checkBoxDisplayDisc.Checked)
            {
                instructions.AppendLine();
                instructions.AppendLine("To create the disk, use " + Convert.ToString(numericUpDownSegments.Value) + " " + TopBottomBoth + " segments.");
                instructions.AppendLine(this.statusBarSegmentAngle.Text + ", using " + FullHalfRU + " repeating units. ");
                if (checkBoxOffset.Checked)
                {
                    instructions.AppendLine("Offset cuts by one strip");
                }
            }
            instructions.AppendLine();
            instructions.AppendLine("Notes: " + this.textBoxNotes.Text);
            return instructions.ToString();
        }

        /// <summary>
        /// Sentence for the flip flags of row n; the four combinations match those applied in
        /// DrawGen.
        /// </summary>
        private string flipfloptext(int n)
        {
            if (flipflop[n, 0])
                if (flipflop[n, 1])
                    return "Flip the left-hand strips both left-to-right and top-to-bottom.";
                else
                    return "Flip the left-hand strips left-to-right.";
            else
                if (flipflop[n, 1])
                return "Flip the left-hand strips top-to-bottom.";
            else
                return "Do not flip any pieces.";
        }
        /// <summary>
        /// Completes the sentence that begins "Cut through the centers of"; with neither flag set
        /// it is empty.
        /// </summary>
        private string declineinclinetext(int n)
        {
            if (declineincline[n, 0])
                if (declineincline[n, 1])
                    return "both the declining and inclining patterns.";
                else
                    return "the strips with declining patterns.";
            else
                if (declineincline[n, 1])
                return "the strips with inclining patterns.";
            else
                return "";
        }
        /// <summary>
        /// Callers check that one of the row's slide flags is set; with column 0 clear, the
        /// slide-and-flip wording is returned.
        /// </summary>
        private string slidefliptext(int n)
        {
            if (slideflip[n, 0])
                return "Cut the board horizontally and slide the top and bottom halves.";
            else
                return "Cut the board horizontally, flip the bottom half and slide the halves.";
        }
        /// <summary>
        /// Asks for a .lam name, starting from the current one, then saves. The chosen path is no
        /// longer the untitled placeholder, so Save writes the file instead of coming back here.
        /// </summary>
        private void SaveAs()
        {
            //save file name 
            saveFileDialog.Filter = "Lamination PRO Files (*.lam)|*.lam";
            saveFileDialog.DefaultExt = ".lam";
            saveFileDialog.FileName = editingFileName;
            saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\Laminations";
            saveFileDialog.RestoreDirectory = true;
            DialogResult dlgResult = saveFileDialog.ShowDialog();
            if (dlgResult == DialogResult.OK)
            {
                editingFileName = saveFileDialog.FileName;
                shortFileName = Path.GetFileName(editingFileName);
                this.Save();
            }
        }

        /// <summary>
        /// Writes the project as XML: one Laminate row per strip (zero-based Strip), three
        /// Generations rows with the shared cut width and each cut's angle, flip and decline flags,
        /// and one Notes row. The data set is cleared afterwards so the next save starts from empty
        /// tables.
        /// </summary>
        private void Save()
        {
            //make sure there is a valid editing file name
            if (editingFileName == "untitled.lam" || editingFileName.Length < 1)
            {
                SaveAs();
                return;
            }
            this.Text = "Lamination PRO - " + shortFileName;

            dataTableLaminate.NewRow();
            for (int i = 0; i < numstrips; i++)
            {
                dataTableLaminate.Rows.Add(new object[] { i, species[i], stripwidth[i] });
            }
            dataTableGenerations.NewRow();
            dataTableGenerations.Rows.Add(new object[] { 0, dispCutWidth, angle[0], flipflop[0, 0], flipflop[0, 1], declineincline[0, 0], declineincline[0, 1] });
            dataTableGenerations.Rows.Add(new object[] { 1, dispCutWidth, angle[1], flipflop[1, 0], flipflop[1, 1], declineincline[1, 0], declineincline[1, 1] });
            dataTableGenerations.Rows.Add(new object[] { 2, dispCutWidth, angle[2], flipflop[2, 0], flipflop[2, 1], declineincline[2, 0], declineincline[2, 1] });
            dataTableNotes.NewRow();
            dataTableNotes.Rows.Add(new object[] { lamnotes });

            m_xmlPath = editingFileName;
            // IgnoreSchema writes only the data; reading it back relies on the designer-typed
            // columns of the same tables.
            dataSetLam.WriteXml(m_xmlPath, System.Data.XmlWriteMode.IgnoreSchema);
            dataSetLam.Clear();
        }

        /// <summary>
        /// Reads into the designer-typed tables, so the casts to string, Int16 and bool match the
        /// column types. It expects at most seven Laminate rows, the size of the strip arrays, and
        /// at least three Generations rows. The Notes row is optional, and a missing one clears the
        /// notes. dispCutWidth ends up with the last generation row's value.
        /// </summary>
        private void ReadXMLFile()
        {
            // Clears rows left from any earlier read, so the counts below come from this file
            // alone.
            dataSetLam.Clear();
            dataSetLam.ReadXml(editingFileName, XmlReadMode.Auto);
            // One strip per Laminate row, in file order.
            numstrips = dataTableLaminate.Rows.Count;
            for (int i = 0; i < numstrips; i++)
            {
                System.Data.DataRow currow = dataSetLam.Tables["Laminate"].Rows[i];
                species[i] = (string)currow["Species"];
                stripwidth[i] = (string)currow["Width"];
            }
            for (int i = 0; i <= 2; i++)
            {
                DataRow currow = dataSetLam.Tables["Generations"].Rows[i];
                dispCutWidth = (string)currow["CutWidth"];
                angle[i] = (Int16)currow["Angle"];
                flipflop[i, 0] = (bool)currow["Flip"];
                flipflop[i, 1] = (bool)currow["Flop"];
                declineincline[i, 0] = (bool)currow["Decline"];
                declineincline[i, 1] = (bool)currow["Incline"];
            }
            try
            {
                DataRow currow = dataSetLam.Tables["Notes"].Rows[0];
                lamnotes = (string)currow["Note"];
                this.textBoxNotes.Text = lamnotes;
            }
            catch
            {
                lamnotes = "";
                this.textBoxNotes.Text = "";
            }
            // The values now live in the arrays; the tables are emptied so Save can refill them.
            dataSetLam.Clear();

            pictureBox.Visible = true;
            groupBoxDetails.Enabled = true;
            menuItemLam.Checked = true;
            width = Convert.ToInt16(GetTheWidth.TheWidth(dispCutWidth, pixels));
            // FindString matches by prefix and returns the first hit; a width not in the list (a
            // file saved in the other units) leaves the selection as it is.
            int n = comboBoxCutWidth.FindString(dispCutWidth);
            if (n >= 0)
                comboBoxCutWidth.SelectedIndex = n;
            menuItemZoomIn.Enabled = true;
            menuItemZoomOut.Enabled = true;
            toolBarButtonZoomIn.Visible = true;
            toolBarButtonZoomOut.Visible = true;

            textBoxAngle0.Text = angle[0].ToString() + "°";
            textBoxAngle1.Text = angle[1].ToString() + "°";
            textBoxAngle2.Text = angle[2].ToString() + "°";
            groupBoxDisc.Visible = false;
            this.Text = "Lamination PRO - " + shortFileName;
            SetMenuDefaults();
            // Returning through menuItemLam redraws only the board; generation views are built
            // when they are selected.
            PriorGen = -1;
            Gen = 0;
            menuItemLam.PerformClick();
        }
        /// <summary>
        /// Returns defaultValue when either key is missing or the subkey lacks the value, so a first
        /// run keeps a 1/8" kerf rather than an empty one.
        /// </summary>
        public string ReadRK(string KeyName, string defaultValue)
        {
            // Opening the registry
            RegistryKey OpenKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\WOODTurner PRO, LLC", false);
            // Both keys are opened read-only, and the parent is closed once the subkey handle has
            // been obtained.
            if (OpenKey == null)
            {
                return defaultValue;
            }

            // Open a subKey as read-only
            RegistryKey SubOpenKey = OpenKey.OpenSubKey(@"Lamination PRO", false);

            // Close the opened key
            OpenKey.Close();

            // If the RegistrySubKey doesn't exist -> (null)
            if (SubOpenKey == null)
            {
                return defaultValue;
            }
            else
            {
                try
                {
                    // If the RegistryKey exists I get its value
                    // or the default value is returned.
                    return SubOpenKey.GetValue(KeyName, defaultValue).ToString();
                }
                catch (Exception ex)
                {
                    // A failure yields an empty string rather than the default, so the caller
                    // receives neither a stored value nor its fallback.
                    ShowErrorMessage(ex, "Reading registry " + KeyName.ToUpper());
                    return string.Empty;
                }
                finally
                {  // Close the key
                    SubOpenKey.Close();
                }
            }
        }
        /// <summary>
        /// Shows the exception message under the given title, but only while showError is true.
        /// </summary>
        private void ShowErrorMessage(Exception e, string Title)
        {
            if (showError == true)
                MessageBox.Show(e.Message,
                    Title
                    , MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shows the same text that CreateInstructions builds for export.
        /// </summary>
        private void buttonShowSummary_Click(object sender, EventArgs e)
        {
            Summary showSummary = new Summary();
            showSummary.SummaryText = CreateInstructions();
            showSummary.ShowDialog();
        }

        /// <summary>
        /// Native calls used by the export: window enumeration, title lookup and message sending.
        /// </summary>
        private class WIN32
        {
            [DllImport("user32.dll", EntryPoint = "SendMessage")]
            public static extern int SendMessage(IntPtr hwnd, int msg, int wparam, IntPtr lparam);

            /// <summary>
            /// The delegate is marshalled as a function pointer; it must match Callback so the
            /// native side can call FindWTPWindow.
            /// </summary>
            [DllImport("User32.dll", EntryPoint = "EnumWindows")]
            public static extern bool EnumWindows(Delegate lpEnumFunc, IntPtr lParam);

            [DllImport("User32.dll", EntryPoint = "GetWindowText")]
            public static extern int GetWindowText(IntPtr hWnd, System.Text.StringBuilder s, int nMaxCount);

            /// <summary>
            /// Sequential layout matches the native COPYDATASTRUCT field order: a pointer-sized
            /// tag, a byte count and a data pointer.
            /// </summary>
            [StructLayout(LayoutKind.Sequential)]
            public struct COPYDATASTRUCT
            {
                public IntPtr dwData;
                public int cbData;
                public IntPtr lpData;
            }
        }
    }
}
