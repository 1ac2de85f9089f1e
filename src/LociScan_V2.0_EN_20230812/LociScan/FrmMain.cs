/*
 * Reads a genotype table from CSV, holding SNP letter pairs or SSR allele-size pairs with samples
 * in rows or in columns. It computes a missing rate and a polymorphism value (DP) for each locus,
 * then runs one of three operations: searching for a small loci combination that best separates
 * the samples, scoring loci combinations listed in a second CSV, or writing a copy of the data
 * without loci whose genotypes never differ. btnOpenDataCSV_Click fills m_GVLociInfoList and
 * m_LociSummary. btnScanAnalysis_Click then rebuilds the lookup arrays (m_SNPbytTypeForLC for SNP,
 * the chunked pair-difference matrices in m_MatrixList for SSR) before it branches on
 * m_OperationName. The scoring functions all read those arrays together with m_ThresholdLociCount
 * and m_EachCount, so these must be set before any score is computed. Results go to CSV files in
 * the application folder, and each search run appends a timing line to Stopwatch.log there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using btl.generic;

namespace LociScan
{
    public partial class FrmMain : Form
    {
        public FrmMain()
        {
            // The designer controls must exist before FrmMain_Load sets defaults on them and
            // before any of the event handlers below can run.
            InitializeComponent();
        }

        #region 窗体加载
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // checkCode and registSoftware belong to License. Registration counts as successful
            // only when registSoftware returns exactly 1. An empty code from the Register dialog
            // also closes the form.
            License license = new License();
            if (!license.checkCode())
            {
                Register register = new Register();
                register.CheckCode = license.Guid;
                register.ShowDialog();
                if (register.AuthCode != "")
                {
                    if (license.registSoftware(register.AuthCode, license.Guid) != 1)
                    {
                        this.Close();
                    }
                }
                else
                {
                    this.Close();
                }
            }

            // Checking rdbSNP raises rdbSSR_CheckedChanged, which hides the SSR tolerance panel
            // and shows the SNP missing-value tokens.
            rdbSNP.Checked = true;
            // Selecting index 1 raises cmbMutateMethod_SelectedIndexChanged, which hides the
            // generation-dependency field. The position of each item is the number GAAnalysis
            // passes on as mutateMethod.
            cmbMutateMethod.Items.Add("HalfRandom");
            cmbMutateMethod.Items.Add("WholeRandom");
            // The order of these two items sets the value of m_GAMethod, which
            // btnScanAnalysis_Click reads from SelectedIndex: 0 for normal-GA and 1 for
            // self-adaption-GA.
            cmbGAMethod.Items.Add("normal-GA");
            cmbGAMethod.Items.Add("self-adaption-GA");
            cmbMutateMethod.SelectedIndex = 1;
            cmbGAMethod.SelectedIndex = 0;

            // An SSR cell that equals one of these tokens exactly, after Trim and with case
            // respected, is stored as missing: text '?/?' and both sizes -1. Any other cell is
            // parsed as a size pair.
            m_NULLValueSign = new List<string>();
            m_NULLValueSign.Add("?/?");
            m_NULLValueSign.Add("*/*");
            m_NULLValueSign.Add("-/-");
            m_NULLValueSign.Add("./.");
            m_NULLValueSign.Add("/");

            // These repeat the designer defaults, so the boxes hold known values even if the
            // designer text changes.
            txtMutationRate.Text = "0.01";
            txtCrossoverRate.Text = "0.90";
            txtPopulationSize.Text = "100";
            txtGenerationSize.Text = "2000";
            txtGenomeSize.Text = "3";

            // Several of these assignments raise handlers. rdbLociScan sets m_OperationName to
            // LociScan and fills cmbVarietyIdentifyMethod. rdbThresholdLociCount enables only the
            // count box. rdbGenomeSize enables only the fixed-size box.
            rdbRowLociColumnSamples.Checked = true;
            rdbThresholdLociCount.Checked = true;
            rdbLociScan.Checked = true;
            rdbGenomeSize.Checked = true;
            ckbKeepBestInGeneration.Checked = true;
            rdbMergeResults.Checked = true;
            rdbLastGeneration.Checked = true;
        }
        #endregion

        #region 参数变更
        /// <summary>
        /// m_DeleteHeterozygousLoci is read by SNPTypeStringToByteByPN while a file is being
        /// parsed, so toggling it affects only files opened afterwards. The designer creates this
        /// checkbox hidden.
        /// </summary>
        private void ckbDeleteHeterozygousLoci_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbDeleteHeterozygousLoci.Checked)
            {
                m_DeleteHeterozygousLoci = true;
            }
            else
            {
                m_DeleteHeterozygousLoci = false;
            }
        }
        #endregion

        #region 参数配置
        /// <summary>
        /// Only index 2 shows the generation-dependency field. GAAnalysis still parses
        /// txtDenpendOnGeneration as mutateFactor on every run, whether or not the field is
        /// visible.
        /// </summary>
        private void cmbMutateMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbMutateMethod.SelectedIndex)
            {
                case 0:
                    labDenpendOnGeneration.Visible = false;
                    txtDenpendOnGeneration.Visible = false;
                    break;
                case 1:
                    labDenpendOnGeneration.Visible = false;
                    txtDenpendOnGeneration.Visible = false;
                    break;
                case 2:
                    labDenpendOnGeneration.Visible = true;
                    txtDenpendOnGeneration.Visible = true;
                    break;
            }
        }
        #endregion

        #region 参数传递
        /// <summary>
        /// Holds one sample's genotype at one locus. strType is the text written back out and is
        /// normalised to '--' (SNP) or '?/?' (SSR) when the value is missing. Only the field for
        /// the current marker type is filled: bType for SNP, iType (two sizes, -1 when missing) for
        /// SSR.
        /// </summary>
        public class LociInfo
        {
            public string Name;
            public string strType;
            public byte bType;
            public int[] iType;
        }

        /// <summary>
        /// Holds statistics for one locus. Entries are in the same order as every sample's LociInfo
        /// list, so index k means the same locus in both. MissingRate and DP are filled by
        /// CountBySNPLoci or CountBySSRLoci. Mutation is set by DataClean.
        /// </summary>
        public class LociSummaryInfo
        {
            public string Name;
            public double MissingRate;
            public bool Mutation;
            public double DP;
        }

        /// <summary>
        /// Holds one sample of the input. LociInfo is indexed by locus position. NullTypeCount
        /// counts missing cells and is the tie-breaker in the R-VDP functions. HybridTypeCount
        /// counts SNP codes above c_CZ.
        /// </summary>
        public class DataInfo // 数据类型
        {
            public string SampleName;
            public List<LociInfo> LociInfo;
            public int NullTypeCount;
            public int HybridTypeCount;
            public double InbredRate;
            public double HybridRate;
        }

        /// <summary>
        /// Holds one named combination from the loci CSV. LociCheck resolves SelLociName into
        /// column indexes in SelLociNo, using -1 for a name not found. It stores the score in VDP:
        /// -2 when a name is unknown, -1 when P-VDP refuses missing data. The unseparated samples
        /// go into UnIdentifySampleName.
        /// </summary>
        public class CheckLociInfo // 数据类型
        {
            public string LCName;
            public List<int> SelLociNo;
            public List<string> SelLociName;
            public double VDP;
            public List<string> UnIdentifySampleName;
        }

        /// <summary>
        /// Per-locus allele tallies. CountBySSRLoci creates one of these for each locus.
        /// </summary>
        public class AlleleInfo
        {
            public string LociName;
            public List<int> AlleleNameList;
            public List<int> AlleleIndexList;
            public List<int> AlleleCountList;
        }

        /// <summary>
        /// Parallel lists of the distinct genotype strings at one locus and the number of samples
        /// carrying each. CountBySSRLoci uses them to compute DP.
        /// </summary>
        public class GenotypeInfo
        {
            public string LociName;
            // 基因型统计
            public List<int> GCountList;
            public List<string> GNameList;
            public List<double> GFrequencyList;
        }

        /// <summary>
        /// Used by PVDPForGA. RepeatType is a group size, meaning how many samples share one
        /// multi-locus genotype, and TypeCount is how many groups have that size. For example,
        /// groups of sizes 2, 2 and 1 give the entries (2, 2) and (1, 1).
        /// </summary>
        public class RepeatTypeInfo
        {
            public int RepeatType;
            public int TypeCount;
        }

        /// <summary>
        /// A genotype code with its sample count, used as one of three slots in CountBySNPLoci. A
        /// Type of 0 marks a slot that has not been taken yet.
        /// </summary>
        public struct LociTypeInfo
        {
            public byte Type;
            public int Count;
        }

        /// <summary>
        /// Split point for SNP codes. A code greater than this is tallied in HybridTypeCount and in
        /// slot 1 of CountBySNPLoci. A code at or below it goes to slot 0 or slot 2.
        /// </summary>
        private const byte c_CZ = 12;

        //2位制
        private const byte c_2Null = 0x01;

        //1位制
        //纯SNP
        private const byte c_AA = 0x03;
        private const byte c_AA2 = 0x09;
        /// <summary>
        /// SNPTypeStringToByteByPN maps both letter orders of a pair onto one of these codes. 'AC'
        /// and 'CA' therefore compare equal in every scoring function, in DataClean and in the
        /// P-VDP keys.
        /// </summary>
        private const byte c_AC = 0x0F;
        private const byte c_AG = 0x15;
        private const byte c_AT = 0x21;
        private const byte c_CC = 0x05;
        private const byte c_CC2 = 0x19;
        private const byte c_CG = 0x23;
        private const byte c_CT = 0x37;
        private const byte c_GG = 0x07;
        private const byte c_GG2 = 0x31;
        private const byte c_GT = 0x4D;
        private const byte c_TT = 0x0B;
        private const byte c_TT2 = 0x79;
        //SNP复式
        private const byte c_BB = 0x0D;
        private const byte c_BB2 = 0xA9;
        private const byte c_AB = 0x27;
        //DNA
        private const byte c_1Null = 0x00;
        /// <summary>
        /// Per-letter codes used by SNPTypeStringTo2Byte. Each letter of a genotype is coded on its
        /// own, and the two codes are then put in ascending order.
        /// </summary>
        private const byte c_A = 0x01;
        private const byte c_C = 0x02;
        private const byte c_G = 0x03;
        private const byte c_T = 0x04;
        private const byte c_B = 0x05;

        #endregion

        #region 变量
        /// <summary>
        /// Path of the last data file chosen. Its file name without the extension becomes part of
        /// every output file name.
        /// </summary>
        private string m_DataPath;
        /// <summary>
        /// Path of the loci-combination file read for LociCheck.
        /// </summary>
        private string m_LociPath;

        /// <summary>
        /// All samples in file order. Every sample's LociInfo list must have the same length and
        /// locus order as m_LociSummary, because all statistics and scores index both lists by the
        /// same locus position.
        /// </summary>
        private List<DataInfo> m_GVLociInfoList;
        /// <summary>
        /// One entry per locus, taken from the first sample's loci when the file was read. Its
        /// Count is treated everywhere as the number of loci.
        /// </summary>
        private List<LociSummaryInfo> m_LociSummary;

        /// <summary>
        /// Holds LociScan, LociCheck or DataClean and is set only by rdbLociScan_CheckedChanged.
        /// btnScanAnalysis_Click branches on it, and it is the first part of every output file
        /// name.
        /// </summary>
        private string m_OperationName;

        /// <summary>
        /// Filled by btnOpenLociCSV_Click. LociCheck stores scores here, and the *ForLC functions
        /// append unseparated sample names to the entry at index mSelIndex.
        /// </summary>
        private List<CheckLociInfo> m_SelectedLociIndexList;

        /// <summary>
        /// Cell [i, j, k] is true when samples i and j (i &lt; j) both have non-missing, unequal
        /// codes at locus k. Only the upper triangle is ever written.
        /// </summary>
        private bool[, ,] m_MatrixDifferentCount;
        /// <summary>
        /// Holds the same pairwise difference flags, split along the locus axis into arrays of
        /// m_EachCount loci. Locus k is in chunk k / m_EachCount at offset k % m_EachCount. The SSR
        /// branch of every scoring function reads its data from here.
        /// </summary>
        private List<bool[, ,]> m_MatrixList;
        /// <summary>
        /// Number of loci per chunk in m_MatrixList. It must come from the same build as
        /// m_MatrixList, because the scoring functions use it to find a locus in the chunks.
        /// </summary>
        private int m_EachCount;

        private readonly string[] r_Null = new string[9] { "", "??", "--", "---", "/", "?/?", "-/-", "./.", "*/*" };
        /// <summary>
        /// Copy of each sample's bType, indexed [sample, locus], so the SNP branches of the scoring
        /// functions read an array instead of walking lists.
        /// </summary>
        private byte[,] m_SNPbytTypeForLC;
        /// <summary>
        /// Copy of each sample's two SSR sizes, indexed [sample, locus, 0 or 1].
        /// </summary>
        private int[, ,] m_SSRintTypeForLC;
        private bool m_DeleteHeterozygousLoci;

        /// <summary>
        /// SSR tolerance in base pairs. Two sizes count as different only when their absolute
        /// difference is greater than this value, so 0 makes any size difference count.
        /// </summary>
        private int m_DiffGBCount;


        #region GA参数
        /// <summary>
        /// Index taken from cmbGAMethod when OK is clicked and handed unchanged to the GA
        /// constructor.
        /// </summary>
        private int m_GAMethod;
        /// <summary>
        /// Minimum number of differing selected loci for two samples to count as separated.
        /// GAAnalysis, EAAnalysis and LociCheck set it, from the count box or from the rate times
        /// the combination size, before any score is computed.
        /// </summary>
        private int m_ThresholdLociCount;
        /// <summary>
        /// Filled only while the threshold rate text is being validated. The runs themselves read
        /// the rate directly from the text box.
        /// </summary>
        private double m_ThresholdLociRate;
        /// <summary>
        /// Number of times the whole LociScan search is repeated. Each repetition becomes the R
        /// part of a run name.
        /// </summary>
        private int m_CycleTime;
        #endregion

        private List<string> m_NULLValueSign;
        /// <summary>
        /// Collects result lines across every run of one OK click when Merged Results is chosen.
        /// btnScanAnalysis_Click then writes them all to one file.
        /// </summary>
        private List<string> m_ResultList;
        #endregion

        #region 属性
        /// <summary>
        /// Locus names by position, copied from m_LociSummary. They turn index arrays back into
        /// names for output and let LociCheck match names from the loci file.
        /// </summary>
        private string[] m_LociName;
        /// <summary>
        /// Holds every combination produced by combine_increase for one EAAnalysis run. Its size is
        /// C(loci, size), for example 161700 arrays for 100 loci choose 3, and all of them are held
        /// in memory at once.
        /// </summary>
        private List<int[]> m_All; //用来保存所有组合值

        /// <summary>
        /// Mirrors m_All.Count. The EAAnalysis error message shows it so the user can see how many
        /// combinations were generated.
        /// </summary>
        private int m_Count = 0; //用来计算总共有多少个组合数
        #endregion

        #region 文件读取
        /// <summary>
        /// Parses the chosen data CSV into m_GVLociInfoList and creates one m_LociSummary entry per
        /// locus. Four loops cover SNP or SSR combined with samples-in-rows or loci-in-rows. Once a
        /// file is picked, the marker-type and data-structure panels are disabled because the
        /// parsed form depends on them. They come back only on cancel or on a marker-type mismatch.
        /// </summary>
        private void btnOpenDataCSV_Click(object sender, EventArgs e)
        {
            // Disabling the panels before the dialog opens keeps the settings used for parsing
            // fixed while the file is read.
            plMarkerType.Enabled = false;
            plDataStructure.Enabled = false;
            ofdOpenDataSource.Filter = "CSV File(*.csv)|*.csv|All File(*.*)|*.*";   //设置要选择的文件的类型
            ofdOpenDataSource.RestoreDirectory = true;   //设置记忆最后一次打开的目录
            ofdOpenDataSource.FilterIndex = 1;   //设置打开文件的默认类型
            if (ofdOpenDataSource.ShowDialog() == DialogResult.OK)   //If the file is selected 如果选取了文件
            {
                m_DataPath = ofdOpenDataSource.FileName;
                txtDataFilePath.Text = m_DataPath;
            }
            else // If false do thing 否则
            {
                plMarkerType.Enabled = true;
                plDataStructure.Enabled = true;
                // Cancel empties the path box, so btnScanAnalysis_Click refuses to run. Data
                // parsed from an earlier file stays in the lists.
                m_DataPath = "";
                txtDataFilePath.Text = "";
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            int i = 0;
            string strCatch = "";
            bool isTypeOk = true;
            StreamReader sr = null;
            try
            {
                if (File.Exists(m_DataPath))
                {
                    sr = new StreamReader(m_DataPath);
                    // Both lists are recreated on each successful open, so samples and statistics
                    // from a previous file are discarded.
                    m_GVLociInfoList = new List<DataInfo>();
                    m_LociSummary = new List<LociSummaryInfo>();
                    string data;
                    string[] lociName = new string[1];
                    string[] result1 = new string[1];
                    string[] result = new string[1];

                    // The layout radios decide whether the header row holds locus names (samples
                    // in rows) or sample names (loci in rows).
                    if (this.rdbRowSamplesColumnLoci.Checked)
                    {
                        #region 行样本列位点
                        if (this.rdbSNP.Checked)
                        {
                            #region SNP
                            while ((data = sr.ReadLine()) != null)
                            {
                                // Field 0 of the header is the corner cell and fields 1 onward are
                                // locus names, so lociName[j] names the locus in data field j.
                                if (i == 0) //第一行位点名
                                {
                                    lociName = data.Split(',');
                                }
                                else
                                {
                                    // Lines are split on plain commas with no quoting, so a comma
                                    // inside a name shifts all later fields. A data line with more
                                    // fields than the header throws at lociName[j] and ends in the
                                    // catch below.
                                    result = data.Split(',');
                                    // SNP genotypes contain no '/'. A slash in the first genotype
                                    // field means SSR data was opened with SNP selected, and
                                    // reading stops. Only this one field per line is checked.
                                    if (result[1].Contains("/"))
                                    {
                                        isTypeOk = false;
                                        break;
                                    }

                                    DataInfo giveVarietyInfo = new DataInfo();
                                    giveVarietyInfo.SampleName = result[0].Trim();

                                    giveVarietyInfo.LociInfo = new List<LociInfo>();
                                    for (int j = 1; j < result.Length; j++)
                                    {
                                        LociInfo giveLociInfo = new LociInfo();
                                        giveLociInfo.Name = lociName[j];

                                        string strGenotype = result[j];
                                        // Comparisons use the code, not the raw text. The text is
                                        // matched exactly, so untrimmed or lower-case entries are
                                        // not recognised and get 0x00 rather than c_2Null.
                                        giveLociInfo.bType = SNPTypeStringToByteByPN(strGenotype);
                                        if (giveLociInfo.bType == c_2Null)
                                        {
                                            // Missing SNP cells are written back as '--'.
                                            // DataClean relies on that text to skip them.
                                            giveLociInfo.strType = "--";
                                            giveVarietyInfo.NullTypeCount += 1;
                                        }
                                        else
                                        {
                                            giveLociInfo.strType = strGenotype;
                                            // Codes above c_CZ are counted as hybrid cells for
                                            // this sample.
                                            if (giveLociInfo.bType > c_CZ)
                                            {
                                                giveVarietyInfo.HybridTypeCount += 1;
                                            }
                                        }
                                        giveVarietyInfo.LociInfo.Add(giveLociInfo);
                                    }
                                    m_GVLociInfoList.Add(giveVarietyInfo);
                                }
                                i++; //行数
                            }
                            #endregion
                        }
                        else
                        {
                            #region SSR
                            while ((data = sr.ReadLine()) != null)
                            {
                                if (i == 0) //第一行数值为行信息
                                {
                                    lociName = data.Split(',');
                                }
                                else
                                {
                                    result = data.Split(',');
                                    // An SSR cell must contain '/'. If the first genotype field
                                    // has none, the file is taken as SNP data and reading stops.
                                    if (!result[1].Contains("/"))
                                    {
                                        isTypeOk = false;
                                        break;
                                    }

                                    DataInfo giveVarietyInfo = new DataInfo();
                                    giveVarietyInfo.SampleName = result[0].Trim();

                                    giveVarietyInfo.LociInfo = new List<LociInfo>();
                                    for (int j = 1; j < result.Length; j++)
                                    {
                                        LociInfo giveLociInfo = new LociInfo();
                                        giveLociInfo.Name = lociName[j];
                                        giveLociInfo.iType = new int[2];

                                        // SSR cells are trimmed before matching the missing
                                        // tokens. SNP cells above are not trimmed.
                                        string strGenotype = result[j].Trim();
                                        bool isMatch = false;
                                        for (int iStr = 0; iStr < m_NULLValueSign.Count; iStr++)
                                        {
                                            if (strGenotype == m_NULLValueSign[iStr])
                                            {
                                                giveLociInfo.strType = "?/?";
                                                giveLociInfo.iType[0] = -1;
                                                giveLociInfo.iType[1] = -1;
                                                giveVarietyInfo.NullTypeCount += 1;
                                                isMatch = true;
                                                break;
                                            }
                                        }
                                        if (!isMatch)
                                        {
                                            giveLociInfo.strType = strGenotype;
                                            // The cell is split at the first '/': '188/266' gives
                                            // iType {188, 266}. A non-numeric side throws a
                                            // FormatException, which is reported below as a read
                                            // error.
                                            giveLociInfo.iType[0] = Convert.ToInt32(strGenotype.Substring(0, strGenotype.IndexOf("/")));
                                            giveLociInfo.iType[1] = Convert.ToInt32(strGenotype.Substring(strGenotype.IndexOf("/") + 1, strGenotype.Length - strGenotype.IndexOf("/") - 1));
                                        }
                                        giveVarietyInfo.LociInfo.Add(giveLociInfo);
                                    }
                                    m_GVLociInfoList.Add(giveVarietyInfo);
                                }
                                i++; //行数
                            }
                            #endregion
                        }
                        #endregion
                    }
                    else
                    {
                        #region 行位点列样本
                        if (this.rdbSNP.Checked)
                        {
                            #region SNP
                            while ((data = sr.ReadLine()) != null)
                            {
                                if (i == 0) //第一行数值为列样本名
                                {
                                    // With loci in rows, the header lists the samples. One
                                    // DataInfo per column is created now, and each later line adds
                                    // one locus to every sample.
                                    result1 = data.Split(',');

                                    for (int j = 1; j < result1.Length; j++)
                                    {
                                        DataInfo giveVarietyInfo = new DataInfo();
                                        giveVarietyInfo.SampleName = result1[j].Trim();
                                        giveVarietyInfo.LociInfo = new List<LociInfo>();
                                        m_GVLociInfoList.Add(giveVarietyInfo);
                                    }
                                }
                                else //第二行起为列位点名和基因型组合
                                {
                                    result = data.Split(',');
                                    // The same marker-type check as for samples in rows, applied
                                    // to the first sample's cell on each locus line.
                                    if (result[1].Contains("/"))
                                    {
                                        isTypeOk = false;
                                        break;
                                    }

                                    for (int j = 1; j < result.Length; j++)
                                    {
                                        LociInfo giveLociInfo = new LociInfo();
                                        // Every sample receives the locus name taken from field 0
                                        // of the current line.
                                        giveLociInfo.Name = result[0].Trim();

                                        string strGenotype = result[j];
                                        giveLociInfo.bType = SNPTypeStringToByteByPN(strGenotype);
                                        if (giveLociInfo.bType == c_2Null)
                                        {
                                            giveLociInfo.strType = "--";
                                            m_GVLociInfoList[j - 1].NullTypeCount += 1;
                                        }
                                        else
                                        {
                                            giveLociInfo.strType = strGenotype;
                                            if (giveLociInfo.bType > c_CZ)
                                            {
                                                m_GVLociInfoList[j - 1].HybridTypeCount += 1;
                                            }
                                        }
                                        // Field j belongs to sample j - 1. Each line must hold
                                        // exactly one field per header sample: more throws, and
                                        // fewer leave later samples short of loci and break the
                                        // shared locus indexing.
                                        m_GVLociInfoList[j - 1].LociInfo.Add(giveLociInfo);
                                    }
                                }
                                i++; //行数
                            }
                            #endregion
                        }
                        else
                        {
                            #region SSR
                            while ((data = sr.ReadLine()) != null)
                            {
                                if (i == 0) //第一行数值为列样本名
                                {
                                    // SSR with loci in rows: the header again creates one empty
                                    // sample per column.
                                    result1 = data.Split(',');

                                    for (int j = 1; j < result1.Length; j++)
                                    {
                                        DataInfo giveVarietyInfo = new DataInfo();
                                        giveVarietyInfo.SampleName = result1[j].Trim();
                                        giveVarietyInfo.LociInfo = new List<LociInfo>();
                                        m_GVLociInfoList.Add(giveVarietyInfo);
                                    }
                                }
                                else //第二行起为列位点名和基因型组合
                                {
                                    result = data.Split(',');
                                    // The same '/' test as for samples in rows, used here to
                                    // reject SNP data.
                                    if (!result[1].Contains("/"))
                                    {
                                        isTypeOk = false;
                                        break;
                                    }

                                    for (int j = 1; j < result.Length; j++)
                                    {
                                        LociInfo giveLociInfo = new LociInfo();
                                        giveLociInfo.Name = result[0].Trim();
                                        giveLociInfo.iType = new int[2];

                                        string strGenotype = result[j].Trim();
                                        bool isMatch = false;
                                        for (int iStr = 0; iStr < m_NULLValueSign.Count; iStr++)
                                        {
                                            if (strGenotype == m_NULLValueSign[iStr])
                                            {
                                                giveLociInfo.strType = "?/?";
                                                giveLociInfo.iType[0] = -1;
                                                giveLociInfo.iType[1] = -1;
                                                // The missing count goes to the sample in that
                                                // column, not to the locus.
                                                m_GVLociInfoList[j - 1].NullTypeCount += 1;
                                                isMatch = true;
                                                break;
                                            }
                                        }
                                        if (!isMatch)
                                        {
                                            giveLociInfo.strType = strGenotype;
                                            // Same split at the first '/' as for samples in rows.
                                            giveLociInfo.iType[0] = Convert.ToInt32(strGenotype.Substring(0, strGenotype.IndexOf("/")));
                                            giveLociInfo.iType[1] = Convert.ToInt32(strGenotype.Substring(strGenotype.IndexOf("/") + 1, strGenotype.Length - strGenotype.IndexOf("/") - 1));
                                        }
                                        m_GVLociInfoList[j - 1].LociInfo.Add(giveLociInfo);
                                    }
                                }
                                i++; //行数
                            }
                            #endregion
                        }
                        #endregion
                    }

                    // Locus names and order are taken from the first sample only, and every other
                    // sample is assumed to match. With samples in rows, a file that has only a
                    // header leaves the list empty, so [0] throws into the catch.
                    if (isTypeOk)
                    {
                        for (int j = 0; j < m_GVLociInfoList[0].LociInfo.Count; j++)
                        {
                            LociInfo temp = m_GVLociInfoList[0].LociInfo[j];
                            LociSummaryInfo giveLociSummaryInfo = new LociSummaryInfo();
                            giveLociSummaryInfo.Name = temp.Name;
                            m_LociSummary.Add(giveLociSummaryInfo);
                        }
                    }
                    else
                    {
                        // On a mismatch the path box is cleared and the panels are re-enabled. The
                        // empty box is what stops btnScanAnalysis_Click from using the partly read
                        // lists.
                        MessageBox.Show("Data don't match marker type, please change another source！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtDataFilePath.Text = "";
                        plMarkerType.Enabled = true;
                        plDataStructure.Enabled = true;
                        this.btnOpenDataCSV.Focus();
                    }
                    // 关闭打开的数据文件
                    sr.Close();
                }
                else
                {
                    MessageBox.Show("File not exit, please change another source！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtDataFilePath.Text = "";
                    this.btnOpenDataCSV.Focus();
                }
                this.Cursor = Cursors.Default;
            }
            catch
            {
                if (sr != null)
                {
                    sr.Close();
                }
                this.Cursor = Cursors.Default;
                string giveInfomation = string.Format(@"Reading file error, please contract author！{0}", strCatch);
                MessageBox.Show(giveInfomation, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// Reads the loci-combination CSV used by LociCheck. There is no header line. Each line is
        /// a combination name in field 0 followed by locus names, and blank fields are skipped.
        /// Lines with the same name are merged, their loci appended in file order, so "C1,L1,L2"
        /// followed by "C1,L3" gives C1 with L1, L2, L3.
        /// </summary>
        private void btnOpenLociCSV_Click(object sender, EventArgs e)
        {
            ofdOpenDataSource.Filter = "CSV file(*.csv)|*.csv|all file(*.*)|*.*";   //设置要选择的文件的类型
            ofdOpenDataSource.RestoreDirectory = true;   //设置记忆最后一次打开的目录
            ofdOpenDataSource.FilterIndex = 1;   //设置打开文件的默认类型
            if (ofdOpenDataSource.ShowDialog() == DialogResult.OK)   //If the file is selected 如果选取了文件
            {
                m_LociPath = ofdOpenDataSource.FileName;
                txtLociFilePath.Text = m_LociPath;
            }
            else // If false do thing 否则
            {
                m_LociPath = "";
                txtLociFilePath.Text = "";
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            CommonFunctions commonMethod = new CommonFunctions();
            commonMethod.ProgressMessage = "reading loci CSV file...";
            // A progress window runs from CommonFunctions.ShowProgress on its own thread while the
            // file is read, and Thread.Abort ends it afterwards.
            Thread thread = new Thread(commonMethod.ShowProgress);
            thread.Start();

            string strCatch = "";
            StreamReader sr = null;
            try
            {
                // The list is replaced before the file is checked, so a missing file leaves it
                // empty.
                m_SelectedLociIndexList = new List<CheckLociInfo>();
                if (File.Exists(m_LociPath))
                {
                    sr = new StreamReader(m_LociPath);
                    string data;
                    string[] result = new string[1];
                    while ((data = sr.ReadLine()) != null)
                    {
                        result = data.Split(',');
                        string strVDP = result[0].Trim();
                        // The first line always starts a new combination. Later lines are looked
                        // up by name.
                        if (m_SelectedLociIndexList.Count == 0)
                        {
                            CheckLociInfo giveVarietyInfo = new CheckLociInfo();
                            giveVarietyInfo.LCName = strVDP;
                            giveVarietyInfo.SelLociNo = new List<int>();
                            giveVarietyInfo.SelLociName = new List<string>();
                            giveVarietyInfo.UnIdentifySampleName = new List<string>();
                            for (int i = 1; i < result.Length; i++)
                            {
                                if (result[i].Trim() != "")
                                {
                                    giveVarietyInfo.SelLociName.Add(result[i].Trim());
                                }
                            }
                            m_SelectedLociIndexList.Add(giveVarietyInfo);
                        }
                        else
                        {
                            bool isFound = false;
                            // Linear search by trimmed name. Names are compared exactly, so 'c1'
                            // and 'C1' are kept as separate combinations.
                            for (int iScan = 0; iScan < m_SelectedLociIndexList.Count; iScan++)
                            {
                                if (m_SelectedLociIndexList[iScan].LCName == strVDP)
                                {
                                    isFound = true;
                                    for (int i = 1; i < result.Length; i++)
                                    {
                                        if (result[i].Trim() != "")
                                        {
                                            m_SelectedLociIndexList[iScan].SelLociName.Add(result[i].Trim());
                                        }
                                    }
                                    break;
                                }
                            }
                            if (!isFound)
                            {
                                CheckLociInfo giveVarietyInfo = new CheckLociInfo();
                                giveVarietyInfo.LCName = strVDP;
                                giveVarietyInfo.SelLociNo = new List<int>();
                                giveVarietyInfo.SelLociName = new List<string>();
                                giveVarietyInfo.UnIdentifySampleName = new List<string>();
                                for (int i = 1; i < result.Length; i++)
                                {
                                    if (result[i].Trim() != "")
                                    {
                                        giveVarietyInfo.SelLociName.Add(result[i].Trim());
                                    }
                                }
                                m_SelectedLociIndexList.Add(giveVarietyInfo);
                            }
                        }
                    }
                    sr.Close();
                }
                else
                {
                    MessageBox.Show("File not exit, please change another source！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtLociFilePath.Text = "";
                    this.btnOpenLociCSV.Focus();
                }
            }
            catch
            {
                if (sr != null)
                {
                    sr.Close();
                }
                thread.Abort();
                this.Cursor = Cursors.Default;
                string giveInfomation = string.Format(@"Reading file error, please contract author！{0}", strCatch);
                MessageBox.Show(giveInfomation, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            thread.Abort();
            this.Cursor = Cursors.Default;
        }

        private void btnOpenResultFolder_Click(object sender, EventArgs e)
        {
            // Opens the application folder, where every result CSV and Stopwatch.log are written.
            System.Diagnostics.Process.Start(Application.StartupPath);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 计算过程

        /// <summary>
        /// Shared handler for the three operation radios. It runs both for the radio being cleared
        /// and for the one being checked. Each call first makes everything visible and then applies
        /// the branch of whichever radio is checked at that moment, so the last call decides the
        /// final layout.
        /// </summary>
        private void rdbLociScan_CheckedChanged(object sender, EventArgs e)
        {
            tbScanAnalysisContent.Visible = true;
            plLociCount.Visible = true;
            plScanMethod.Visible = true;
            plCycleTime.Visible = true;
            plFileFormat.Visible = true;
            plResultFormat.Visible = true;
            labLociFilePath.Visible = true;
            txtLociFilePath.Visible = true;
            btnOpenLociCSV.Visible = true;
            labWarning.Visible = true;

            // The list is rebuilt on each call. Its order fixes the meaning of SelectedIndex:
            // GAAnalysis and EAAnalysis assume the eight LociScan items in this order, and
            // LociCheck assumes the five LociCheck items, so any change here must be matched in
            // those switches.
            cmbVarietyIdentifyMethod.Items.Clear();
            if (this.rdbLociScan.Checked)
            {
                m_OperationName = "LociScan";
                labLociFilePath.Visible = false;
                txtLociFilePath.Visible = false;
                btnOpenLociCSV.Visible = false;
                cmbVarietyIdentifyMethod.Items.Add("R-VDP");
                cmbVarietyIdentifyMethod.Items.Add("C-VDP");
                cmbVarietyIdentifyMethod.Items.Add("P-VDP");
                cmbVarietyIdentifyMethod.Items.Add("TDP");
                cmbVarietyIdentifyMethod.Items.Add("R-VDP-reciprocal");
                cmbVarietyIdentifyMethod.Items.Add("C-VDP-reciprocal");
                cmbVarietyIdentifyMethod.Items.Add("TDP-reciprocal");
                cmbVarietyIdentifyMethod.Items.Add("O-VDP");
                // Selecting index 0 raises cmbVarietyIdentifyMethod_SelectedIndexChanged, which
                // shows or hides the threshold controls for the new method.
                cmbVarietyIdentifyMethod.SelectedIndex = 0;
                labWarning.Text = "Warning: Please do not enter a data set that contains non-polymorphic loci (that is, loci with only one genotype); otherwise the program will keep running with no end.";
            }
            else if (this.rdbLociCheck.Checked)
            {
                // LociCheck needs the loci file, so its controls stay visible here while the
                // search settings are hidden.
                m_OperationName = "LociCheck";
                tbScanAnalysisContent.Visible = false;
                plLociCount.Visible = false;
                plCycleTime.Visible = false;
                labWarning.Visible = false;
                plFileFormat.Visible = false;
                plResultFormat.Visible = false;

                cmbVarietyIdentifyMethod.Items.Add("R-VDP");
                cmbVarietyIdentifyMethod.Items.Add("C-VDP");
                cmbVarietyIdentifyMethod.Items.Add("P-VDP");
                cmbVarietyIdentifyMethod.Items.Add("TDP");
                cmbVarietyIdentifyMethod.Items.Add("O-VDP");
                cmbVarietyIdentifyMethod.SelectedIndex = 0;
            }
            else if (this.rdbDataClean.Checked)
            {
                // Data cleaning uses no scoring method, so the combo stays empty and the threshold
                // panel is hidden.
                m_OperationName = "DataClean";
                tbScanAnalysisContent.Visible = false;
                plLociCount.Visible = false;
                plCycleTime.Visible = false;
                plFileFormat.Visible = false;
                plResultFormat.Visible = false;
                plScanMethod.Visible = false;
                labLociFilePath.Visible = false;
                txtLociFilePath.Visible = false;
                btnOpenLociCSV.Visible = false;
                labWarning.Text = "Non-polymorphic loci will be deleted.";
            }
        }

        /// <summary>
        /// This only enables or disables a box. btnScanAnalysis_Click parses both threshold boxes
        /// whichever radio is checked, so the disabled box must still hold a positive number.
        /// </summary>
        private void rdbThresholdLociRate_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbThresholdLociCount.Checked)
            {
                txtThresholdLociCount.Enabled = true;
                txtThresholdLociRate.Enabled = false;
            }
            else
            {
                txtThresholdLociCount.Enabled = false;
                txtThresholdLociRate.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule as the threshold boxes: the runs read whichever box matches rdbGenomeSize.
        /// </summary>
        private void rdbGenomeSize_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbGenomeSize.Checked)
            {
                txtGenomeSize.Enabled = true;
                txtBatchGS1.Enabled = false;
                txtBatchGS2.Enabled = false;
            }
            else
            {
                txtGenomeSize.Enabled = false;
                txtBatchGS1.Enabled = true;
                txtBatchGS2.Enabled = true;
            }
        }
        /// <summary>
        /// Only the label text and the SSR panel change here. Parsing follows rdbSNP.Checked at the
        /// time a file is read, which is why btnOpenDataCSV_Click locks this panel once a file has
        /// been read.
        /// </summary>
        private void rdbSSR_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbSSR.Checked)
            {
                labMissingDataFormat.Text = "Missing Allele Format: */*, ?/?, -/-, ./., /";
                plSSRsetting.Visible = true;
            }
            else
            {
                labMissingDataFormat.Text = "Missing Allele Format: **, ??, , --, ---";
                plSSRsetting.Visible = false;
            }
        }
        /// <summary>
        /// Maps a two-letter SNP genotype to its code by exact, case-sensitive match. Any unlisted
        /// text keeps the starting 0x00. When m_DeleteHeterozygousLoci is set, every listed pair of
        /// two different letters becomes c_2Null, 'BB' becomes c_BB2 instead of c_BB, and 'AB'/'BA'
        /// are not listed, so they get 0x00.
        /// </summary>
        private byte SNPTypeStringToByteByPN(string mstrType)
        {
            byte giveType = 0x00; //因为SNP的空基因型有三种
            if (m_DeleteHeterozygousLoci == false)
            {
                switch (mstrType)
                {
                    case "":
                        giveType = c_2Null;
                        break;
                    case "**":
                        giveType = c_2Null;
                        break;
                    case "??":
                        giveType = c_2Null;
                        break;
                    case "--":
                        giveType = c_2Null;
                        break;
                    case "---":
                        giveType = c_2Null;
                        break;
                    case "AA":
                        giveType = c_AA;
                        break;
                    case "AC":
                        giveType = c_AC;
                        break;
                    case "CA":
                        giveType = c_AC;
                        break;
                    case "AG":
                        giveType = c_AG;
                        break;
                    case "GA":
                        giveType = c_AG;
                        break;
                    case "AT":
                        giveType = c_AT;
                        break;
                    case "TA":
                        giveType = c_AT;
                        break;
                    case "CC":
                        giveType = c_CC;
                        break;
                    case "CG":
                        giveType = c_CG;
                        break;
                    case "GC":
                        giveType = c_CG;
                        break;
                    case "CT":
                        giveType = c_CT;
                        break;
                    case "TC":
                        giveType = c_CT;
                        break;
                    case "GG":
                        giveType = c_GG;
                        break;
                    case "GT":
                        giveType = c_GT;
                        break;
                    case "TG":
                        giveType = c_GT;
                        break;
                    case "TT":
                        giveType = c_TT;
                        break;
                    case "BB":
                        giveType = c_BB;
                        break;
                    case "AB":
                        giveType = c_AB;
                        break;
                    case "BA":
                        giveType = c_AB;
                        break;

                }
            }
            else
            {
                switch (mstrType)
                {
                    case "":
                        giveType = c_2Null;
                        break;
                    case "**":
                        giveType = c_2Null;
                        break;
                    case "??":
                        giveType = c_2Null;
                        break;
                    case "--":
                        giveType = c_2Null;
                        break;
                    case "---":
                        giveType = c_2Null;
                        break;
                    case "AA":
                        giveType = c_AA;
                        break;
                    case "AC":
                        giveType = c_2Null;
                        break;
                    case "CA":
                        giveType = c_2Null;
                        break;
                    case "AG":
                        giveType = c_2Null;
                        break;
                    case "GA":
                        giveType = c_2Null;
                        break;
                    case "AT":
                        giveType = c_2Null;
                        break;
                    case "TA":
                        giveType = c_2Null;
                        break;
                    case "CC":
                        giveType = c_CC;
                        break;
                    case "CG":
                        giveType = c_2Null;
                        break;
                    case "GC":
                        giveType = c_2Null;
                        break;
                    case "CT":
                        giveType = c_2Null;
                        break;
                    case "TC":
                        giveType = c_2Null;
                        break;
                    case "GG":
                        giveType = c_GG;
                        break;
                    case "GT":
                        giveType = c_2Null;
                        break;
                    case "TG":
                        giveType = c_2Null;
                        break;
                    case "TT":
                        giveType = c_TT;
                        break;
                    case "BB":
                        giveType = c_BB2;
                        break;
                }
            }
            return giveType;
        }
        /// <summary>
        /// Codes the first two characters separately and orders the pair ascending, so 'GA' and
        /// 'AG' both give {c_A, c_G}. Input shorter than two characters throws in Substring.
        /// Unlisted characters stay 0, the same value as c_1Null. When m_DeleteHeterozygousLoci is
        /// set, both bytes are zeroed for every input.
        /// </summary>
        private byte[] SNPTypeStringTo2Byte(string mstrType)
        {
            byte[] giveType = new byte[2];

            switch (mstrType.Substring(0, 1))
            {
                case "-":
                    giveType[0] = c_1Null;
                    break;
                case "A":
                    giveType[0] = c_A;
                    break;
                case "C":
                    giveType[0] = c_C;
                    break;
                case "G":
                    giveType[0] = c_G;
                    break;
                case "T":
                    giveType[0] = c_T;
                    break;
                case "B":
                    giveType[0] = c_B;
                    break;
            }
            switch (mstrType.Substring(1, 1))
            {
                case "-":
                    giveType[1] = c_1Null;
                    break;
                case "A":
                    giveType[1] = c_A;
                    break;
                case "C":
                    giveType[1] = c_C;
                    break;
                case "G":
                    giveType[1] = c_G;
                    break;
                case "T":
                    giveType[1] = c_T;
                    break;
                case "B":
                    giveType[1] = c_B;
                    break;
            }

            if (giveType[0] != giveType[1])
            {
                if (giveType[0] > giveType[1])
                {
                    byte bytCatch = giveType[0];
                    giveType[0] = giveType[1];
                    giveType[1] = bytCatch;
                }
            }

            if (m_DeleteHeterozygousLoci == true)
            {
                giveType[0] = 0x00;
                giveType[1] = 0x00;
            }

            return giveType;
        }
        /// <summary>
        /// Validates the inputs, rebuilds the shared arrays and per-locus statistics from the
        /// loaded data, runs the selected operation, and shows the elapsed time or 'Run error!' in
        /// the status bar. The threshold boxes, SSR tolerance and cycle count are all parsed
        /// whatever options are chosen, so each must hold a valid number even when hidden or
        /// disabled.
        /// </summary>
        private void btnScanAnalysis_Click(object sender, EventArgs e)
        {
            int genomesize = 0, genomesizefrom = 0, genomesizeto = 0;
            bool flag = true;

            string strCatch;
            // LociCheck needs both a data file and a loci file. The other operations need only the
            // data file.
            if (rdbLociCheck.Checked)
            {
                if (txtDataFilePath.Text == "" || txtLociFilePath.Text == "")
                {
                    strCatch = string.Format(@"Please complete the data file or loci file setting！");
                    MessageBox.Show(strCatch, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                if (txtDataFilePath.Text == "")
                {
                    strCatch = string.Format(@"Please complete the data file setting！");
                    MessageBox.Show(strCatch, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // This empty-text test covers only the threshold box that is active and the SSR
            // tolerance when SSR is chosen. The numeric parse that follows covers all four boxes.
            if (((rdbThresholdLociCount.Checked == true && txtThresholdLociCount.Text == "") ||
                (rdbThresholdLociRate.Checked == true && txtThresholdLociRate.Text == "") || (rdbSSR.Checked == true && txtDiffGBCount.Text == "")))
            {
                strCatch = string.Format(@"Please set up the whole parameters！");
                MessageBox.Show(strCatch, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (!double.TryParse(txtThresholdLociRate.Text, out  m_ThresholdLociRate)
                || !int.TryParse(txtThresholdLociCount.Text, out  m_ThresholdLociCount)
                || !int.TryParse(txtDiffGBCount.Text, out  m_DiffGBCount)
                || !int.TryParse(txtCycleTimes.Text, out  m_CycleTime))
            {
                // Reached when any of the four boxes fails to parse. The rate is read with the
                // current culture's number format.
                strCatch = string.Format(@"Please set up the whole parameters are numeric type！");
                MessageBox.Show(strCatch, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (m_ThresholdLociCount <= 0 || m_ThresholdLociRate <= 0 || m_CycleTime <= 0)
            {
                // Only lower bounds are checked here: both thresholds must be above 0 and the
                // cycle count at least 1.
                strCatch = string.Format(@"Please set up the parameters of 'Variety Threshold Setting' and 'Cycle calculation times' are greater than 0！");
                MessageBox.Show(strCatch, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (m_DiffGBCount < 0)
            {
                // A tolerance of 0 is allowed and means any difference in allele size counts.
                strCatch = string.Format(@"Please set up the Base-pairs Number of Different Allele for SSR are greater than or equal to 0！");
                MessageBox.Show(strCatch, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                CommonFunctions commonMethod = new CommonFunctions();
                commonMethod.ProgressMessage = string.Format(@"Running {0} analysis...", m_OperationName);
                Thread thread = new Thread(commonMethod.ShowProgress);
                // The progress window runs on a separate thread. Every exit path below stops it
                // with Thread.Abort before returning.
                thread.Start();

                TimeSpan ts = new TimeSpan(0);
                DateTime dtBegin = System.DateTime.Now;

                m_GAMethod = cmbGAMethod.SelectedIndex;

                // These are rebuilt on every click from the most recently loaded data. SNP runs
                // fill m_SNPbytTypeForLC. SSR runs fill the size array and m_MatrixList, which the
                // SSR scoring branches read instead of raw sizes.
                SetLociName();
                if (rdbSNP.Checked)
                {
                    SetSNPbytTypeForLC();
                    CountBySNPLoci();
                }
                else
                {
                    SetSSRIntTypeForLC();
                    CountBySSRLoci();
                    // The SSR matrices use m_DiffGBCount, which the TryParse above has already
                    // set. Changing the tolerance therefore only takes effect on the next click.
                    CountByMatrixElement2_SSR();
                }

                // Sets the same value the TryParse above already produced.
                if (txtDiffGBCount.Text != "")
                {
                    m_DiffGBCount = Convert.ToInt32(txtDiffGBCount.Text);
                }
                switch (m_OperationName)
                {
                    case "LociScan":
                        #region LociScan
                        // Only the boxes for the active size mode are parsed. The range check that
                        // follows needs every size to be at least 2 and, in batch mode, 'from' to
                        // be no greater than 'to', so 5 to 3 is refused.
                        if (rdbGenomeSize.Checked ? int.TryParse(txtGenomeSize.Text, out genomesize) == false : (int.TryParse(txtBatchGS1.Text, out genomesizefrom) == false || int.TryParse(txtBatchGS2.Text, out genomesizeto) == false))
                        {
                            thread.Abort();
                            this.Cursor = Cursors.Default;
                            strCatch = string.Format(@"Please set up the whole parameters are numeric type！");
                            MessageBox.Show(strCatch, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else if (rdbGenomeSize.Checked ? genomesize < 2 : (genomesizefrom < 2 || genomesizeto < 2 || genomesizefrom > genomesizeto))
                        {
                            thread.Abort();
                            this.Cursor = Cursors.Default;
                            strCatch = string.Format(@"Please set up the parameters of 'Number of target loci' are greater than 1！");
                            MessageBox.Show(strCatch, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // Records 'GA' or 'EA' for the merged file name, taken from the tab used
                        // in the last cycle.
                        string strOperationName = "";
                        string strRunName;
                        // A new merged list is started only when merged output is chosen. In unit
                        // mode each run writes its own file.
                        if (rdbUnitResult.Checked == false)
                        {
                            m_ResultList = new List<string>();
                        }

                        // Each cycle repeats the whole search. The cycle number becomes the R part
                        // of the run name, zero-padded to three digits, so cycle 0 at size 3 gives
                        // 'R000G003'.
                        for (int i = 0; i < m_CycleTime; i++)
                        {
                            // Tab index 0 runs GAAnalysis and tab index 1 runs EAAnalysis. The tab
                            // is read again in every cycle.
                            switch (tbScanAnalysisContent.SelectedIndex)
                            {
                                case 0: //种质筛选SRM
                                    strOperationName = "GA";
                                    if (rdbGenomeSize.Checked)
                                    {
                                        // The target size must be strictly below the number of
                                        // loci. With 10 loci, sizes 2 to 9 are accepted.
                                        if (genomesize >= m_LociSummary.Count)
                                        {
                                            thread.Abort();
                                            this.Cursor = Cursors.Default;
                                            strCatch = string.Format(@"Number of Target Loci should lower than the total number of loci of data！");
                                            MessageBox.Show(strCatch, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            return;
                                        }
                                        else
                                        {
                                            strRunName = string.Format("R{0}G{1}", i.ToString().PadLeft(3, '0'), genomesize.ToString().PadLeft(3, '0'));
                                            flag = GAAnalysis(strRunName);
                                        }
                                    }
                                    else
                                    {
                                        for (int j = genomesizefrom; j <= genomesizeto; j++)
                                        {
                                            // In a batch, the first size that reaches the locus
                                            // count ends the whole click. Sizes already run have
                                            // written their unit files, but the merged file is not
                                            // written because this returns before it.
                                            if (j >= m_LociSummary.Count)
                                            {
                                                thread.Abort();
                                                this.Cursor = Cursors.Default;
                                                strCatch = string.Format(@"Number of Target Loci should lower than the total number of loci of data！");
                                                MessageBox.Show(strCatch, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                return;
                                            }
                                            else
                                            {
                                                // GAAnalysis and EAAnalysis read the size from
                                                // txtGenomeSize, so the batch writes each size into
                                                // the box before calling them. After a batch the box
                                                // shows the last size tried.
                                                txtGenomeSize.Text = string.Format(@"{0}", j);
                                                strRunName = string.Format("R{0}G{1}", i.ToString().PadLeft(3, '0'), j.ToString().PadLeft(3, '0'));
                                                flag = GAAnalysis(strRunName);
                                            }
                                        }
                                    }
                                    break;
                                case 1: //种质筛选FRM
                                    strOperationName = "EA";
                                    if (rdbGenomeSize.Checked)
                                    {
                                        // Already validated as an integer above, so Convert cannot
                                        // fail here.
                                        int giveInt = Convert.ToInt32(txtGenomeSize.Text);
                                        if (giveInt >= m_LociSummary.Count)
                                        {
                                            thread.Abort();
                                            this.Cursor = Cursors.Default;
                                            strCatch = string.Format(@"Number of Target Loci should lower than the total number of loci of data！");
                                            MessageBox.Show(strCatch, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            return;
                                        }
                                        else
                                        {
                                            strRunName = string.Format("R{0}G{1}", i.ToString().PadLeft(3, '0'), giveInt.ToString().PadLeft(3, '0'));
                                            flag = EAAnalysis(strRunName);
                                        }
                                    }
                                    else
                                    {
                                        int giveInt1 = Convert.ToInt32(txtBatchGS1.Text);
                                        int giveInt2 = Convert.ToInt32(txtBatchGS2.Text);
                                        for (int j = giveInt1; j <= giveInt2; j++)
                                        {
                                            if (j >= m_LociSummary.Count)
                                            {
                                                thread.Abort();
                                                this.Cursor = Cursors.Default;
                                                strCatch = string.Format(@"Number of Target Loci should lower than the total number of loci of data！");
                                                MessageBox.Show(strCatch, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                return;
                                            }
                                            else
                                            {
                                                // Same hand-off through txtGenomeSize as the GA
                                                // batch.
                                                txtGenomeSize.Text = string.Format(@"{0}", j);
                                                strRunName = string.Format("R{0}G{1}", i.ToString().PadLeft(3, '0'), j.ToString().PadLeft(3, '0'));
                                                flag = EAAnalysis(strRunName);
                                            }
                                        }
                                    }
                                    break;
                            }
                        }

                        // The merged file name is built from the operation, 'Merge', the method
                        // tag, the data file name and a yyyyMMdd_HHmmss stamp. While a file with
                        // that name exists, a suffix _1, _2 and so on is added.
                        if (rdbUnitResult.Checked == false)
                        {
                            FileInfo fi = new FileInfo(m_DataPath);
                            int iWrite = 0;
                            string dtNow = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                            string strCSVName = string.Format(@"/{0}_{1}_{2}_{3}_{4}.csv", m_OperationName, "Merge", strOperationName, fi.Name.Substring(0, fi.Name.LastIndexOf(".")), dtNow);
                            string strPath = Application.StartupPath + strCSVName;
                            while (File.Exists(strPath))
                            {
                                iWrite++;
                                strCSVName = string.Format(@"/{0}_{1}_{2}_{3}_{4}_{5}.csv", m_OperationName, "Merge", strOperationName, fi.Name.Substring(0, fi.Name.LastIndexOf(".")), dtNow, iWrite);
                                strPath = Application.StartupPath + strCSVName;
                            }

                            StreamWriter sw = new StreamWriter(strPath);
                            for (int i = 0; i < m_ResultList.Count; i++)
                            {
                                sw.WriteLine(m_ResultList[i]);
                            }
                            sw.Close();
                        }
                        #endregion
                        break;
                    case "LociCheck":
                        #region LociCheck
                        // LociCheck scores every combination from the loci file and writes its own
                        // result file.
                        flag = LociCheck();
                        #endregion
                        break;
                    case "DataClean":
                        #region DataClean
                        // DataClean marks polymorphic loci and writes a filtered copy of the data.
                        flag = DataClean();
                        #endregion
                        break;
                }

                // Whole days are converted to hours, so 1 day and 2 hours shows as 26h.
                DateTime dtEnd = System.DateTime.Now;
                ts = dtEnd - dtBegin;
                string strShow = "";
                // In LociScan, flag holds only the result of the last GAAnalysis or EAAnalysis
                // call, because each call overwrites it.
                if (flag)
                {
                    strShow = string.Format(@"Run done! Time: {0}h{1}m{2}s{3}ms", (ts.Days * 24 + ts.Hours).ToString(), ts.Minutes.ToString(), ts.Seconds.ToString(), ts.Milliseconds.ToString());
                }
                else
                {
                    strShow = string.Format(@"Run error!");
                }

                thread.Abort();
                this.Cursor = Cursors.Default;

                tlabCalTimeSpan.Text = strShow;
            }
        }

        #region 基因型与位点的边际计算
        private void SetLociName()
        {
            // The array follows m_LociSummary order, so m_LociName[k] names locus index k in every
            // combination array.
            m_LociName = new string[m_LociSummary.Count];
            for (int i = 0; i < m_LociSummary.Count; i++)
            {
                m_LociName[i] = m_LociSummary[i].Name;
            }
        }

        //统计每个位点的数据点多指数
        private void CountBySSRLoci()
        {
            string strCatch = "";
            try
            {
                // For each locus, this counts distinct non-missing genotype strings, sets
                // MissingRate = missing / samples, and sets DP = 1 - sum(count^2) / nonMissing^2.
                // Example: 10 samples, 2 missing, '188/266' six times and '190/266' twice give
                // MissingRate 0.2 and DP = 1 - (36 + 4) / 64 = 0.375.
                int iVarCount = m_GVLociInfoList.Count;
                int iLociCount = m_LociSummary.Count;
                for (int i = 0; i < iLociCount; i++)
                {
                    LociSummaryInfo giveLociInfo = m_LociSummary[i];
                    AlleleInfo mAlleleInfo = new AlleleInfo();
                    GenotypeInfo mGenotypeInfo = new GenotypeInfo();

                    mAlleleInfo.AlleleNameList = new List<int>();
                    mAlleleInfo.AlleleCountList = new List<int>();

                    mGenotypeInfo.GNameList = new List<string>();
                    mGenotypeInfo.GCountList = new List<int>();

                    double nullTypeCount = 0;
                    double actualTypeCount = 0;
                    double dNumerator = 0;

                    for (int j = 0; j < iVarCount; j++)
                    {
                        string giveStr = m_GVLociInfoList[j].LociInfo[i].strType;
                        // Genotypes are compared as text, so '188/266' and '266/188' count as two
                        // different genotypes here.
                        if (giveStr != "?/?")
                        {
                            int iTypeCount = mGenotypeInfo.GNameList.Count;
                            if (iTypeCount == 0)
                            {
                                mGenotypeInfo.GNameList.Add(giveStr);
                                mGenotypeInfo.GCountList.Add(1);
                            }
                            else
                            {
                                int iNewType = 0;
                                // Every known genotype is checked. The genotype is appended as new
                                // only when it matched none of them, meaning iNewType equals the
                                // list size.
                                for (int k = 0; k < iTypeCount; k++)
                                {
                                    if (mGenotypeInfo.GNameList[k] != giveStr)
                                    {
                                        iNewType++;
                                    }
                                    else
                                    {
                                        mGenotypeInfo.GCountList[k] = mGenotypeInfo.GCountList[k] + 1;
                                    }
                                }
                                if (iNewType == iTypeCount)
                                {
                                    mGenotypeInfo.GNameList.Add(giveStr);
                                    mGenotypeInfo.GCountList.Add(1);
                                }
                            }
                        }
                        else
                        {
                            nullTypeCount++;
                        }

                        // Both values are recomputed after every sample. The values left after the
                        // last sample are the ones used below.
                        actualTypeCount = (iVarCount - nullTypeCount);
                        giveLociInfo.MissingRate = nullTypeCount / iVarCount;
                    }

                    for (int j = 0; j < mGenotypeInfo.GNameList.Count; j++)
                    {
                        // If every sample is missing at this locus, the list is empty, the sum is
                        // 0, and DP ends up as 1.
                        dNumerator += mGenotypeInfo.GCountList[j] * mGenotypeInfo.GCountList[j] / (actualTypeCount * actualTypeCount);
                    }

                    giveLociInfo.DP = 1 - dNumerator;
                }
            }
            catch
            {
                // Errors are only reported. The caller continues with whatever statistics were
                // filled before the failure.
                strCatch = string.Format(@"SSR Loci statistics error, please contact designer！{0}", strCatch);
                MessageBox.Show(strCatch, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //统计每个位点的数据点多指数
        private bool CountBySNPLoci()
        {
            string strCatch = "";
            try
            {
                // The same statistics as for SSR, built from SNP codes with three slots per locus.
                // Slot 1 holds the first code above c_CZ. Slots 0 and 2 hold the first two codes
                // at or below it.
                int iVarCount = m_GVLociInfoList.Count;
                int iLociCount = m_LociSummary.Count;
                for (int i = 0; i < iLociCount; i++)
                {
                    LociSummaryInfo giveLociInfo = m_LociSummary[i];
                    LociTypeInfo[] lociTypeInfo = new LociTypeInfo[3];
                    int nullTypeCount = 0;
                    for (int j = 0; j < iVarCount; j++)
                    {
                        byte bType = m_GVLociInfoList[j].LociInfo[i].bType;
                        if (bType == c_2Null)
                        {
                            nullTypeCount++;
                        }
                        else
                        {
                            if (bType > c_CZ)
                            {
                                if (lociTypeInfo[1].Type == 0)
                                {
                                    lociTypeInfo[1].Type = bType;
                                    lociTypeInfo[1].Count++;
                                }
                                else if (lociTypeInfo[1].Type == bType)
                                {
                                    lociTypeInfo[1].Count++;
                                }
                            }
                            else
                            {
                                if (lociTypeInfo[0].Type == 0)
                                {
                                    lociTypeInfo[0].Type = bType;
                                    lociTypeInfo[0].Count++;
                                }
                                else
                                {
                                    if (lociTypeInfo[0].Type == bType)
                                    {
                                        lociTypeInfo[0].Count++;
                                    }
                                    else
                                    {
                                        if (lociTypeInfo[2].Type == 0)
                                        {
                                            lociTypeInfo[2].Type = bType;
                                            lociTypeInfo[2].Count++;
                                        }
                                        else
                                        {
                                            if (lociTypeInfo[2].Type == bType)
                                            {
                                                lociTypeInfo[2].Count++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Example: 8 samples, 1 missing, with slot counts 4, 1 and 2 give DP = 1 - (16
                    // + 1 + 4) / 49, about 0.571. If every sample is missing, the divisor is 0 and
                    // DP becomes NaN.
                    double dpNumerator = iVarCount - nullTypeCount;
                    giveLociInfo.MissingRate = Convert.ToDouble(nullTypeCount) / iVarCount;
                    giveLociInfo.DP = 1 - ((1.0 * lociTypeInfo[0].Count * lociTypeInfo[0].Count + 1.0 * lociTypeInfo[1].Count * lociTypeInfo[1].Count + 1.0 * lociTypeInfo[2].Count * lociTypeInfo[2].Count) / (dpNumerator * dpNumerator));
                }
                return true;
            }
            catch
            {
                strCatch = string.Format(@"SNP Loci statistics error, please contact designer！{0}", strCatch);
                MessageBox.Show(strCatch, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        private void SetSSRIntTypeForLC()
        {
            // Must run only on SSR data, because SNP LociInfo entries have no iType array.
            int varietyCounts = m_GVLociInfoList.Count;
            int lociCounts = m_LociSummary.Count;
            m_SSRintTypeForLC = new int[varietyCounts, lociCounts, 2];
            for (int i = 0; i < varietyCounts; i++)
            {
                for (int j = 0; j < lociCounts; j++)
                {
                    LociInfo lociInfo = m_GVLociInfoList[i].LociInfo[j];
                    m_SSRintTypeForLC[i, j, 0] = lociInfo.iType[0];
                    m_SSRintTypeForLC[i, j, 1] = lociInfo.iType[1];
                }
            }
        }
        private void SetSNPbytTypeForLC()
        {
            // Copies each sample's bType into a flat array for fast reads by the SNP scoring
            // branches.
            int varietyCounts = m_GVLociInfoList.Count;
            int lociCounts = m_LociSummary.Count;
            m_SNPbytTypeForLC = new byte[varietyCounts, lociCounts];
            for (int i = 0; i < varietyCounts; i++)
            {
                for (int j = 0; j < lociCounts; j++)
                {
                    LociInfo lociInfo = m_GVLociInfoList[i].LociInfo[j];
                    m_SNPbytTypeForLC[i, j] = lociInfo.bType;
                }
            }
        }

        /// <summary>
        /// 2维判定矩阵
        /// </summary>
        private bool CountByMatrixElement_SNP()
        {
            try
            {
                // Builds the whole [sample, sample, locus] difference array in one allocation, so
                // its size grows with samples squared times loci.
                int variertyCount = m_GVLociInfoList.Count;
                int lociCount = m_LociSummary.Count;
                m_MatrixDifferentCount = new bool[variertyCount, variertyCount, lociCount];
                for (int i = 0; i < variertyCount; i++)
                {
                    for (int j = i + 1; j < variertyCount; j++)
                    {
                        for (int k = 0; k < lociCount; k++)
                        {
                            LociInfo aVar = m_GVLociInfoList[i].LociInfo[k];
                            LociInfo bVar = m_GVLociInfoList[j].LociInfo[k];
                            //如果基因型不同，且不是空基因型
                            if (aVar.bType != bVar.bType && aVar.bType != c_2Null && bVar.bType != c_2Null)
                            {
                                m_MatrixDifferentCount[i, j, k] = true;
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                string strCatch = string.Format("Method“CountByMatrixElement”run error“{0}”, please contract author！", e);
                MessageBox.Show(strCatch, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }
        /// <summary>
        /// 3维判定矩阵
        /// </summary>
        private bool CountByMatrixElement2_SNP()
        {
            try
            {
                int variertyCount = m_GVLociInfoList.Count;
                int lociCount = m_LociSummary.Count;

                // Splits the same data into chunks along the locus axis. giveNum =
                // floor(2,000,000,000 / n^2) is the most loci per chunk that keeps n * n * loci
                // within that many elements. For example, 1000 samples allow 2000 loci per chunk,
                // so 5000 loci need 3 chunks and m_EachCount = ceil(5000 / 3) = 1667.
                double giveNum = Math.Floor(2000000000d / (variertyCount * variertyCount));
                int iChildMatrixCount = Convert.ToInt32(Math.Ceiling(lociCount / giveNum));

                m_EachCount = Convert.ToInt32(Math.Ceiling((double)lociCount / iChildMatrixCount));
                m_MatrixList = new List<bool[, ,]>();

                for (int l = 0; l < iChildMatrixCount; l++)
                {
                    bool[, ,] childMatrix = new bool[variertyCount, variertyCount, m_EachCount];
                    for (int i = 0; i < variertyCount; i++)
                    {
                        for (int j = i + 1; j < variertyCount; j++)
                        {
                            // k runs over the chunk's global locus range and is stored at offset k
                            // - m_EachCount * l. The last chunk may be only partly filled, so the
                            // loop stops once k passes the last locus.
                            for (int k = m_EachCount * l; k < m_EachCount * (l + 1); k++)
                            {
                                if (k < lociCount)
                                {
                                    LociInfo aVar = m_GVLociInfoList[i].LociInfo[k];
                                    LociInfo bVar = m_GVLociInfoList[j].LociInfo[k];
                                    //如果基因型不同，且不是空基因型
                                    if (aVar.bType != bVar.bType && aVar.bType != c_2Null && bVar.bType != c_2Null)
                                    {
                                        childMatrix[i, j, k - m_EachCount * l] = true;
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                    m_MatrixList.Add(childMatrix);
                }
                return true;
            }
            catch (Exception e)
            {
                string strCatch = string.Format("Method“CountByMatrixElement2”run error“{0}”, please contract author！", e);
                MessageBox.Show(strCatch, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }
        private bool CountByMatrixElement2_SSR()
        {
            try
            {
                int varietyCount = m_GVLociInfoList.Count;
                int lociCount = m_LociSummary.Count;

                // Same chunking as the SNP version, except that a single chunk is used whenever
                // every locus fits.
                double giveNum = Math.Floor(2000000000d / (varietyCount * varietyCount));
                int iChildMatrixCount;
                if (m_LociSummary.Count > giveNum)
                {
                    iChildMatrixCount = Convert.ToInt32(Math.Ceiling(lociCount / giveNum));
                }
                else
                {
                    iChildMatrixCount = 1;
                }

                m_EachCount = Convert.ToInt32(Math.Ceiling((double)lociCount / iChildMatrixCount));
                m_MatrixList = new List<bool[, ,]>();

                for (int l = 0; l < iChildMatrixCount; l++)
                {
                    bool[, ,] childMatrix = new bool[varietyCount, varietyCount, m_EachCount];
                    for (int i = 0; i < varietyCount; i++)
                    {
                        for (int j = i + 1; j < varietyCount; j++)
                        {
                            for (int k = m_EachCount * l; k < m_EachCount * (l + 1); k++)
                            {
                                if (k < lociCount)
                                {
                                    int a0 = m_GVLociInfoList[i].LociInfo[k].iType[0];
                                    int b0 = m_GVLociInfoList[j].LociInfo[k].iType[0];
                                    int a1 = m_GVLociInfoList[i].LociInfo[k].iType[1];
                                    int b1 = m_GVLociInfoList[j].LociInfo[k].iType[1];

                                    // Two SSR genotypes count as different only if their text
                                    // differs, none of the four sizes is -1, and both pairings
                                    // exceed the tolerance d. Testing both pairings makes allele
                                    // order irrelevant: 188/266 against 266/188 gives 78, 78 and
                                    // 0, 0, so it is not marked.
                                    if (m_GVLociInfoList[i].LociInfo[k].strType != m_GVLociInfoList[j].LociInfo[k].strType && a0 != -1 && a1 != -1 && b0 != -1 && b1 != -1)
                                    {
                                        int cmp1 = Math.Abs(a0 - b0);
                                        int cmp2 = Math.Abs(a1 - b1);
                                        int cmp3 = Math.Abs(a0 - b1);
                                        int cmp4 = Math.Abs(a1 - b0);
                                        // Example with d = 2: 188/266 against 190/266 gives
                                        // differences 2, 0 and 78, 76, so the straight pairing
                                        // fails and the pair is not marked. Against 192/266 it
                                        // gives 4, 0 and 78, 74, and the pair is marked.
                                        if ((cmp1 > m_DiffGBCount || cmp2 > m_DiffGBCount) && (cmp3 > m_DiffGBCount || cmp4 > m_DiffGBCount))
                                        {
                                            childMatrix[i, j, k - m_EachCount * l] = true;
                                        }
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                    m_MatrixList.Add(childMatrix);
                }
                return true;
            }
            catch (Exception e)
            {
                string strCatch = string.Format("Method“CountByMatrixElement2”run error“{0}”, please contract author！", e);
                MessageBox.Show(strCatch, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }
        #endregion

        #region EA
        #region 差异数
        /// <summary>
        /// O-VDP for one combination given as locus indexes. It compares pairs i &lt; j of samples
        /// not yet flagged, and a pair differing at fewer than m_ThresholdLociCount selected loci
        /// flags both samples. The result is the share of samples never flagged: with 5 samples and
        /// only pair (1, 3) too close it is 3/5 = 0.6. Any two samples left unflagged were compared
        /// and found separated.
        /// </summary>
        private double OVDPForLC(int[] mElementIndexs, int mSelIndex)
        {
            double result = 0.0;
            int variertyCount = m_GVLociInfoList.Count;
            bool[] isUnidentified = new bool[variertyCount];
            int identifiedCount = 0;
            int countAxis0 = mElementIndexs.Length;

            if (rdbSNP.Checked)
            {
                for (int i = 0; i < variertyCount; i++)
                {
                    if (isUnidentified[i] == false)
                    {
                        for (int j = i + 1; j < variertyCount; j++)
                        {
                            if (isUnidentified[j] == false)
                            {
                                int haveDifCount = 0;
                                // Counting stops once the threshold is reached, because only 'at
                                // least the threshold' matters.
                                for (int k = 0; k < countAxis0; k++)
                                {
                                    byte a0 = m_SNPbytTypeForLC[i, mElementIndexs[k]];
                                    byte b0 = m_SNPbytTypeForLC[j, mElementIndexs[k]];

                                    //如果基因型不同，且不是空基因型
                                    if (a0 != b0 && a0 != c_2Null && b0 != c_2Null)
                                    {
                                        haveDifCount++;
                                        if (haveDifCount >= m_ThresholdLociCount)
                                        {
                                            break;
                                        }
                                    }
                                }
                                if (haveDifCount < m_ThresholdLociCount)
                                {
                                    isUnidentified[i] = true;
                                    isUnidentified[j] = true;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < variertyCount; i++)
                {
                    if (isUnidentified[i] == false)
                    {
                        for (int j = i + 1; j < variertyCount; j++)
                        {
                            if (isUnidentified[j] == false)
                            {
                                int haveDifCount = 0;
                                for (int k = 0; k < countAxis0; k++)
                                {
                                    // Loci in the first chunk are read directly. Any other locus
                                    // is found at chunk index / m_EachCount, offset index %
                                    // m_EachCount, so with m_EachCount 1667, locus 3400 is read
                                    // from chunk 2 at offset 66.
                                    if (mElementIndexs[k] < m_EachCount)
                                    {
                                        if (m_MatrixList[0][i, j, mElementIndexs[k]])
                                        {
                                            haveDifCount++;
                                            if (haveDifCount >= m_ThresholdLociCount)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        int matrixIndex = mElementIndexs[k] / m_EachCount;
                                        int lociIndex = mElementIndexs[k] % m_EachCount;
                                        if (m_MatrixList[matrixIndex][i, j, lociIndex])
                                        {
                                            haveDifCount++;
                                            if (haveDifCount >= m_ThresholdLociCount)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (haveDifCount < m_ThresholdLociCount)
                                {
                                    isUnidentified[i] = true;
                                    isUnidentified[j] = true;
                                }
                            }
                        }
                    }
                }
            }

            for (int i = 0; i < isUnidentified.Length; i++)
            {
                if (isUnidentified[i] == false)
                {
                    identifiedCount++;
                }
                else
                {
                    // The names go to entry mSelIndex. LociCheck clears that list before scoring,
                    // so repeated checks do not pile up names.
                    m_SelectedLociIndexList[mSelIndex].UnIdentifySampleName.Add(m_GVLociInfoList[i].SampleName);
                }
            }
            result = Convert.ToDouble(identifiedCount) / variertyCount;
            return result;
        }
        /// <summary>
        /// Same scoring as OVDPForLC but records no names. It writes only to its own local array,
        /// which is how EAAnalysis calls it from Parallel.For.
        /// </summary>
        private double OVDPForGA(int[] mElementIndexs)
        {
            double result = 0.0;
            int variertyCount = m_GVLociInfoList.Count;
            bool[] isUnidentified = new bool[variertyCount];
            int identifiedCount = 0;
            int countAxis0 = mElementIndexs.Length;

            if (rdbSNP.Checked)
            {
                for (int i = 0; i < variertyCount; i++)
                {
                    if (isUnidentified[i] == false)
                    {
                        for (int j = i + 1; j < variertyCount; j++)
                        {
                            if (isUnidentified[j] == false)
                            {
                                int haveDifCount = 0;
                                for (int k = 0; k < countAxis0; k++)
                                {
                                    byte a0 = m_SNPbytTypeForLC[i, mElementIndexs[k]];
                                    byte b0 = m_SNPbytTypeForLC[j, mElementIndexs[k]];

                                    //如果基因型不同，且不是空基因型
                                    if (a0 != b0 && a0 != c_2Null && b0 != c_2Null)
                                    {
                                        haveDifCount++;
                                        if (haveDifCount >= m_ThresholdLociCount)
                                        {
                                            break;
                                        }
                                    }
                                }
                                if (haveDifCount < m_ThresholdLociCount)
                                {
                                    isUnidentified[i] = true;
                                    isUnidentified[j] = true;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < variertyCount; i++)
                {
                    if (isUnidentified[i] == false)
                    {
                        for (int j = i + 1; j < variertyCount; j++)
                        {
                            if (isUnidentified[j] == false)
                            {
                                int haveDifCount = 0;
                                for (int k = 0; k < countAxis0; k++)
                                {
                                    if (mElementIndexs[k] < m_EachCount)
                                    {
                                        if (m_MatrixList[0][i, j, mElementIndexs[k]])
                                        {
                                            haveDifCount++;
                                            if (haveDifCount >= m_ThresholdLociCount)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        int matrixIndex = mElementIndexs[k] / m_EachCount;
                                        int lociIndex = mElementIndexs[k] % m_EachCount;
                                        if (m_MatrixList[matrixIndex][i, j, lociIndex])
                                        {
                                            haveDifCount++;
                                            if (haveDifCount >= m_ThresholdLociCount)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (haveDifCount < m_ThresholdLociCount)
                                {
                                    isUnidentified[i] = true;
                                    isUnidentified[j] = true;
                                }
                            }
                        }
                    }
                }
            }

            for (int i = 0; i < isUnidentified.Length; i++)
            {
                if (isUnidentified[i] == false)
                {
                    identifiedCount++;
                }
            }
            result = Convert.ToDouble(identifiedCount) / variertyCount;
            return result;
        }

        /// <summary>
        /// R-VDP differs from O-VDP only in how a too-close pair is resolved. One sample is
        /// flagged: i if it has more missing cells than j, otherwise j, which also covers ties.
        /// After i is flagged its inner loop stops. The result is the share of samples left, and
        /// every two of those were compared and found separated.
        /// </summary>
        private double RVDPForLC(int[] mElementIndexs, int mSelIndex)
        {
            double result = 0.0;
            int variertyCount = m_GVLociInfoList.Count;
            bool[] isUnidentified = new bool[variertyCount];
            int identifiedCount = 0;
            int countAxis0 = mElementIndexs.Length;

            if (rdbSNP.Checked)
            {
                for (int i = 0; i < variertyCount; i++)
                {
                    if (isUnidentified[i] == false)
                    {
                        for (int j = i + 1; j < variertyCount; j++)
                        {
                            if (isUnidentified[j] == false)
                            {
                                int haveDifCount = 0;
                                for (int k = 0; k < countAxis0; k++)
                                {
                                    byte a0 = m_SNPbytTypeForLC[i, mElementIndexs[k]];
                                    byte b0 = m_SNPbytTypeForLC[j, mElementIndexs[k]];

                                    //如果基因型不同，且不是空基因型
                                    if (a0 != b0 && a0 != c_2Null && b0 != c_2Null)
                                    {
                                        haveDifCount++;
                                        if (haveDifCount >= m_ThresholdLociCount)
                                        {
                                            break;
                                        }
                                    }
                                }
                                if (haveDifCount < m_ThresholdLociCount)
                                {
                                    // Example: samples 0 and 2 are too close, with NullTypeCount 3
                                    // and 1. Sample 0 is flagged and the outer loop moves on to i
                                    // = 1, while sample 2 stays in.
                                    if (m_GVLociInfoList[i].NullTypeCount > m_GVLociInfoList[j].NullTypeCount)
                                    {
                                        isUnidentified[i] = true;
                                        break;
                                    }
                                    else
                                    {
                                        isUnidentified[j] = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < variertyCount; i++)
                {
                    if (isUnidentified[i] == false)
                    {
                        for (int j = i + 1; j < variertyCount; j++)
                        {
                            if (isUnidentified[j] == false)
                            {
                                int haveDifCount = 0;
                                for (int k = 0; k < countAxis0; k++)
                                {
                                    if (mElementIndexs[k] < m_EachCount)
                                    {
                                        if (m_MatrixList[0][i, j, mElementIndexs[k]])
                                        {
                                            haveDifCount++;
                                            if (haveDifCount >= m_ThresholdLociCount)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        int matrixIndex = mElementIndexs[k] / m_EachCount;
                                        int lociIndex = mElementIndexs[k] % m_EachCount;
                                        if (m_MatrixList[matrixIndex][i, j, lociIndex])
                                        {
                                            haveDifCount++;
                                            if (haveDifCount >= m_ThresholdLociCount)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (haveDifCount < m_ThresholdLociCount)
                                {
                                    if (m_GVLociInfoList[i].NullTypeCount > m_GVLociInfoList[j].NullTypeCount)
                                    {
                                        isUnidentified[i] = true;
                                        break;
                                    }
                                    else
                                    {
                                        isUnidentified[j] = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            for (int i = 0; i < isUnidentified.Length; i++)
            {
                if (isUnidentified[i] == false)
                {
                    identifiedCount++;
                }
                else
                {
                    // Only the samples dropped by the tie-break are listed here, not both members
                    // of each too-close pair.
                    m_SelectedLociIndexList[mSelIndex].UnIdentifySampleName.Add(m_GVLociInfoList[i].SampleName);
                }
            }
            result = Convert.ToDouble(identifiedCount) / variertyCount;
            return result;
        }

        /// <summary>
        /// Same R-VDP rule as RVDPForLC without recording names, used for scoring during search.
        /// </summary>
        private double RVDPForGA(int[] mElementIndexs)
        {
            double result = 0.0;
            int variertyCount = m_GVLociInfoList.Count;
            bool[] isUnidentified = new bool[variertyCount];
            int identifiedCount = 0;
            int countAxis0 = mElementIndexs.Length;

            if (rdbSNP.Checked)
            {
                for (int i = 0; i < variertyCount; i++)
                {
                    if (isUnidentified[i] == false)
                    {
                        for (int j = i + 1; j < variertyCount; j++)
                        {
                            if (isUnidentified[j] == false)
                            {
                                int haveDifCount = 0;
                                for (int k = 0; k < countAxis0; k++)
                                {
                                    byte a0 = m_SNPbytTypeForLC[i, mElementIndexs[k]];
                                    byte b0 = m_SNPbytTypeForLC[j, mElementIndexs[k]];

                                    //如果基因型不同，且不是空基因型
                                    if (a0 != b0 && a0 != c_2Null && b0 != c_2Null)
                                    {
                                        haveDifCount++;
                                        if (haveDifCount >= m_ThresholdLociCount)
                                        {
                                            break;
                                        }
                                    }
                                }
                                if (haveDifCount < m_ThresholdLociCount)
                                {
                                    if (m_GVLociInfoList[i].NullTypeCount > m_GVLociInfoList[j].NullTypeCount)
                                    {
                                        isUnidentified[i] = true;
                                        break;
                                    }
                                    else
                                    {
                                        isUnidentified[j] = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < variertyCount; i++)
                {
                    if (isUnidentified[i] == false)
                    {
                        for (int j = i + 1; j < variertyCount; j++)
                        {
                            if (isUnidentified[j] == false)
                            {
                                int haveDifCount = 0;
                                for (int k = 0; k < countAxis0; k++)
                                {
                                    if (mElementIndexs[k] < m_EachCount)
                                    {
                                        if (m_MatrixList[0][i, j, mElementIndexs[k]])
                                        {
                                            haveDifCount++;
                                            if (haveDifCount >= m_ThresholdLociCount)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        int matrixIndex = mElementIndexs[k] / m_EachCount;
                                        int lociIndex = mElementIndexs[k] % m_EachCount;
                                        if (m_MatrixList[matrixIndex][i, j, lociIndex])
                                        {
                                            haveDifCount++;
                                            if (haveDifCount >= m_ThresholdLociCount)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (haveDifCount < m_ThresholdLociCount)
                                {
                                    if (m_GVLociInfoList[i].NullTypeCount > m_GVLociInfoList[j].NullTypeCount)
                                    {
                                        isUnidentified[i] = true;
                                        break;
                                    }
                                    else
                                    {
                                        isUnidentified[j] = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            for (int i = 0; i < isUnidentified.Length; i++)
            {
                if (isUnidentified[i] == false)
                {
                    identifiedCount++;
                }
            }
            result = Convert.ToDouble(identifiedCount) / variertyCount;
            return result;
        }

        /// <summary>
        /// Returns samples / identified, the reciprocal of R-VDP, so a smaller value is better.
        /// GAAnalysis sets ga.Inv and EAAnalysis reverses its comparisons for it. For example, 10
        /// samples with 8 identified give 1.25. The last flag always leaves its partner unflagged,
        /// so with any samples at least one stays and the divisor is never 0.
        /// </summary>
        private double RVDPinvForGA(int[] mElementIndexs)
        {
            double result = 0.0;
            int variertyCount = m_GVLociInfoList.Count;
            bool[] isUnidentified = new bool[variertyCount];
            int identifiedCount = 0;
            int countAxis0 = mElementIndexs.Length;

            if (rdbSNP.Checked)
            {
                for (int i = 0; i < variertyCount; i++)
                {
                    if (isUnidentified[i] == false)
                    {
                        for (int j = i + 1; j < variertyCount; j++)
                        {
                            if (isUnidentified[j] == false)
                            {
                                int haveDifCount = 0;
                                for (int k = 0; k < countAxis0; k++)
                                {
                                    byte a0 = m_SNPbytTypeForLC[i, mElementIndexs[k]];
                                    byte b0 = m_SNPbytTypeForLC[j, mElementIndexs[k]];

                                    //如果基因型不同，且不是空基因型
                                    if (a0 != b0 && a0 != c_2Null && b0 != c_2Null)
                                    {
                                        haveDifCount++;
                                        if (haveDifCount >= m_ThresholdLociCount)
                                        {
                                            break;
                                        }
                                    }
                                }
                                if (haveDifCount < m_ThresholdLociCount)
                                {
                                    if (m_GVLociInfoList[i].NullTypeCount > m_GVLociInfoList[j].NullTypeCount)
                                    {
                                        isUnidentified[i] = true;
                                        break;
                                    }
                                    else
                                    {
                                        isUnidentified[j] = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < variertyCount; i++)
                {
                    if (isUnidentified[i] == false)
                    {
                        for (int j = i + 1; j < variertyCount; j++)
                        {
                            if (isUnidentified[j] == false)
                            {
                                int haveDifCount = 0;
                                for (int k = 0; k < countAxis0; k++)
                                {
                                    if (mElementIndexs[k] < m_EachCount)
                                    {
                                        if (m_MatrixList[0][i, j, mElementIndexs[k]])
                                        {
                                            haveDifCount++;
                                            if (haveDifCount >= m_ThresholdLociCount)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        int matrixIndex = mElementIndexs[k] / m_EachCount;
                                        int lociIndex = mElementIndexs[k] % m_EachCount;
                                        if (m_MatrixList[matrixIndex][i, j, lociIndex])
                                        {
                                            haveDifCount++;
                                            if (haveDifCount >= m_ThresholdLociCount)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (haveDifCount < m_ThresholdLociCount)
                                {
                                    if (m_GVLociInfoList[i].NullTypeCount > m_GVLociInfoList[j].NullTypeCount)
                                    {
                                        isUnidentified[i] = true;
                                        break;
                                    }
                                    else
                                    {
                                        isUnidentified[j] = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            for (int i = 0; i < isUnidentified.Length; i++)
            {
                if (isUnidentified[i] == false)
                {
                    identifiedCount++;
                }
            }
            result = Convert.ToDouble(variertyCount) / identifiedCount;
            return result;
        }

        /// <summary>
        /// C-VDP scores pairs, not samples: result = 1 - 2 * unidentifiedPairs / (n * (n - 1)),
        /// which is the share of the n(n - 1)/2 pairs that differ at the threshold or more. For
        /// example, 5 samples (10 pairs) with 2 too-close pairs give 1 - 4/20 = 0.8. No sample is
        /// ever skipped.
        /// </summary>
        private double CVDPForGA(int[] mElementIndexs)
        {
            double result = 0.0;
            int variertyCount = m_GVLociInfoList.Count;
            int varietyPairs = variertyCount * (variertyCount - 1);
            int unidentifiedPairs = 0;
            int countAxis0 = mElementIndexs.Length;

            if (rdbSNP.Checked)
            {
                for (int i = 0; i < variertyCount; i++)
                {
                    for (int j = i + 1; j < variertyCount; j++)
                    {
                        int differentCount = 0;
                        for (int k = 0; k < countAxis0; k++)
                        {
                            byte a0 = m_SNPbytTypeForLC[i, mElementIndexs[k]];
                            byte b0 = m_SNPbytTypeForLC[j, mElementIndexs[k]];
                            //如果基因型不同，且不是空基因型
                            if (a0 != b0 && a0 != c_2Null && b0 != c_2Null)
                            {
                                differentCount++;
                            }
                        }
                        // The SNP branch counts across all selected loci, while the SSR branch
                        // stops at the threshold. Both reach the same 'below threshold' decision.
                        if (differentCount < m_ThresholdLociCount)
                        {
                            unidentifiedPairs++;
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < variertyCount; i++)
                {
                    for (int j = i + 1; j < variertyCount; j++)
                    {
                        int differentCount = 0;
                        for (int k = 0; k < countAxis0; k++)
                        {
                            if (mElementIndexs[k] < m_EachCount)
                            {
                                if (m_MatrixList[0][i, j, mElementIndexs[k]])
                                {
                                    differentCount++;
                                    if (differentCount >= m_ThresholdLociCount)
                                    {
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                int matrixIndex = mElementIndexs[k] / m_EachCount;
                                int lociIndex = mElementIndexs[k] % m_EachCount;
                                if (m_MatrixList[matrixIndex][i, j, lociIndex])
                                {
                                    differentCount++;
                                    if (differentCount >= m_ThresholdLociCount)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        if (differentCount < m_ThresholdLociCount)
                        {
                            unidentifiedPairs++;
                        }
                    }
                }
            }

            result = 1 - Convert.ToDouble(unidentifiedPairs) * 2 / varietyPairs;
            return result;
        }
        /// <summary>
        /// Reciprocal of C-VDP, so 0.8 becomes 1.25. When no pair is separated the denominator is
        /// 0.0 and the result is positive infinity.
        /// </summary>
        private double CVDPinvForGA(int[] mElementIndexs)
        {
            double result = 0.0;
            int variertyCount = m_GVLociInfoList.Count;
            int varietyPairs = variertyCount * (variertyCount - 1);
            int unidentifiedPairs = 0;
            int countAxis0 = mElementIndexs.Length;

            if (rdbSNP.Checked)
            {
                for (int i = 0; i < variertyCount; i++)
                {
                    for (int j = i + 1; j < variertyCount; j++)
                    {
                        int differentCount = 0;
                        for (int k = 0; k < countAxis0; k++)
                        {
                            byte a0 = m_SNPbytTypeForLC[i, mElementIndexs[k]];
                            byte b0 = m_SNPbytTypeForLC[j, mElementIndexs[k]];

                            //如果基因型不同，且不是空基因型
                            if (a0 != b0 && a0 != c_2Null && b0 != c_2Null)
                            {
                                differentCount++;
                            }
                        }
                        if (differentCount < m_ThresholdLociCount)
                        {
                            unidentifiedPairs++;
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < variertyCount; i++)
                {
                    for (int j = i + 1; j < variertyCount; j++)
                    {
                        int differentCount = 0;
                        for (int k = 0; k < countAxis0; k++)
                        {
                            if (mElementIndexs[k] < m_EachCount)
                            {
                                if (m_MatrixList[0][i, j, mElementIndexs[k]])
                                {
                                    differentCount++;
                                    if (differentCount >= m_ThresholdLociCount)
                                    {
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                int matrixIndex = mElementIndexs[k] / m_EachCount;
                                int lociIndex = mElementIndexs[k] % m_EachCount;
                                if (m_MatrixList[matrixIndex][i, j, lociIndex])
                                {
                                    differentCount++;
                                    if (differentCount >= m_ThresholdLociCount)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        if (differentCount < m_ThresholdLociCount)
                        {
                            unidentifiedPairs++;
                        }
                    }
                }
            }

            result = 1 / (1 - Convert.ToDouble(unidentifiedPairs) * 2 / varietyPairs);
            return result;
        }
        #endregion

        #region 概率
        /// <summary>
        /// C(m, n) as the product of the n highest numbers up to m, divided by n!, returning -1 for
        /// n above 30. C(5, 2) = (4 * 5) / 2 = 10, and C(1, 2) = 0 because the product includes 0.
        /// The arithmetic is unchecked int, so for n = 2 the product wraps once m reaches 46342.
        /// </summary>
        public static int CalCombinationCount(int m, int n)
        {
            if (n > 30)
            {
                return -1;
            }
            else
            {
                int times = 1;
                int div = 1;
                for (int i = m - n + 1; i <= m; i++)
                {
                    times *= i;
                }

                for (int i = 1; i <= n; i++)
                {
                    div *= i;
                }

                return times / div;
            }
        }
        /// <summary>
        /// result = 1 - sum(C(size, 2) * groups) / C(total, 2): one minus the share of sample pairs
        /// that fall into the same genotype group. For groups of sizes {2, 2, 1}, the sum is 1 * 2
        /// + 0 * 1 = 2, the total is 5, C(5, 2) = 10, and the result is 0.8.
        /// </summary>
        public static double CalProbabilityofVarietyIdentity(List<RepeatTypeInfo> mlstRT)
        {
            double result = 0.0;
            double dDmZ = 0;
            int iScale = 0;

            for (int i = 0, z = mlstRT.Count; i < z; i++)
            {
                dDmZ += CalCombinationCount(mlstRT[i].RepeatType, 2) * CalCombinationCount(mlstRT[i].TypeCount, 1);
                iScale += mlstRT[i].RepeatType * mlstRT[i].TypeCount;
            }
            result = 1 - dDmZ / CalCombinationCount(iScale, 2);
            return result;
        }
        /// <summary>
        /// P-VDP joins each sample's genotypes at the selected loci into one comma-separated key,
        /// groups identical keys, counts how many groups have each size, and scores those counts
        /// with CalProbabilityofVarietyIdentity. It ignores m_ThresholdLociCount. Any selected
        /// locus with missing data makes it return -1 before grouping.
        /// </summary>
        private double PVDPForGA(int[] mElementIndexs)
        {
            double result = 0.0;
            string[] varietyGenotype = new string[m_GVLociInfoList.Count];

            List<string> genotypeType = new List<string>();
            List<int> genotypeCount = new List<int>();
            List<RepeatTypeInfo> repeatTypeCount = new List<RepeatTypeInfo>();

            int countAxis0 = mElementIndexs.Length;

            for (int i = 0; i < countAxis0; i++)
            {
                if (m_LociSummary[mElementIndexs[i]].MissingRate > 0)
                {
                    string strCatch = string.Format(@"The missing rate of the selected loci combination is greater than 0, which did not meet the requirements of P-VDP！");
                    if (m_OperationName == "LociCheck") // only for a combination the user listed; a screening just scores it -1
                    {
                        MessageBox.Show(strCatch, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return -1;
                }
            }
            for (int j = 0; j < m_GVLociInfoList.Count; j++)
            {
                string strGenotype = "";
                for (int i = 0; i < mElementIndexs.Length; i++)
                {
                    LociInfo giveLociInfo = m_GVLociInfoList[j].LociInfo[mElementIndexs[i]];
                    // SNP keys use the numeric code, so 'AG' and 'GA' match. SSR keys use the raw
                    // text, so '188/266' and '266/188' do not match and the SSR tolerance is not
                    // applied.
                    strGenotype += (rdbSNP.Checked ? giveLociInfo.bType.ToString() : giveLociInfo.strType) + ",";
                }
                varietyGenotype[j] = strGenotype;
            }

            for (int i = 0; i < varietyGenotype.Length; i++)
            {
                if (genotypeType.Count == 0)
                {
                    genotypeType.Add(varietyGenotype[i]);
                    genotypeCount.Add(1);
                }
                else
                {
                    bool isFind = false;
                    for (int j = 0; j < genotypeType.Count; j++)
                    {
                        if (genotypeType[j] == varietyGenotype[i])
                        {
                            genotypeCount[j]++;
                            isFind = true;
                            break;
                        }
                    }
                    if (!isFind)
                    {
                        genotypeType.Add(varietyGenotype[i]);
                        genotypeCount.Add(1);
                    }
                }
            }

            // Each distinct group size gets one RepeatTypeInfo, and TypeCount records how many
            // groups have that size.
            for (int i = 0; i < genotypeCount.Count; i++)
            {
                if (repeatTypeCount.Count == 0)
                {
                    RepeatTypeInfo giveRT = new RepeatTypeInfo();
                    giveRT.RepeatType = genotypeCount[i];
                    giveRT.TypeCount++;
                    repeatTypeCount.Add(giveRT);
                }
                else
                {
                    bool isFind = false;
                    for (int j = 0; j < repeatTypeCount.Count; j++)
                    {
                        if (repeatTypeCount[j].RepeatType == genotypeCount[i])
                        {
                            repeatTypeCount[j].TypeCount++;
                            isFind = true;
                            break;
                        }
                    }
                    if (!isFind)
                    {
                        RepeatTypeInfo giveRT = new RepeatTypeInfo();
                        giveRT.RepeatType = genotypeCount[i];
                        giveRT.TypeCount++;
                        repeatTypeCount.Add(giveRT);
                    }
                }
            }

            result = CalProbabilityofVarietyIdentity(repeatTypeCount);
            return result;
        }
        #endregion

        #region 指纹图谱多态性
        /// <summary>
        /// TDP = 1 - product of (1 - DP) over the selected loci. It uses only per-locus DP and
        /// ignores which samples a locus separates and the threshold. DP values 0.5 and 0.6 give 1
        /// - 0.5 * 0.4 = 0.8.
        /// </summary>
        private double TDPForGA(int[] mElementIndexs)
        {
            double result = 1;
            int countAxis0 = mElementIndexs.Length;

            for (int i = 0; i < countAxis0; i++)
            {
                result *= (1 - m_LociSummary[mElementIndexs[i]].DP);
            }

            double finalResult = 1 - result;
            return finalResult;
        }
        /// <summary>
        /// Reciprocal of TDP, so 0.8 gives 1.25. If every selected DP is 0 the result is positive
        /// infinity.
        /// </summary>
        private double TDPinvForGA(int[] mElementIndexs)
        {
            double result = 1;
            int countAxis0 = mElementIndexs.Length;

            for (int i = 0; i < countAxis0; i++)
            {
                result *= (1 - m_LociSummary[mElementIndexs[i]].DP);
            }

            double finalResult = 1 / (1 - result);
            return finalResult;
        }
        #endregion
        #endregion

        #region GA

        /// <summary>
        /// Sets up and runs one GA job for the size currently in txtGenomeSize. It parses and
        /// range-checks the settings, sets m_ThresholdLociCount, picks the scoring delegate, names
        /// the output file, calls Go and appends a timing line to Stopwatch.log. It returns false
        /// on a validation failure or any exception, which the caller shows as 'Run error!'.
        /// </summary>
        private bool GAAnalysis(string mRunName)
        {
            double crossoverRate;
            double mutationRate;
            int popSize;
            int lastGenerationCount;

            int tarGenomeSize;
            int lociCount;

            bool keepBestInGeneration;
            int mutateMethod;
            bool isGenetationAll;
            bool isUnitResult;
            bool isStopWhen1;
            try
            {
                // The batch loop in btnScanAnalysis_Click puts each size into this box before
                // calling, so the box is the only way the size reaches this method.
                tarGenomeSize = Convert.ToInt32(txtGenomeSize.Text);
                lociCount = m_LociSummary.Count;
                keepBestInGeneration = ckbKeepBestInGeneration.Checked;
                mutateMethod = cmbMutateMethod.SelectedIndex;
                isGenetationAll = rdbAllGenetation.Checked;
                isUnitResult = rdbUnitResult.Checked;
                isStopWhen1 = ckbStopWhen1.Checked;
                // Crossover and mutation rates must lie in [0, 1], the population must be at least
                // 3 and the generation count at least 1. These checks repeat on every run, because
                // each run reads the boxes again.
                if (double.TryParse(txtCrossoverRate.Text, out  crossoverRate) == false ||
                    double.TryParse(txtMutationRate.Text, out  mutationRate) == false ||
                    int.TryParse(txtPopulationSize.Text, out  popSize) == false ||
                    int.TryParse(txtGenerationSize.Text, out  lastGenerationCount) == false)
                {
                    string strCatch = string.Format(@"Please set up the whole parameters are numeric type！");
                    MessageBox.Show(strCatch, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                else if (crossoverRate < 0 || crossoverRate > 1 || mutationRate < 0 ||
                    mutationRate > 1 || popSize < 3 || lastGenerationCount < 1)
                {
                    string strCatch = string.Format(@"Please set the Genetic Algorithm parameters that meet the conditions！");
                    MessageBox.Show(strCatch, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                // Parsed for every run whether or not the field is visible, so text that is not a
                // number throws into the catch.
                double mutateFactor = Convert.ToDouble(txtDenpendOnGeneration.Text);

                GA ga = new GA(m_GAMethod, crossoverRate, mutationRate, popSize, lastGenerationCount, tarGenomeSize, lociCount,
                        keepBestInGeneration, mutateMethod, mutateFactor, m_LociName, isGenetationAll, isUnitResult, mRunName, isStopWhen1);

                // In rate mode the threshold is the rate times the size, rounded half away from
                // zero. Size 10 at 0.05 gives 0.5, which rounds to 1. Size 3 at 0.05 gives 0.15,
                // which rounds to 0, and a threshold of 0 makes every pair count as separated.
                if (rdbThresholdLociCount.Checked)
                {
                    m_ThresholdLociCount = Convert.ToInt32(txtThresholdLociCount.Text);
                }
                else
                {
                    double dCatch = Convert.ToDouble(txtThresholdLociRate.Text);
                    m_ThresholdLociCount = Convert.ToInt32(Math.Round(tarGenomeSize * dCatch, MidpointRounding.AwayFromZero));
                }

                // The indexes follow the LociScan item order from rdbLociScan_CheckedChanged. The
                // three reciprocal choices also set ga.Inv.
                switch (cmbVarietyIdentifyMethod.SelectedIndex)
                {
                    case 0:
                        ga.FitnessFunction = RVDPForGA;
                        break;
                    case 1:
                        ga.FitnessFunction = CVDPForGA;
                        break;
                    case 2:
                        ga.FitnessFunction = PVDPForGA;
                        break;
                    case 3:
                        ga.FitnessFunction = TDPForGA;
                        break;
                    case 4:
                        ga.FitnessFunction = RVDPinvForGA;
                        ga.Inv = true;
                        break;
                    case 5:
                        ga.FitnessFunction = CVDPinvForGA;
                        ga.Inv = true;
                        break;
                    case 6:
                        ga.FitnessFunction = TDPinvForGA;
                        ga.Inv = true;
                        break;
                    case 7:
                        ga.FitnessFunction = OVDPForGA;
                        break;
                }

                FileInfo fi = new FileInfo(m_DataPath);
                int iWrite = 0;
                string dtNow = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                // The name has the form 'LociScan_R000G003_GA_<data name>_<yyyyMMdd_HHmmss>.csv',
                // with _1, _2 and so on added while a file of that name exists.
                string strCSVName = string.Format(@"/{0}_{1}_{2}_{3}_{4}.csv", m_OperationName, mRunName, "GA", fi.Name.Substring(0, fi.Name.LastIndexOf(".")), dtNow);
                string strPath = Application.StartupPath + strCSVName;
                while (File.Exists(strPath))
                {
                    iWrite++;
                    strCSVName = string.Format(@"/{0}_{1}_{2}_{3}_{4}_{5}.csv", m_OperationName, mRunName, "GA", fi.Name.Substring(0, fi.Name.LastIndexOf(".")), dtNow, iWrite);
                    strPath = Application.StartupPath + strCSVName;
                }
                ga.FitnessFile = strPath;

                TimeSpan ts = new TimeSpan(0);
                DateTime dtBegin = System.DateTime.Now;

                ga.Go();
                // In merged mode the BestResult lines are kept for the single merged file written
                // by btnScanAnalysis_Click.
                if (isUnitResult == false)
                {
                    for (int i = 0; i < ga.BestResult.Count; i++)
                    {
                        m_ResultList.Add(ga.BestResult[i]);
                    }
                }
                DateTime dtEnd = System.DateTime.Now;
                ts = dtEnd - dtBegin;

                string strMethodSetting = "";
                string strStopWatch = "";
                // The log records the GA settings as text, with KB when the best is kept and R
                // when it is not.
                if (ckbKeepBestInGeneration.Checked)
                {
                    strMethodSetting = string.Format(@"{0}_{1}_{2}_{3}_KB_{4}_{5}", this.txtCrossoverRate.Text, this.txtMutationRate.Text, this.txtPopulationSize.Text, this.txtGenerationSize.Text, cmbMutateMethod.SelectedItem.ToString(), cmbGAMethod.SelectedItem.ToString());
                }
                else
                {
                    strMethodSetting = string.Format(@"{0}_{1}_{2}_{3}_R_{4}_{5}", this.txtCrossoverRate.Text, this.txtMutationRate.Text, this.txtPopulationSize.Text, this.txtGenerationSize.Text, cmbMutateMethod.SelectedItem.ToString(), cmbGAMethod.SelectedItem.ToString());
                }

                if (isUnitResult)
                {
                    strStopWatch = string.Format(@"{0} {1}s {2} {3}", strCSVName, ts.TotalSeconds, cmbVarietyIdentifyMethod.SelectedItem.ToString(), strMethodSetting);
                }
                else
                {
                    // In merged mode the log line names the merged file together with the run
                    // name, because no unit file is written.
                    strCSVName = string.Format(@"/{0}_{1}_{2}_{3}_{4}.csv", m_OperationName, "Merge", "GA", fi.Name.Substring(0, fi.Name.LastIndexOf(".")), dtNow);
                    strStopWatch = string.Format(@"{0}-{1} {2}s {3} {4}", strCSVName, mRunName, ts.TotalSeconds, cmbVarietyIdentifyMethod.SelectedItem.ToString(), strMethodSetting);
                }

                string strStopWatchPath = Application.StartupPath + @"/Stopwatch.log";
                // Opened in append mode, so every run adds one line to Stopwatch.log.
                StreamWriter sw = new StreamWriter(strStopWatchPath, true, Encoding.Default);
                sw.WriteLine(strStopWatch);
                sw.Close();
                return true;
            }
            catch (Exception e)
            {
                string strCatch = string.Format(@"GA Analysis Running error, please contact author！{0}", e.Message);
                MessageBox.Show(strCatch, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }
        #endregion
        #endregion

        #region 保存品种对比结果(.csv format)

        /// <summary>
        /// Writes the LociCheck results, one line per combination: its name, its VDP (-2 for an
        /// unknown locus, -1 when P-VDP refused missing data), then the unseparated sample names.
        /// For any other operation name the file is created empty.
        /// </summary>
        private bool WriteSampleContrastToCSV()
        {
            try
            {
                FileInfo fi = new FileInfo(m_DataPath);
                int iWrite = 0;
                string dtNow = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                string strCSVName = string.Format(@"/{0}_{1}_{2}_{3}.csv", m_OperationName, cmbVarietyIdentifyMethod.SelectedItem.ToString(), fi.Name.Substring(0, fi.Name.LastIndexOf(".")), dtNow);
                string strPath = Application.StartupPath + strCSVName;
                while (File.Exists(strPath))
                {
                    iWrite++;
                    strCSVName = string.Format(@"/{0}_{1}_{2}_{3}_{4}.csv", m_OperationName, cmbVarietyIdentifyMethod.SelectedItem.ToString(), fi.Name.Substring(0, fi.Name.LastIndexOf(".")), dtNow, iWrite);
                    strPath = Application.StartupPath + strCSVName;
                }

                #region 创建csv
                // CreateNew fails if a file of this name has appeared since the existence check,
                // instead of appending to it.
                FileStream fs1 = new FileStream(strPath, FileMode.CreateNew);
                fs1.Close();
                #endregion

                #region 写入
                using (StreamWriter sw = new StreamWriter(strPath, true, Encoding.Default))
                {
                    switch (m_OperationName)
                    {
                        case "LociCheck":
                            for (int i = 0, z = m_SelectedLociIndexList.Count; i < z; i++)
                            {
                                CheckLociInfo temp = m_SelectedLociIndexList[i];
                                string giveInformation = string.Format(@"{0},{1}", temp.LCName, temp.VDP.ToString());
                                for (int k = 0, z1 = temp.UnIdentifySampleName.Count; k < z1; k++)
                                {
                                    giveInformation += string.Format(@",{0}", temp.UnIdentifySampleName[k]);
                                }
                                sw.WriteLine(giveInformation);
                            }
                            break;
                    }
                }
                #endregion

                return true;
            }
            catch (Exception e)
            {
                string strCatch = string.Format(@"Output csv error, please contact author！{0}", e.Message);
                MessageBox.Show(strCatch, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }
        #endregion

        #region 品种筛选
        /// <summary>
        /// Scores every combination from the loci file. Names are matched exactly against
        /// m_LociName, and a name listed twice is used twice. The threshold is the count box, or
        /// the rate times the number of names rounded half away from zero. Method indexes follow
        /// the LociCheck list: R-VDP, C-VDP, P-VDP, TDP, O-VDP. Only R-VDP and O-VDP list
        /// unseparated samples.
        /// </summary>
        private bool LociCheck()
        {
            bool flag = true;
            double thresholdRate = Convert.ToDouble(txtThresholdLociRate.Text);
            int thresholdCount = Convert.ToInt32(txtThresholdLociCount.Text);
            int tarCountSelected;
            int countAxis0 = m_LociSummary.Count - 1;
            for (int s = 0, z = m_SelectedLociIndexList.Count; s < z; s++)
            {
                CheckLociInfo temp = m_SelectedLociIndexList[s];
                // Results from an earlier check of the same loaded list are cleared, so running
                // twice does not accumulate entries.
                temp.VDP = 0;
                temp.SelLociNo.Clear();
                temp.UnIdentifySampleName.Clear();
                int selLociNoCounts = temp.SelLociName.Count;
                for (int i = 0; i < selLociNoCounts; i++)
                {
                    bool exitName = false;
                    for (int j = 0, z1 = m_LociName.Length; j < z1; j++)
                    {
                        if (temp.SelLociName[i] == m_LociName[j])
                        {
                            temp.SelLociNo.Add(j);
                            exitName = true;
                            break;
                        }
                    }
                    if (!exitName)
                    {
                        temp.SelLociNo.Add(-1);
                    }
                }

                int[] selLociNo = new int[selLociNoCounts];
                temp.SelLociNo.CopyTo(selLociNo);
                for (int i = 0; i < selLociNo.Length; i++)
                {
                    if (selLociNo[i] == -1)
                    {
                        // One unknown name makes the whole combination -2, and it is not scored.
                        temp.VDP = -2;
                        break;
                    }
                }

                if (temp.VDP != -2)
                {
                    tarCountSelected = temp.SelLociNo.Count;
                    if (rdbThresholdLociCount.Checked)
                    {
                        m_ThresholdLociCount = thresholdCount;
                    }
                    else
                    {
                        // For example, 20 names at rate 0.05 give 1 differing locus as the
                        // threshold.
                        m_ThresholdLociCount = Convert.ToInt32(Math.Round(tarCountSelected * thresholdRate, MidpointRounding.AwayFromZero));
                    }

                    switch (cmbVarietyIdentifyMethod.SelectedIndex)
                    {
                        case 0:
                            temp.VDP = RVDPForLC(selLociNo, s);
                            break;
                        case 1:
                            temp.VDP = CVDPForGA(selLociNo);
                            break;
                        case 2:
                            temp.VDP = PVDPForGA(selLociNo);
                            break;
                        case 3:
                            temp.VDP = TDPForGA(selLociNo);
                            break;
                        case 4:
                            temp.VDP = OVDPForLC(selLociNo, s);
                            break;
                    }
                }
            }
            if (flag)
            {
                WriteSampleContrastToCSV();
            }
            return flag;
        }
        #endregion

        #region 数据清洗
        /// <summary>
        /// Marks a locus as Mutation when a non-missing genotype differs from the first non-missing
        /// one at that locus. It then writes a copy of the data keeping only marked loci, laid out
        /// as the data-structure radios say. Missing cells are '--' for SNP and '?/?' for SSR, and
        /// both are skipped.
        /// </summary>
        private bool DataClean()
        {
            bool flag = true;
            int lociCounts = m_LociSummary.Count;
            int varietyCounts = m_GVLociInfoList.Count;


            for (int i = 0; i < lociCounts; i++)
            {
                LociSummaryInfo giveLociInfo = m_LociSummary[i];
                string strCatch = "";
                int[] cmpResult = new int[2];
                byte cmpType = 0;
                for (int j = 0; j < varietyCounts; j++)
                {
                    LociInfo giveGVLoci = m_GVLociInfoList[j].LociInfo[i];
                    string str = giveGVLoci.strType;
                    if (str != "--" && str != "?/?")
                    {
                        if (strCatch == "")
                        {
                            strCatch = str;
                            cmpResult = giveGVLoci.iType;
                            cmpType = giveGVLoci.bType;
                        }
                        else
                        {
                            // The text is compared first. SNP cells then compare codes, so 'AG'
                            // against 'GA' is not a difference. SSR cells apply the same
                            // two-pairing tolerance as CountByMatrixElement2_SSR.
                            if (strCatch != str)
                            {
                                if (rdbSSR.Checked)
                                {
                                    int cmp1 = Math.Abs(cmpResult[0] - giveGVLoci.iType[0]);
                                    int cmp2 = Math.Abs(cmpResult[1] - giveGVLoci.iType[1]);
                                    int cmp3 = Math.Abs(cmpResult[0] - giveGVLoci.iType[1]);
                                    int cmp4 = Math.Abs(cmpResult[1] - giveGVLoci.iType[0]);
                                    if ((cmp1 > m_DiffGBCount || cmp2 > m_DiffGBCount) && (cmp3 > m_DiffGBCount || cmp4 > m_DiffGBCount))
                                    {
                                        giveLociInfo.Mutation = true;
                                        break;
                                    }
                                }
                                else if (cmpType != giveGVLoci.bType)
                                {
                                    giveLociInfo.Mutation = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            if (flag)
            {
                FileInfo fi = new FileInfo(m_DataPath);
                int iWrite = 0;
                string dtNow = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                string strCSVName = string.Format(@"/{0}_{1}_{2}.csv", m_OperationName, fi.Name.Substring(0, fi.Name.LastIndexOf(".")), dtNow);
                string strPath = Application.StartupPath + strCSVName;
                while (File.Exists(strPath))
                {
                    iWrite++;
                    strCSVName = string.Format(@"/{0}_{1}_{2}_{3}.csv", m_OperationName, fi.Name.Substring(0, fi.Name.LastIndexOf(".")), dtNow, iWrite);
                    strPath = Application.StartupPath + strCSVName;
                }

                // This StreamWriter constructor writes UTF-8, unlike the Stopwatch.log and
                // LociCheck writers, which use Encoding.Default.
                StreamWriter sw = new StreamWriter(strPath);
                string strWrite;
                if (rdbRowLociColumnSamples.Checked)
                {
                    // The corner cell records the layout, and the sample names follow as columns.
                    strWrite = string.Format(@"RowLociColumnSamples");
                    for (int i = 0; i < varietyCounts; i++)
                    {
                        strWrite += string.Format(@",{0}", m_GVLociInfoList[i].SampleName);
                    }
                    sw.WriteLine(strWrite);

                    for (int i = 0; i < lociCounts; i++)
                    {
                        LociSummaryInfo giveLociInfo = m_LociSummary[i];
                        if (giveLociInfo.Mutation)
                        {
                            strWrite = string.Format(@"{0}", giveLociInfo.Name);
                            for (int j = 0; j < varietyCounts; j++)
                            {
                                strWrite += string.Format(@",{0}", m_GVLociInfoList[j].LociInfo[i].strType);
                            }
                            sw.WriteLine(strWrite);
                        }
                    }
                }
                else
                {
                    // Samples in rows: the header lists only the kept loci, and each sample row
                    // keeps just those columns.
                    strWrite = string.Format(@"RowSamplesColumnLoci");
                    for (int i = 0; i < lociCounts; i++)
                    {
                        LociSummaryInfo giveLociInfo = m_LociSummary[i];
                        if (giveLociInfo.Mutation)
                        {
                            strWrite += string.Format(@",{0}", giveLociInfo.Name);
                        }
                    }
                    sw.WriteLine(strWrite);

                    for (int i = 0; i < varietyCounts; i++)
                    {
                        DataInfo giveVarietyInfo = m_GVLociInfoList[i];
                        strWrite = string.Format(@"{0}", giveVarietyInfo.SampleName);
                        for (int j = 0; j < lociCounts; j++)
                        {
                            if (m_LociSummary[j].Mutation)
                            {
                                strWrite += string.Format(@",{0}", giveVarietyInfo.LociInfo[j].strType);
                            }
                        }
                        sw.WriteLine(strWrite);
                    }
                }
                sw.Close();
            }
            return flag;
        }
        #endregion

        #region 穷举法
        /// <summary>
        /// Exhaustive search for the size in txtGenomeSize. It builds every combination of that
        /// many loci into m_All, scores all of them with the chosen method, keeps the best and the
        /// worst, and writes them to a unit CSV (worst labelled 0, best 1) or to m_ResultList. The
        /// count is C(loci, size), for example 2,118,760 arrays for 50 loci choose 5, all held in
        /// memory.
        /// </summary>
        private bool EAAnalysis(string mRunName)
        {
            try
            {
                TimeSpan ts = new TimeSpan(0);
                DateTime dtBegin = System.DateTime.Now;

                int tarGenomeSize = Convert.ToInt32(txtGenomeSize.Text);
                int lociCount = m_LociSummary.Count;

                // The same threshold rule as GAAnalysis, so rate mode uses this run's size.
                if (rdbThresholdLociCount.Checked)
                {
                    m_ThresholdLociCount = Convert.ToInt32(txtThresholdLociCount.Text);
                }
                else
                {
                    double dCatch = Convert.ToDouble(txtThresholdLociRate.Text);
                    m_ThresholdLociCount = Convert.ToInt32(Math.Round(tarGenomeSize * dCatch, MidpointRounding.AwayFromZero));
                }

                FileInfo fi = new FileInfo(m_DataPath);
                int iWrite = 0;
                string dtNow = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                string strCSVName = string.Format(@"/{0}_{1}_{2}_{3}_{4}.csv", m_OperationName, mRunName, "EA", fi.Name.Substring(0, fi.Name.LastIndexOf(".")), dtNow);
                string strPath = Application.StartupPath + strCSVName;
                while (File.Exists(strPath))
                {
                    iWrite++;
                    strCSVName = string.Format(@"/{0}_{1}_{2}_{3}_{4}_{5}.csv", m_OperationName, mRunName, "EA", fi.Name.Substring(0, fi.Name.LastIndexOf(".")), dtNow, iWrite);
                    strPath = Application.StartupPath + strCSVName;
                }

                double bestResult = 0;
                double worstResult = 0;
                double resultCatch = 0;
                // selTempWorse serves as scratch space for combine_increase and is replaced by
                // m_All[0] below.
                int[] selTempWorse = new int[tarGenomeSize];
                int[] selTempBest = new int[tarGenomeSize];
                int[] comboList = new int[lociCount];
                m_All = new List<int[]>();

                for (int i = 0; i < lociCount; i++)
                {
                    comboList[i] = i;
                }
                // 产生所有组合值
                combine_increase(comboList, 0, selTempWorse, tarGenomeSize, tarGenomeSize, lociCount);
                int iCmbCounts = m_All.Count;
                double[] mResult = new double[iCmbCounts];
                // Whether the chosen method is a reciprocal one is taken from the item text, not
                // its index.
                bool inv = cmbVarietyIdentifyMethod.SelectedItem.ToString().EndsWith("-reciprocal"); // 倒数适应度：越小越好
                // Combination 0 is scored first to seed both best and worst, and the rest are
                // scored in parallel into mResult by index. Each scoring call reads the shared
                // arrays and writes only its own locals and its mResult slot. P-VDP gives -1 for
                // combinations with missing data, so they rank as worst.
                switch (cmbVarietyIdentifyMethod.SelectedIndex)
                {
                    case 0:
                        selTempWorse = m_All[0];
                        worstResult = RVDPForGA(selTempWorse);
                        selTempBest = m_All[0];
                        bestResult = worstResult;
                        Parallel.For(1, m_All.Count, i => { mResult[i] = RVDPForGA(m_All[i]); });
                        break;
                    case 1:
                        selTempWorse = m_All[0];
                        worstResult = CVDPForGA(selTempWorse);
                        selTempBest = m_All[0];
                        bestResult = worstResult;
                        Parallel.For(1, m_All.Count, i => { mResult[i] = CVDPForGA(m_All[i]); });
                        break;
                    case 2:
                        selTempWorse = m_All[0];
                        worstResult = PVDPForGA(selTempWorse);
                        selTempBest = m_All[0];
                        bestResult = worstResult;
                        Parallel.For(1, m_All.Count, i => { mResult[i] = PVDPForGA(m_All[i]); });
                        break;
                    case 3:
                        selTempWorse = m_All[0];
                        worstResult = TDPForGA(selTempWorse);
                        selTempBest = m_All[0];
                        bestResult = worstResult;
                        Parallel.For(1, m_All.Count, i => { mResult[i] = TDPForGA(m_All[i]); });
                        break;
                    case 4:
                        selTempWorse = m_All[0];
                        worstResult = RVDPinvForGA(selTempWorse);
                        selTempBest = m_All[0];
                        bestResult = worstResult;
                        Parallel.For(1, m_All.Count, i => { mResult[i] = RVDPinvForGA(m_All[i]); });
                        break;
                    case 5:
                        selTempWorse = m_All[0];
                        worstResult = CVDPinvForGA(selTempWorse);
                        selTempBest = m_All[0];
                        bestResult = worstResult;
                        Parallel.For(1, m_All.Count, i => { mResult[i] = CVDPinvForGA(m_All[i]); });
                        break;
                    case 6:
                        selTempWorse = m_All[0];
                        worstResult = TDPinvForGA(selTempWorse);
                        selTempBest = m_All[0];
                        bestResult = worstResult;
                        Parallel.For(1, m_All.Count, i => { mResult[i] = TDPinvForGA(m_All[i]); });
                        break;
                    case 7:
                        selTempWorse = m_All[0];
                        worstResult = OVDPForGA(selTempWorse);
                        selTempBest = m_All[0];
                        bestResult = worstResult;
                        Parallel.For(1, m_All.Count, i => { mResult[i] = OVDPForGA(m_All[i]); });
                        break;
                }
                // Only a strict improvement replaces the current best or worst, so a tie keeps the
                // earlier combination.
                for (int i = 1; i < iCmbCounts; i++)
                {
                    resultCatch = mResult[i];
                    if (inv ? resultCatch < bestResult : resultCatch > bestResult)
                    {
                        selTempBest = m_All[i];
                        bestResult = resultCatch;
                    }

                    if (inv ? resultCatch > worstResult : resultCatch < worstResult)
                    {
                        selTempWorse = m_All[i];
                        worstResult = resultCatch;
                    }
                }

                if (rdbUnitResult.Checked)
                {
                    StreamWriter sw = new StreamWriter(strPath);
                    string giveInformation = string.Format(@"{0},{1}", 0, worstResult);
                    for (int i = 0; i < selTempWorse.Length; i++)
                    {
                        giveInformation += string.Format(@",{0}", m_LociName[selTempWorse[i]]);
                    }
                    sw.WriteLine(giveInformation);
                    giveInformation = string.Format(@"{0},{1}", 1, bestResult);
                    for (int i = 0; i < selTempBest.Length; i++)
                    {
                        giveInformation += string.Format(@",{0}", m_LociName[selTempBest[i]]);
                    }
                    sw.WriteLine(giveInformation);
                    sw.Close();
                }
                else
                {
                    // Merged mode labels the lines '<run>-worst' and '<run>-best' so the runs can
                    // be told apart in one file.
                    string giveInformation = string.Format(@"{0}-worst,{1}", mRunName, worstResult);
                    for (int i = 0; i < selTempWorse.Length; i++)
                    {
                        giveInformation += string.Format(@",{0}", m_LociName[selTempWorse[i]]);
                    }
                    m_ResultList.Add(giveInformation);

                    giveInformation = string.Format(@"{0}-best,{1}", mRunName, bestResult);
                    for (int i = 0; i < selTempBest.Length; i++)
                    {
                        giveInformation += string.Format(@",{0}", m_LociName[selTempBest[i]]);
                    }
                    m_ResultList.Add(giveInformation);
                }

                DateTime dtEnd = System.DateTime.Now;
                ts = dtEnd - dtBegin;
                string strShow = "";
                if (rdbUnitResult.Checked)
                {
                    strShow = string.Format(@"{0} {1}s {2}", strCSVName, ts.TotalSeconds, cmbVarietyIdentifyMethod.SelectedItem.ToString());
                }
                else
                {
                    strCSVName = string.Format(@"/{0}_{1}_{2}_{3}_{4}.csv", m_OperationName, "Merge", "EA", fi.Name.Substring(0, fi.Name.LastIndexOf(".")), dtNow);
                    strShow = string.Format(@"{0}-{1} {2}s {3}", strCSVName, mRunName, ts.TotalSeconds, cmbVarietyIdentifyMethod.SelectedItem.ToString());
                }
                string strStopWatchPath = Application.StartupPath + @"/Stopwatch.log";
                StreamWriter sw1 = new StreamWriter(strStopWatchPath, true, Encoding.Default);
                sw1.WriteLine(strShow);
                sw1.Close();
                return true;
            }
            catch (Exception e)
            {
                // An out-of-memory failure while building m_All also lands here. m_Count then
                // shows how many combinations had been generated.
                string strCatch = string.Format(@"EA Analysis Running error. The computing space has exceeded the computing power of the software, please reduce the amount of computing tasks！{0}{1}", e.Message, m_Count.ToString());
                MessageBox.Show(strCatch, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }
        /// <summary>
        /// Recursively fills result from the last position down. result[count - 1] takes each index
        /// from start to arr_len - count, then the call recurses with count - 1 starting at the
        /// next index. At count 1 the index set is copied into a new array in decreasing order.
        /// With arr_len 4 and NUM 2 it yields {1,0}, {2,0}, {3,0}, {2,1}, {3,1}, {3,2}.
        /// </summary>
        private void combine_increase(int[] arr, int start, int[] result, int count, int NUM, int arr_len)
        {
            int[] temp;
            for (int i = start; i < (arr_len + 1 - count); i++)
            {
                temp = new int[NUM];
                result[count - 1] = i;
                if ((count - 1) == 0)
                {
                    for (int j = NUM - 1; j >= 0; j--)
                    {
                        temp[j] = arr[result[j]];
                    }
                    m_All.Add(temp);
                    m_Count = m_All.Count;
                }
                else
                {
                    combine_increase(arr, i + 1, result, count - 1, NUM, arr_len);
                }
            }
        }

        #endregion

        #region 界面操作
        /// <summary>
        /// TDP ignores m_ThresholdLociCount, so the threshold controls are hidden for the two TDP
        /// choices.
        /// </summary>
        private void cmbVarietyIdentifyMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbVarietyIdentifyMethod.SelectedItem.ToString() == "TDP" || cmbVarietyIdentifyMethod.SelectedItem.ToString() == "TDP-reciprocal")
            {
                labVarietyThreshold.Visible = false;
                rdbThresholdLociCount.Visible = false;
                rdbThresholdLociRate.Visible = false;
                txtThresholdLociCount.Visible = false;
                txtThresholdLociRate.Visible = false;
            }
            else
            {
                labVarietyThreshold.Visible = true;
                rdbThresholdLociCount.Visible = true;
                rdbThresholdLociRate.Visible = true;
                txtThresholdLociCount.Visible = true;
                txtThresholdLociRate.Visible = true;
            }
        }
        #endregion

        private void rdbMergeResults_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Result Format (all generations or the last one) is passed only to GA, so it is shown
        /// only on the GA tab.
        /// </summary>
        private void tbScanAnalysisContent_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbScanAnalysisContent.SelectedIndex == 0)
            {
                plResultFormat.Visible = true;
            }
            else
            {
                plResultFormat.Visible = false;
            }
        }
    }
}
