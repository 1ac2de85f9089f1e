namespace LociScan
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.label1 = new System.Windows.Forms.Label();
            this.txtDataFilePath = new System.Windows.Forms.TextBox();
            this.btnOpenLociCSV = new System.Windows.Forms.Button();
            this.btnOpenDataCSV = new System.Windows.Forms.Button();
            this.btnScreenAnalysis = new System.Windows.Forms.Button();
            this.labLociFilePath = new System.Windows.Forms.Label();
            this.txtLociFilePath = new System.Windows.Forms.TextBox();
            this.plScanMethod = new System.Windows.Forms.Panel();
            this.labVarietyThreshold = new System.Windows.Forms.Label();
            this.rdbThresholdLociCount = new System.Windows.Forms.RadioButton();
            this.cmbVarietyIdentifyMethod = new System.Windows.Forms.ComboBox();
            this.rdbThresholdLociRate = new System.Windows.Forms.RadioButton();
            this.label20 = new System.Windows.Forms.Label();
            this.txtThresholdLociCount = new System.Windows.Forms.TextBox();
            this.txtThresholdLociRate = new System.Windows.Forms.TextBox();
            this.rdbLociCheck = new System.Windows.Forms.RadioButton();
            this.rdbLociScan = new System.Windows.Forms.RadioButton();
            this.txtGenomeSize = new System.Windows.Forms.TextBox();
            this.tbScanAnalysisContent = new System.Windows.Forms.TabControl();
            this.tpGASetting = new System.Windows.Forms.TabPage();
            this.ckbStopWhen1 = new System.Windows.Forms.CheckBox();
            this.cmbGAMethod = new System.Windows.Forms.ComboBox();
            this.txtDenpendOnGeneration = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtCrossoverRate = new System.Windows.Forms.TextBox();
            this.txtMutationRate = new System.Windows.Forms.TextBox();
            this.txtPopulationSize = new System.Windows.Forms.TextBox();
            this.txtGenerationSize = new System.Windows.Forms.TextBox();
            this.labDenpendOnGeneration = new System.Windows.Forms.Label();
            this.cmbMutateMethod = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ckbKeepBestInGeneration = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tpEASetting = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.plOperation = new System.Windows.Forms.Panel();
            this.rdbDataClean = new System.Windows.Forms.RadioButton();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnOpenResultFolder = new System.Windows.Forms.Button();
            this.plDataStructure = new System.Windows.Forms.Panel();
            this.ckbDeleteHeterozygousLoci = new System.Windows.Forms.CheckBox();
            this.rdbRowLociColumnSamples = new System.Windows.Forms.RadioButton();
            this.rdbRowSamplesColumnLoci = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.ofdOpenDataSource = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlabCalTimeSpan = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtBatchGS1 = new System.Windows.Forms.TextBox();
            this.txtBatchGS2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.plLociCount = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.rdbBatchGenomeSize = new System.Windows.Forms.RadioButton();
            this.rdbGenomeSize = new System.Windows.Forms.RadioButton();
            this.plMarkerType = new System.Windows.Forms.Panel();
            this.labMissingDataFormat = new System.Windows.Forms.Label();
            this.rdbSSR = new System.Windows.Forms.RadioButton();
            this.rdbSNP = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.plSSRsetting = new System.Windows.Forms.Panel();
            this.labDiffGB = new System.Windows.Forms.Label();
            this.txtDiffGBCount = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.plCycleTime = new System.Windows.Forms.Panel();
            this.txtCycleTimes = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.labWarning = new System.Windows.Forms.Label();
            this.plResultFormat = new System.Windows.Forms.Panel();
            this.rdbAllGenetation = new System.Windows.Forms.RadioButton();
            this.rdbLastGeneration = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.plFileFormat = new System.Windows.Forms.Panel();
            this.rdbUnitResult = new System.Windows.Forms.RadioButton();
            this.rdbMergeResults = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.plScanMethod.SuspendLayout();
            this.tbScanAnalysisContent.SuspendLayout();
            this.tpGASetting.SuspendLayout();
            this.plOperation.SuspendLayout();
            this.plDataStructure.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.plLociCount.SuspendLayout();
            this.plMarkerType.SuspendLayout();
            this.plSSRsetting.SuspendLayout();
            this.plCycleTime.SuspendLayout();
            this.plResultFormat.SuspendLayout();
            this.plFileFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 257);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 21);
            this.label1.TabIndex = 26;
            this.label1.Text = "Data File Path(.csv)";
            // 
            // txtDataFilePath
            // 
            this.txtDataFilePath.BackColor = System.Drawing.Color.Gainsboro;
            this.txtDataFilePath.Location = new System.Drawing.Point(227, 254);
            this.txtDataFilePath.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtDataFilePath.Name = "txtDataFilePath";
            this.txtDataFilePath.ReadOnly = true;
            this.txtDataFilePath.Size = new System.Drawing.Size(582, 28);
            this.txtDataFilePath.TabIndex = 27;
            // 
            // btnOpenLociCSV
            // 
            this.btnOpenLociCSV.Location = new System.Drawing.Point(824, 299);
            this.btnOpenLociCSV.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btnOpenLociCSV.Name = "btnOpenLociCSV";
            this.btnOpenLociCSV.Size = new System.Drawing.Size(104, 34);
            this.btnOpenLociCSV.TabIndex = 120;
            this.btnOpenLociCSV.Text = "Open";
            this.btnOpenLociCSV.UseVisualStyleBackColor = true;
            this.btnOpenLociCSV.Click += new System.EventHandler(this.btnOpenLociCSV_Click);
            // 
            // btnOpenDataCSV
            // 
            this.btnOpenDataCSV.Location = new System.Drawing.Point(824, 252);
            this.btnOpenDataCSV.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btnOpenDataCSV.Name = "btnOpenDataCSV";
            this.btnOpenDataCSV.Size = new System.Drawing.Size(104, 34);
            this.btnOpenDataCSV.TabIndex = 1;
            this.btnOpenDataCSV.Text = "Open";
            this.btnOpenDataCSV.UseVisualStyleBackColor = true;
            this.btnOpenDataCSV.Click += new System.EventHandler(this.btnOpenDataCSV_Click);
            // 
            // btnScreenAnalysis
            // 
            this.btnScreenAnalysis.Location = new System.Drawing.Point(502, 737);
            this.btnScreenAnalysis.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btnScreenAnalysis.Name = "btnScreenAnalysis";
            this.btnScreenAnalysis.Size = new System.Drawing.Size(134, 66);
            this.btnScreenAnalysis.TabIndex = 118;
            this.btnScreenAnalysis.Text = "OK";
            this.btnScreenAnalysis.UseVisualStyleBackColor = true;
            this.btnScreenAnalysis.Click += new System.EventHandler(this.btnScanAnalysis_Click);
            // 
            // labLociFilePath
            // 
            this.labLociFilePath.AutoSize = true;
            this.labLociFilePath.Location = new System.Drawing.Point(52, 304);
            this.labLociFilePath.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labLociFilePath.Name = "labLociFilePath";
            this.labLociFilePath.Size = new System.Drawing.Size(157, 21);
            this.labLociFilePath.TabIndex = 121;
            this.labLociFilePath.Text = "Loci File Path(.csv)";
            // 
            // txtLociFilePath
            // 
            this.txtLociFilePath.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLociFilePath.Location = new System.Drawing.Point(227, 301);
            this.txtLociFilePath.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtLociFilePath.Name = "txtLociFilePath";
            this.txtLociFilePath.ReadOnly = true;
            this.txtLociFilePath.Size = new System.Drawing.Size(582, 28);
            this.txtLociFilePath.TabIndex = 122;
            // 
            // plScanMethod
            // 
            this.plScanMethod.BackColor = System.Drawing.Color.LightGreen;
            this.plScanMethod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plScanMethod.Controls.Add(this.labVarietyThreshold);
            this.plScanMethod.Controls.Add(this.rdbThresholdLociCount);
            this.plScanMethod.Controls.Add(this.cmbVarietyIdentifyMethod);
            this.plScanMethod.Controls.Add(this.rdbThresholdLociRate);
            this.plScanMethod.Controls.Add(this.label20);
            this.plScanMethod.Controls.Add(this.txtThresholdLociCount);
            this.plScanMethod.Controls.Add(this.txtThresholdLociRate);
            this.plScanMethod.Location = new System.Drawing.Point(501, 345);
            this.plScanMethod.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.plScanMethod.Name = "plScanMethod";
            this.plScanMethod.Size = new System.Drawing.Size(427, 176);
            this.plScanMethod.TabIndex = 128;
            // 
            // labVarietyThreshold
            // 
            this.labVarietyThreshold.AutoSize = true;
            this.labVarietyThreshold.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVarietyThreshold.Location = new System.Drawing.Point(5, 55);
            this.labVarietyThreshold.Name = "labVarietyThreshold";
            this.labVarietyThreshold.Size = new System.Drawing.Size(202, 21);
            this.labVarietyThreshold.TabIndex = 137;
            this.labVarietyThreshold.Text = "Variety Threshold Setting:";
            // 
            // rdbThresholdLociCount
            // 
            this.rdbThresholdLociCount.AutoSize = true;
            this.rdbThresholdLociCount.Location = new System.Drawing.Point(12, 132);
            this.rdbThresholdLociCount.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.rdbThresholdLociCount.Name = "rdbThresholdLociCount";
            this.rdbThresholdLociCount.Size = new System.Drawing.Size(282, 25);
            this.rdbThresholdLociCount.TabIndex = 135;
            this.rdbThresholdLociCount.TabStop = true;
            this.rdbThresholdLociCount.Text = "Number of Different Loci [1,∞) <";
            this.rdbThresholdLociCount.UseVisualStyleBackColor = true;
            this.rdbThresholdLociCount.CheckedChanged += new System.EventHandler(this.rdbThresholdLociRate_CheckedChanged);
            // 
            // cmbVarietyIdentifyMethod
            // 
            this.cmbVarietyIdentifyMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVarietyIdentifyMethod.FormattingEnabled = true;
            this.cmbVarietyIdentifyMethod.Location = new System.Drawing.Point(244, 12);
            this.cmbVarietyIdentifyMethod.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.cmbVarietyIdentifyMethod.Name = "cmbVarietyIdentifyMethod";
            this.cmbVarietyIdentifyMethod.Size = new System.Drawing.Size(171, 28);
            this.cmbVarietyIdentifyMethod.TabIndex = 117;
            this.cmbVarietyIdentifyMethod.SelectedIndexChanged += new System.EventHandler(this.cmbVarietyIdentifyMethod_SelectedIndexChanged);
            // 
            // rdbThresholdLociRate
            // 
            this.rdbThresholdLociRate.AutoSize = true;
            this.rdbThresholdLociRate.Location = new System.Drawing.Point(11, 92);
            this.rdbThresholdLociRate.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.rdbThresholdLociRate.Name = "rdbThresholdLociRate";
            this.rdbThresholdLociRate.Size = new System.Drawing.Size(257, 25);
            this.rdbThresholdLociRate.TabIndex = 134;
            this.rdbThresholdLociRate.TabStop = true;
            this.rdbThresholdLociRate.Text = "Ratio of Different Loci (0,1] <";
            this.rdbThresholdLociRate.UseVisualStyleBackColor = true;
            this.rdbThresholdLociRate.CheckedChanged += new System.EventHandler(this.rdbThresholdLociRate_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(5, 16);
            this.label20.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(177, 21);
            this.label20.TabIndex = 118;
            this.label20.Text = "Fitness Function (FF):";
            // 
            // txtThresholdLociCount
            // 
            this.txtThresholdLociCount.Location = new System.Drawing.Point(294, 131);
            this.txtThresholdLociCount.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtThresholdLociCount.Name = "txtThresholdLociCount";
            this.txtThresholdLociCount.Size = new System.Drawing.Size(122, 28);
            this.txtThresholdLociCount.TabIndex = 115;
            this.txtThresholdLociCount.Text = "1";
            // 
            // txtThresholdLociRate
            // 
            this.txtThresholdLociRate.Location = new System.Drawing.Point(294, 95);
            this.txtThresholdLociRate.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtThresholdLociRate.Name = "txtThresholdLociRate";
            this.txtThresholdLociRate.Size = new System.Drawing.Size(124, 28);
            this.txtThresholdLociRate.TabIndex = 113;
            this.txtThresholdLociRate.Text = "0.05";
            // 
            // rdbLociCheck
            // 
            this.rdbLociCheck.AutoSize = true;
            this.rdbLociCheck.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbLociCheck.ForeColor = System.Drawing.Color.DarkGreen;
            this.rdbLociCheck.Location = new System.Drawing.Point(368, 13);
            this.rdbLociCheck.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.rdbLociCheck.Name = "rdbLociCheck";
            this.rdbLociCheck.Size = new System.Drawing.Size(261, 26);
            this.rdbLociCheck.TabIndex = 127;
            this.rdbLociCheck.Text = "Loci combination evaluation";
            this.rdbLociCheck.UseVisualStyleBackColor = true;
            this.rdbLociCheck.CheckedChanged += new System.EventHandler(this.rdbLociScan_CheckedChanged);
            // 
            // rdbLociScan
            // 
            this.rdbLociScan.AutoSize = true;
            this.rdbLociScan.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbLociScan.ForeColor = System.Drawing.Color.DarkGreen;
            this.rdbLociScan.Location = new System.Drawing.Point(103, 13);
            this.rdbLociScan.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.rdbLociScan.Name = "rdbLociScan";
            this.rdbLociScan.Size = new System.Drawing.Size(255, 26);
            this.rdbLociScan.TabIndex = 126;
            this.rdbLociScan.Text = "Loci combination screening";
            this.rdbLociScan.UseVisualStyleBackColor = true;
            this.rdbLociScan.CheckedChanged += new System.EventHandler(this.rdbLociScan_CheckedChanged);
            // 
            // txtGenomeSize
            // 
            this.txtGenomeSize.Location = new System.Drawing.Point(282, 45);
            this.txtGenomeSize.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtGenomeSize.Name = "txtGenomeSize";
            this.txtGenomeSize.Size = new System.Drawing.Size(138, 28);
            this.txtGenomeSize.TabIndex = 124;
            this.txtGenomeSize.Text = "3";
            // 
            // tbScanAnalysisContent
            // 
            this.tbScanAnalysisContent.Controls.Add(this.tpGASetting);
            this.tbScanAnalysisContent.Controls.Add(this.tpEASetting);
            this.tbScanAnalysisContent.Location = new System.Drawing.Point(38, 345);
            this.tbScanAnalysisContent.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.tbScanAnalysisContent.Name = "tbScanAnalysisContent";
            this.tbScanAnalysisContent.SelectedIndex = 0;
            this.tbScanAnalysisContent.Size = new System.Drawing.Size(429, 358);
            this.tbScanAnalysisContent.TabIndex = 123;
            this.tbScanAnalysisContent.SelectedIndexChanged += new System.EventHandler(this.tbScanAnalysisContent_SelectedIndexChanged);
            // 
            // tpGASetting
            // 
            this.tpGASetting.BackColor = System.Drawing.Color.Khaki;
            this.tpGASetting.Controls.Add(this.ckbStopWhen1);
            this.tpGASetting.Controls.Add(this.cmbGAMethod);
            this.tpGASetting.Controls.Add(this.txtDenpendOnGeneration);
            this.tpGASetting.Controls.Add(this.label16);
            this.tpGASetting.Controls.Add(this.txtCrossoverRate);
            this.tpGASetting.Controls.Add(this.txtMutationRate);
            this.tpGASetting.Controls.Add(this.txtPopulationSize);
            this.tpGASetting.Controls.Add(this.txtGenerationSize);
            this.tpGASetting.Controls.Add(this.labDenpendOnGeneration);
            this.tpGASetting.Controls.Add(this.cmbMutateMethod);
            this.tpGASetting.Controls.Add(this.label15);
            this.tpGASetting.Controls.Add(this.label8);
            this.tpGASetting.Controls.Add(this.ckbKeepBestInGeneration);
            this.tpGASetting.Controls.Add(this.label9);
            this.tpGASetting.Controls.Add(this.label10);
            this.tpGASetting.Controls.Add(this.label11);
            this.tpGASetting.Location = new System.Drawing.Point(4, 29);
            this.tpGASetting.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.tpGASetting.Name = "tpGASetting";
            this.tpGASetting.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.tpGASetting.Size = new System.Drawing.Size(421, 325);
            this.tpGASetting.TabIndex = 0;
            this.tpGASetting.Text = "Genetic Algorithm";
            // 
            // ckbStopWhen1
            // 
            this.ckbStopWhen1.AutoSize = true;
            this.ckbStopWhen1.Location = new System.Drawing.Point(245, 175);
            this.ckbStopWhen1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.ckbStopWhen1.Name = "ckbStopWhen1";
            this.ckbStopWhen1.Size = new System.Drawing.Size(159, 25);
            this.ckbStopWhen1.TabIndex = 101;
            this.ckbStopWhen1.Text = "Stop when FF=1";
            this.ckbStopWhen1.UseVisualStyleBackColor = true;
            // 
            // cmbGAMethod
            // 
            this.cmbGAMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGAMethod.FormattingEnabled = true;
            this.cmbGAMethod.Location = new System.Drawing.Point(210, 252);
            this.cmbGAMethod.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.cmbGAMethod.Name = "cmbGAMethod";
            this.cmbGAMethod.Size = new System.Drawing.Size(194, 28);
            this.cmbGAMethod.TabIndex = 99;
            // 
            // txtDenpendOnGeneration
            // 
            this.txtDenpendOnGeneration.Location = new System.Drawing.Point(266, 292);
            this.txtDenpendOnGeneration.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtDenpendOnGeneration.Name = "txtDenpendOnGeneration";
            this.txtDenpendOnGeneration.Size = new System.Drawing.Size(138, 28);
            this.txtDenpendOnGeneration.TabIndex = 97;
            this.txtDenpendOnGeneration.Text = "5";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(11, 257);
            this.label16.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(103, 21);
            this.label16.TabIndex = 100;
            this.label16.Text = "GA Method:";
            // 
            // txtCrossoverRate
            // 
            this.txtCrossoverRate.Location = new System.Drawing.Point(266, 13);
            this.txtCrossoverRate.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtCrossoverRate.Name = "txtCrossoverRate";
            this.txtCrossoverRate.Size = new System.Drawing.Size(138, 28);
            this.txtCrossoverRate.TabIndex = 78;
            this.txtCrossoverRate.Text = "0.9";
            // 
            // txtMutationRate
            // 
            this.txtMutationRate.Location = new System.Drawing.Point(269, 53);
            this.txtMutationRate.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtMutationRate.Name = "txtMutationRate";
            this.txtMutationRate.Size = new System.Drawing.Size(135, 28);
            this.txtMutationRate.TabIndex = 80;
            this.txtMutationRate.Text = "0.01";
            // 
            // txtPopulationSize
            // 
            this.txtPopulationSize.Location = new System.Drawing.Point(269, 93);
            this.txtPopulationSize.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtPopulationSize.Name = "txtPopulationSize";
            this.txtPopulationSize.Size = new System.Drawing.Size(135, 28);
            this.txtPopulationSize.TabIndex = 82;
            this.txtPopulationSize.Text = "100";
            // 
            // txtGenerationSize
            // 
            this.txtGenerationSize.Location = new System.Drawing.Point(266, 133);
            this.txtGenerationSize.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtGenerationSize.Name = "txtGenerationSize";
            this.txtGenerationSize.Size = new System.Drawing.Size(138, 28);
            this.txtGenerationSize.TabIndex = 84;
            this.txtGenerationSize.Text = "2000";
            // 
            // labDenpendOnGeneration
            // 
            this.labDenpendOnGeneration.AutoSize = true;
            this.labDenpendOnGeneration.Location = new System.Drawing.Point(10, 298);
            this.labDenpendOnGeneration.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labDenpendOnGeneration.Name = "labDenpendOnGeneration";
            this.labDenpendOnGeneration.Size = new System.Drawing.Size(191, 21);
            this.labDenpendOnGeneration.TabIndex = 98;
            this.labDenpendOnGeneration.Text = "Denpend on Generation:";
            // 
            // cmbMutateMethod
            // 
            this.cmbMutateMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMutateMethod.FormattingEnabled = true;
            this.cmbMutateMethod.Location = new System.Drawing.Point(210, 212);
            this.cmbMutateMethod.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.cmbMutateMethod.Name = "cmbMutateMethod";
            this.cmbMutateMethod.Size = new System.Drawing.Size(194, 28);
            this.cmbMutateMethod.TabIndex = 95;
            this.cmbMutateMethod.SelectedIndexChanged += new System.EventHandler(this.cmbMutateMethod_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(11, 218);
            this.label15.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(128, 21);
            this.label15.TabIndex = 96;
            this.label15.Text = "Mutate Method:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 19);
            this.label8.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(188, 21);
            this.label8.TabIndex = 79;
            this.label8.Text = "Crossover Rate [0, 1] =";
            // 
            // ckbKeepBestInGeneration
            // 
            this.ckbKeepBestInGeneration.AutoSize = true;
            this.ckbKeepBestInGeneration.Location = new System.Drawing.Point(15, 175);
            this.ckbKeepBestInGeneration.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.ckbKeepBestInGeneration.Name = "ckbKeepBestInGeneration";
            this.ckbKeepBestInGeneration.Size = new System.Drawing.Size(213, 25);
            this.ckbKeepBestInGeneration.TabIndex = 94;
            this.ckbKeepBestInGeneration.Text = "Keep Best in Generation";
            this.ckbKeepBestInGeneration.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 58);
            this.label9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(176, 21);
            this.label9.TabIndex = 81;
            this.label9.Text = "Mutation Rate [0, 1] =";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 97);
            this.label10.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(192, 21);
            this.label10.TabIndex = 83;
            this.label10.Text = "Population Size [3, ∞) =";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 138);
            this.label11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(193, 21);
            this.label11.TabIndex = 85;
            this.label11.Text = "Generation Size [1, ∞) =";
            // 
            // tpEASetting
            // 
            this.tpEASetting.BackColor = System.Drawing.Color.MediumPurple;
            this.tpEASetting.Location = new System.Drawing.Point(4, 29);
            this.tpEASetting.Name = "tpEASetting";
            this.tpEASetting.Padding = new System.Windows.Forms.Padding(3);
            this.tpEASetting.Size = new System.Drawing.Size(421, 325);
            this.tpEASetting.TabIndex = 2;
            this.tpEASetting.Text = "Exhaustive Algorithm";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 13);
            this.label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 21);
            this.label3.TabIndex = 129;
            this.label3.Text = "Operation:";
            // 
            // plOperation
            // 
            this.plOperation.BackColor = System.Drawing.Color.LightCoral;
            this.plOperation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plOperation.Controls.Add(this.rdbDataClean);
            this.plOperation.Controls.Add(this.label3);
            this.plOperation.Controls.Add(this.rdbLociScan);
            this.plOperation.Controls.Add(this.rdbLociCheck);
            this.plOperation.Location = new System.Drawing.Point(38, 15);
            this.plOperation.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.plOperation.Name = "plOperation";
            this.plOperation.Size = new System.Drawing.Size(890, 52);
            this.plOperation.TabIndex = 130;
            // 
            // rdbDataClean
            // 
            this.rdbDataClean.AutoSize = true;
            this.rdbDataClean.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbDataClean.ForeColor = System.Drawing.Color.DarkGreen;
            this.rdbDataClean.Location = new System.Drawing.Point(639, 13);
            this.rdbDataClean.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.rdbDataClean.Name = "rdbDataClean";
            this.rdbDataClean.Size = new System.Drawing.Size(144, 26);
            this.rdbDataClean.TabIndex = 130;
            this.rdbDataClean.Text = "Data cleaning";
            this.rdbDataClean.UseVisualStyleBackColor = true;
            this.rdbDataClean.CheckedChanged += new System.EventHandler(this.rdbLociScan_CheckedChanged);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(796, 737);
            this.btnExit.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(134, 66);
            this.btnExit.TabIndex = 131;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOpenResultFolder
            // 
            this.btnOpenResultFolder.Location = new System.Drawing.Point(650, 737);
            this.btnOpenResultFolder.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btnOpenResultFolder.Name = "btnOpenResultFolder";
            this.btnOpenResultFolder.Size = new System.Drawing.Size(134, 66);
            this.btnOpenResultFolder.TabIndex = 132;
            this.btnOpenResultFolder.Text = "Open Result Folder";
            this.btnOpenResultFolder.UseVisualStyleBackColor = true;
            this.btnOpenResultFolder.Click += new System.EventHandler(this.btnOpenResultFolder_Click);
            // 
            // plDataStructure
            // 
            this.plDataStructure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plDataStructure.Controls.Add(this.ckbDeleteHeterozygousLoci);
            this.plDataStructure.Controls.Add(this.rdbRowLociColumnSamples);
            this.plDataStructure.Controls.Add(this.rdbRowSamplesColumnLoci);
            this.plDataStructure.Controls.Add(this.label4);
            this.plDataStructure.Location = new System.Drawing.Point(38, 136);
            this.plDataStructure.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.plDataStructure.Name = "plDataStructure";
            this.plDataStructure.Size = new System.Drawing.Size(891, 48);
            this.plDataStructure.TabIndex = 133;
            // 
            // ckbDeleteHeterozygousLoci
            // 
            this.ckbDeleteHeterozygousLoci.AutoSize = true;
            this.ckbDeleteHeterozygousLoci.Location = new System.Drawing.Point(576, 12);
            this.ckbDeleteHeterozygousLoci.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.ckbDeleteHeterozygousLoci.Name = "ckbDeleteHeterozygousLoci";
            this.ckbDeleteHeterozygousLoci.Size = new System.Drawing.Size(225, 25);
            this.ckbDeleteHeterozygousLoci.TabIndex = 132;
            this.ckbDeleteHeterozygousLoci.Text = "Delete Heterozygous Loci";
            this.ckbDeleteHeterozygousLoci.UseVisualStyleBackColor = true;
            this.ckbDeleteHeterozygousLoci.Visible = false;
            this.ckbDeleteHeterozygousLoci.CheckedChanged += new System.EventHandler(this.ckbDeleteHeterozygousLoci_CheckedChanged);
            // 
            // rdbRowLociColumnSamples
            // 
            this.rdbRowLociColumnSamples.AutoSize = true;
            this.rdbRowLociColumnSamples.Location = new System.Drawing.Point(133, 11);
            this.rdbRowLociColumnSamples.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.rdbRowLociColumnSamples.Name = "rdbRowLociColumnSamples";
            this.rdbRowLociColumnSamples.Size = new System.Drawing.Size(219, 25);
            this.rdbRowLociColumnSamples.TabIndex = 131;
            this.rdbRowLociColumnSamples.Text = "Row: Loci; Col: Samples";
            this.rdbRowLociColumnSamples.UseVisualStyleBackColor = true;
            // 
            // rdbRowSamplesColumnLoci
            // 
            this.rdbRowSamplesColumnLoci.AutoSize = true;
            this.rdbRowSamplesColumnLoci.Location = new System.Drawing.Point(352, 11);
            this.rdbRowSamplesColumnLoci.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.rdbRowSamplesColumnLoci.Name = "rdbRowSamplesColumnLoci";
            this.rdbRowSamplesColumnLoci.Size = new System.Drawing.Size(219, 25);
            this.rdbRowSamplesColumnLoci.TabIndex = 130;
            this.rdbRowSamplesColumnLoci.Text = "Row: Samples; Col: Loci";
            this.rdbRowSamplesColumnLoci.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 13);
            this.label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(121, 21);
            this.label4.TabIndex = 129;
            this.label4.Text = "Data Structure:";
            // 
            // ofdOpenDataSource
            // 
            this.ofdOpenDataSource.FileName = "openFileDialog1";
            this.ofdOpenDataSource.Title = "Open File";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tlabCalTimeSpan});
            this.statusStrip1.Location = new System.Drawing.Point(0, 826);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 24, 0);
            this.statusStrip1.Size = new System.Drawing.Size(976, 25);
            this.statusStrip1.TabIndex = 134;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(587, 20);
            this.toolStripStatusLabel1.Text = "Copyright©2023 Example Institute,  Designer: Sample Author,  E-mail: author@mail.example";
            // 
            // tlabCalTimeSpan
            // 
            this.tlabCalTimeSpan.ForeColor = System.Drawing.Color.Red;
            this.tlabCalTimeSpan.Name = "tlabCalTimeSpan";
            this.tlabCalTimeSpan.Size = new System.Drawing.Size(0, 20);
            // 
            // txtBatchGS1
            // 
            this.txtBatchGS1.Location = new System.Drawing.Point(282, 85);
            this.txtBatchGS1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtBatchGS1.Name = "txtBatchGS1";
            this.txtBatchGS1.Size = new System.Drawing.Size(50, 28);
            this.txtBatchGS1.TabIndex = 137;
            this.txtBatchGS1.Text = "2";
            // 
            // txtBatchGS2
            // 
            this.txtBatchGS2.Location = new System.Drawing.Point(369, 85);
            this.txtBatchGS2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtBatchGS2.Name = "txtBatchGS2";
            this.txtBatchGS2.Size = new System.Drawing.Size(50, 28);
            this.txtBatchGS2.TabIndex = 138;
            this.txtBatchGS2.Text = "10";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(340, 90);
            this.label5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 21);
            this.label5.TabIndex = 139;
            this.label5.Text = "to";
            // 
            // plLociCount
            // 
            this.plLociCount.BackColor = System.Drawing.Color.Aqua;
            this.plLociCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plLociCount.Controls.Add(this.label17);
            this.plLociCount.Controls.Add(this.rdbBatchGenomeSize);
            this.plLociCount.Controls.Add(this.rdbGenomeSize);
            this.plLociCount.Controls.Add(this.txtGenomeSize);
            this.plLociCount.Controls.Add(this.label5);
            this.plLociCount.Controls.Add(this.txtBatchGS1);
            this.plLociCount.Controls.Add(this.txtBatchGS2);
            this.plLociCount.Location = new System.Drawing.Point(502, 531);
            this.plLociCount.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.plLociCount.Name = "plLociCount";
            this.plLociCount.Size = new System.Drawing.Size(427, 134);
            this.plLociCount.TabIndex = 141;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(13, 14);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(186, 21);
            this.label17.TabIndex = 145;
            this.label17.Text = "Number of Target Loci:";
            // 
            // rdbBatchGenomeSize
            // 
            this.rdbBatchGenomeSize.AutoSize = true;
            this.rdbBatchGenomeSize.Location = new System.Drawing.Point(11, 87);
            this.rdbBatchGenomeSize.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdbBatchGenomeSize.Name = "rdbBatchGenomeSize";
            this.rdbBatchGenomeSize.Size = new System.Drawing.Size(269, 25);
            this.rdbBatchGenomeSize.TabIndex = 143;
            this.rdbBatchGenomeSize.TabStop = true;
            this.rdbBatchGenomeSize.Text = "Batch Genome Size [2, ∞) from";
            this.rdbBatchGenomeSize.UseVisualStyleBackColor = true;
            this.rdbBatchGenomeSize.CheckedChanged += new System.EventHandler(this.rdbGenomeSize_CheckedChanged);
            // 
            // rdbGenomeSize
            // 
            this.rdbGenomeSize.AutoSize = true;
            this.rdbGenomeSize.Location = new System.Drawing.Point(11, 46);
            this.rdbGenomeSize.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdbGenomeSize.Name = "rdbGenomeSize";
            this.rdbGenomeSize.Size = new System.Drawing.Size(243, 25);
            this.rdbGenomeSize.TabIndex = 144;
            this.rdbGenomeSize.TabStop = true;
            this.rdbGenomeSize.Text = "Fixed Genome Size [2, ∞) =";
            this.rdbGenomeSize.UseVisualStyleBackColor = true;
            this.rdbGenomeSize.CheckedChanged += new System.EventHandler(this.rdbGenomeSize_CheckedChanged);
            // 
            // plMarkerType
            // 
            this.plMarkerType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plMarkerType.Controls.Add(this.labMissingDataFormat);
            this.plMarkerType.Controls.Add(this.rdbSSR);
            this.plMarkerType.Controls.Add(this.rdbSNP);
            this.plMarkerType.Controls.Add(this.label2);
            this.plMarkerType.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plMarkerType.Location = new System.Drawing.Point(38, 77);
            this.plMarkerType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.plMarkerType.Name = "plMarkerType";
            this.plMarkerType.Size = new System.Drawing.Size(891, 48);
            this.plMarkerType.TabIndex = 143;
            // 
            // labMissingDataFormat
            // 
            this.labMissingDataFormat.AutoSize = true;
            this.labMissingDataFormat.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMissingDataFormat.ForeColor = System.Drawing.Color.Blue;
            this.labMissingDataFormat.Location = new System.Drawing.Point(599, 13);
            this.labMissingDataFormat.Name = "labMissingDataFormat";
            this.labMissingDataFormat.Size = new System.Drawing.Size(158, 21);
            this.labMissingDataFormat.TabIndex = 148;
            this.labMissingDataFormat.Text = "Missing data format";
            // 
            // rdbSSR
            // 
            this.rdbSSR.AutoSize = true;
            this.rdbSSR.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbSSR.Location = new System.Drawing.Point(123, 9);
            this.rdbSSR.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdbSSR.Name = "rdbSSR";
            this.rdbSSR.Size = new System.Drawing.Size(210, 25);
            this.rdbSSR.TabIndex = 131;
            this.rdbSSR.Text = "SSR/STR (e.g.188/266)";
            this.rdbSSR.UseVisualStyleBackColor = true;
            this.rdbSSR.CheckedChanged += new System.EventHandler(this.rdbSSR_CheckedChanged);
            // 
            // rdbSNP
            // 
            this.rdbSNP.AutoSize = true;
            this.rdbSNP.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbSNP.Location = new System.Drawing.Point(341, 9);
            this.rdbSNP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdbSNP.Name = "rdbSNP";
            this.rdbSNP.Size = new System.Drawing.Size(259, 25);
            this.rdbSNP.TabIndex = 130;
            this.rdbSNP.Text = "SNP/InDel (e.g.AT,CG or AB)";
            this.rdbSNP.UseVisualStyleBackColor = true;
            this.rdbSNP.CheckedChanged += new System.EventHandler(this.rdbSSR_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 11);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 21);
            this.label2.TabIndex = 129;
            this.label2.Text = "Marker Type:";
            // 
            // plSSRsetting
            // 
            this.plSSRsetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plSSRsetting.Controls.Add(this.labDiffGB);
            this.plSSRsetting.Controls.Add(this.txtDiffGBCount);
            this.plSSRsetting.Controls.Add(this.label6);
            this.plSSRsetting.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plSSRsetting.Location = new System.Drawing.Point(38, 195);
            this.plSSRsetting.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.plSSRsetting.Name = "plSSRsetting";
            this.plSSRsetting.Size = new System.Drawing.Size(891, 48);
            this.plSSRsetting.TabIndex = 159;
            // 
            // labDiffGB
            // 
            this.labDiffGB.AutoSize = true;
            this.labDiffGB.Location = new System.Drawing.Point(4, 16);
            this.labDiffGB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labDiffGB.Name = "labDiffGB";
            this.labDiffGB.Size = new System.Drawing.Size(371, 21);
            this.labDiffGB.TabIndex = 153;
            this.labDiffGB.Text = "Different Allele for SSR： Base-pairs Number >";
            // 
            // txtDiffGBCount
            // 
            this.txtDiffGBCount.Location = new System.Drawing.Point(411, 12);
            this.txtDiffGBCount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiffGBCount.Name = "txtDiffGBCount";
            this.txtDiffGBCount.Size = new System.Drawing.Size(103, 28);
            this.txtDiffGBCount.TabIndex = 154;
            this.txtDiffGBCount.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(522, 17);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 21);
            this.label6.TabIndex = 156;
            this.label6.Text = "bp";
            // 
            // plCycleTime
            // 
            this.plCycleTime.BackColor = System.Drawing.Color.DodgerBlue;
            this.plCycleTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plCycleTime.Controls.Add(this.txtCycleTimes);
            this.plCycleTime.Controls.Add(this.label18);
            this.plCycleTime.Location = new System.Drawing.Point(503, 673);
            this.plCycleTime.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.plCycleTime.Name = "plCycleTime";
            this.plCycleTime.Size = new System.Drawing.Size(427, 54);
            this.plCycleTime.TabIndex = 160;
            // 
            // txtCycleTimes
            // 
            this.txtCycleTimes.Location = new System.Drawing.Point(281, 11);
            this.txtCycleTimes.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtCycleTimes.Name = "txtCycleTimes";
            this.txtCycleTimes.Size = new System.Drawing.Size(138, 28);
            this.txtCycleTimes.TabIndex = 146;
            this.txtCycleTimes.Text = "1";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(13, 14);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(224, 21);
            this.label18.TabIndex = 145;
            this.label18.Text = "Times of Calculation Cycles:";
            // 
            // labWarning
            // 
            this.labWarning.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labWarning.ForeColor = System.Drawing.Color.Red;
            this.labWarning.Location = new System.Drawing.Point(52, 293);
            this.labWarning.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labWarning.Name = "labWarning";
            this.labWarning.Size = new System.Drawing.Size(854, 52);
            this.labWarning.TabIndex = 169;
            this.labWarning.Text = "Warning: Please do not enter a data set that contains non-polymorphic loci (that " +
                "is, loci with only one genotype); otherwise the program will keep running with n" +
                "ot end.";
            // 
            // plResultFormat
            // 
            this.plResultFormat.BackColor = System.Drawing.Color.BurlyWood;
            this.plResultFormat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plResultFormat.Controls.Add(this.rdbAllGenetation);
            this.plResultFormat.Controls.Add(this.rdbLastGeneration);
            this.plResultFormat.Controls.Add(this.label13);
            this.plResultFormat.Location = new System.Drawing.Point(38, 713);
            this.plResultFormat.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.plResultFormat.Name = "plResultFormat";
            this.plResultFormat.Size = new System.Drawing.Size(427, 41);
            this.plResultFormat.TabIndex = 170;
            // 
            // rdbAllGenetation
            // 
            this.rdbAllGenetation.AutoSize = true;
            this.rdbAllGenetation.Location = new System.Drawing.Point(138, 7);
            this.rdbAllGenetation.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.rdbAllGenetation.Name = "rdbAllGenetation";
            this.rdbAllGenetation.Size = new System.Drawing.Size(138, 25);
            this.rdbAllGenetation.TabIndex = 147;
            this.rdbAllGenetation.Text = "All Generation";
            this.rdbAllGenetation.UseVisualStyleBackColor = true;
            // 
            // rdbLastGeneration
            // 
            this.rdbLastGeneration.AutoSize = true;
            this.rdbLastGeneration.Location = new System.Drawing.Point(275, 7);
            this.rdbLastGeneration.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.rdbLastGeneration.Name = "rdbLastGeneration";
            this.rdbLastGeneration.Size = new System.Drawing.Size(149, 25);
            this.rdbLastGeneration.TabIndex = 146;
            this.rdbLastGeneration.Text = "Last Generation";
            this.rdbLastGeneration.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(13, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 21);
            this.label13.TabIndex = 145;
            this.label13.Text = "Result Format:";
            // 
            // plFileFormat
            // 
            this.plFileFormat.BackColor = System.Drawing.Color.Plum;
            this.plFileFormat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plFileFormat.Controls.Add(this.rdbUnitResult);
            this.plFileFormat.Controls.Add(this.rdbMergeResults);
            this.plFileFormat.Controls.Add(this.label14);
            this.plFileFormat.Location = new System.Drawing.Point(38, 762);
            this.plFileFormat.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.plFileFormat.Name = "plFileFormat";
            this.plFileFormat.Size = new System.Drawing.Size(427, 41);
            this.plFileFormat.TabIndex = 171;
            // 
            // rdbUnitResult
            // 
            this.rdbUnitResult.AutoSize = true;
            this.rdbUnitResult.Location = new System.Drawing.Point(138, 7);
            this.rdbUnitResult.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.rdbUnitResult.Name = "rdbUnitResult";
            this.rdbUnitResult.Size = new System.Drawing.Size(122, 25);
            this.rdbUnitResult.TabIndex = 147;
            this.rdbUnitResult.Text = "Unit Results";
            this.rdbUnitResult.UseVisualStyleBackColor = true;
            this.rdbUnitResult.CheckedChanged += new System.EventHandler(this.rdbMergeResults_CheckedChanged);
            // 
            // rdbMergeResults
            // 
            this.rdbMergeResults.AutoSize = true;
            this.rdbMergeResults.Location = new System.Drawing.Point(275, 7);
            this.rdbMergeResults.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.rdbMergeResults.Name = "rdbMergeResults";
            this.rdbMergeResults.Size = new System.Drawing.Size(148, 25);
            this.rdbMergeResults.TabIndex = 146;
            this.rdbMergeResults.Text = "Merged Results";
            this.rdbMergeResults.UseVisualStyleBackColor = true;
            this.rdbMergeResults.CheckedChanged += new System.EventHandler(this.rdbMergeResults_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(13, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 21);
            this.label14.TabIndex = 145;
            this.label14.Text = "File Format:";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 851);
            this.Controls.Add(this.plFileFormat);
            this.Controls.Add(this.plResultFormat);
            this.Controls.Add(this.plCycleTime);
            this.Controls.Add(this.plSSRsetting);
            this.Controls.Add(this.plMarkerType);
            this.Controls.Add(this.plLociCount);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.plDataStructure);
            this.Controls.Add(this.btnOpenResultFolder);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.plOperation);
            this.Controls.Add(this.plScanMethod);
            this.Controls.Add(this.tbScanAnalysisContent);
            this.Controls.Add(this.labLociFilePath);
            this.Controls.Add(this.txtLociFilePath);
            this.Controls.Add(this.btnOpenLociCSV);
            this.Controls.Add(this.btnOpenDataCSV);
            this.Controls.Add(this.btnScreenAnalysis);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDataFilePath);
            this.Controls.Add(this.labWarning);
            this.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LociScan V2.0";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.plScanMethod.ResumeLayout(false);
            this.plScanMethod.PerformLayout();
            this.tbScanAnalysisContent.ResumeLayout(false);
            this.tpGASetting.ResumeLayout(false);
            this.tpGASetting.PerformLayout();
            this.plOperation.ResumeLayout(false);
            this.plOperation.PerformLayout();
            this.plDataStructure.ResumeLayout(false);
            this.plDataStructure.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.plLociCount.ResumeLayout(false);
            this.plLociCount.PerformLayout();
            this.plMarkerType.ResumeLayout(false);
            this.plMarkerType.PerformLayout();
            this.plSSRsetting.ResumeLayout(false);
            this.plSSRsetting.PerformLayout();
            this.plCycleTime.ResumeLayout(false);
            this.plCycleTime.PerformLayout();
            this.plResultFormat.ResumeLayout(false);
            this.plResultFormat.PerformLayout();
            this.plFileFormat.ResumeLayout(false);
            this.plFileFormat.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDataFilePath;
        private System.Windows.Forms.Button btnOpenLociCSV;
        private System.Windows.Forms.Button btnOpenDataCSV;
        private System.Windows.Forms.Button btnScreenAnalysis;
        private System.Windows.Forms.Label labLociFilePath;
        private System.Windows.Forms.TextBox txtLociFilePath;
        private System.Windows.Forms.Panel plScanMethod;
        private System.Windows.Forms.ComboBox cmbVarietyIdentifyMethod;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtThresholdLociCount;
        private System.Windows.Forms.TextBox txtThresholdLociRate;
        private System.Windows.Forms.RadioButton rdbLociCheck;
        private System.Windows.Forms.RadioButton rdbLociScan;
        private System.Windows.Forms.TextBox txtGenomeSize;
        private System.Windows.Forms.TabControl tbScanAnalysisContent;
        private System.Windows.Forms.TabPage tpGASetting;
        private System.Windows.Forms.ComboBox cmbGAMethod;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtDenpendOnGeneration;
        private System.Windows.Forms.TextBox txtCrossoverRate;
        private System.Windows.Forms.TextBox txtMutationRate;
        private System.Windows.Forms.TextBox txtPopulationSize;
        private System.Windows.Forms.TextBox txtGenerationSize;
        private System.Windows.Forms.Label labDenpendOnGeneration;
        private System.Windows.Forms.ComboBox cmbMutateMethod;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox ckbKeepBestInGeneration;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel plOperation;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnOpenResultFolder;
        private System.Windows.Forms.Panel plDataStructure;
        private System.Windows.Forms.RadioButton rdbRowLociColumnSamples;
        private System.Windows.Forms.RadioButton rdbRowSamplesColumnLoci;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rdbThresholdLociCount;
        private System.Windows.Forms.RadioButton rdbThresholdLociRate;
        private System.Windows.Forms.OpenFileDialog ofdOpenDataSource;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tlabCalTimeSpan;
        private System.Windows.Forms.CheckBox ckbDeleteHeterozygousLoci;
        private System.Windows.Forms.TextBox txtBatchGS1;
        private System.Windows.Forms.TextBox txtBatchGS2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel plLociCount;
        private System.Windows.Forms.RadioButton rdbBatchGenomeSize;
        private System.Windows.Forms.RadioButton rdbGenomeSize;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Panel plMarkerType;
        private System.Windows.Forms.RadioButton rdbSSR;
        private System.Windows.Forms.RadioButton rdbSNP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labMissingDataFormat;
        private System.Windows.Forms.Panel plSSRsetting;
        private System.Windows.Forms.Label labDiffGB;
        private System.Windows.Forms.TextBox txtDiffGBCount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labVarietyThreshold;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel plCycleTime;
        private System.Windows.Forms.TextBox txtCycleTimes;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label labWarning;
        private System.Windows.Forms.TabPage tpEASetting;
        private System.Windows.Forms.Panel plResultFormat;
        private System.Windows.Forms.RadioButton rdbAllGenetation;
        private System.Windows.Forms.RadioButton rdbLastGeneration;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel plFileFormat;
        private System.Windows.Forms.RadioButton rdbUnitResult;
        private System.Windows.Forms.RadioButton rdbMergeResults;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox ckbStopWhen1;
        private System.Windows.Forms.RadioButton rdbDataClean;
    }
}
