/*
 * Drives FrmMain end to end through the Window helper. Each test builds a window and loads a small
 * CSV through Open, sets controls, clicks a handler by name, and then checks either the message
 * boxes that Window collected or the lines of the one result CSV it finds by prefix. The two
 * shared data sets are small enough that every expected fitness, R-VDP value and kept locus can be
 * traced by hand. Settings must be applied before the data-open click, because that click reads
 * the data with the marker type and layout checked at that moment.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LociScan.Tests
{
    public class FrmMainTests
    {
        // Exactly one pair of loci (L1, L2) tells all four samples apart; L3 with L4, the worst, leaves S1, S2, S3 alike.
        private static readonly string[] SNPRowsLoci =
        {
            "Locus,S1,S2,S3,S4",
            "L1,AA,AA,GG,GG",
            "L2,AA,GA,AA,AG",
            "L3,AA,AA,AA,GG",
            "L4,AA,AA,AA,GG",
        };

        // M1 differs by 1 bp only, M2 only by a missing value: M3 alone is polymorphic at "Base-pairs Number > 1".
        private static readonly string[] SSRRowsSamples =
        {
            "Sample,M1,M2,M3",
            "S1,188/188,200/204,150/150",
            "S2,189/189,200/204,150/150",
            "S3,188/188,?/?,152/152",
        };

        /// <summary>
        /// Checks each named radio button before the open click, so the reader sees the chosen
        /// marker type and layout. With no settings, the Window constructor's defaults apply: SNP
        /// data with rows of loci.
        /// </summary>
        private static Window Open(string[] data, params string[] settings)
        {
            Window window = new Window();
            foreach (string radioButton in settings)
            {
                window.Check(radioButton);
            }
            // The CSV gets an empty suffix, so the file name is just the window's stem. The loci
            // files in later tests add "_loci" to keep the two apart.
            window.Click("btnOpenDataCSV_Click", window.File("", data));
            return window;
        }

        [Fact]
        public void StartClosesWhenTheRegistrationIsRefusedOrCancelled()
        {
            bool leftOpen;
            // Start returns the machine code read from the dialog's read-only box. Getting a
            // non-empty code proves the register dialog appeared before the main window was
            // closed.
            Assert.NotEmpty(Window.Start("1234-5678", out leftOpen));
            Assert.False(leftOpen);
            // A null code presses Cancel instead of OK. Refusing and cancelling must both leave
            // the main window not shown.
            Window.Start(null, out leftOpen);
            Assert.False(leftOpen);
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            using (Window window = new Window())
            {
                window.Click("btnExit_Click");
                Assert.True(window.Form.IsDisposed);
            }
        }

        [Fact]
        public void OpensSNPDataWithRowsOfLoci()
        {
            // With rows of loci, each sample column becomes one DataInfo in header order, and each
            // locus row becomes one LociSummaryInfo.
            using (Window window = Open(SNPRowsLoci))
            {
                Assert.Empty(window.Messages);
                var samples = window.Get<IList>("m_GVLociInfoList").Cast<FrmMain.DataInfo>().ToList();
                Assert.Equal(new[] { "S1", "S2", "S3", "S4" }, samples.Select(s => s.SampleName));
                Assert.Equal(new[] { "L1", "L2", "L3", "L4" }, window.Get<IList>("m_LociSummary").Cast<FrmMain.LociSummaryInfo>().Select(l => l.Name));
                // S2 has GA at L2 and S4 has AG. Equal codes mean a heterozygote's code does not
                // depend on the order of its alleles.
                Assert.Equal(samples[1].LociInfo[1].bType, samples[3].LociInfo[1].bType); // GA and AG are one genotype
            }
        }

        [Fact]
        public void OpensSSRDataWithRowsOfSamples()
        {
            using (Window window = Open(SSRRowsSamples, "rdbSSR", "rdbRowSamplesColumnLoci"))
            {
                Assert.Empty(window.Messages);
                var samples = window.Get<IList>("m_GVLociInfoList").Cast<FrmMain.DataInfo>().ToList();
                Assert.Equal(new[] { "S1", "S2", "S3" }, samples.Select(s => s.SampleName));
                Assert.Equal(new[] { "M1", "M2", "M3" }, window.Get<IList>("m_LociSummary").Cast<FrmMain.LociSummaryInfo>().Select(l => l.Name));
                // S1's "200/204" at M2 is split into its two allele lengths, in their written
                // order.
                Assert.Equal(new[] { 200, 204 }, samples[0].LociInfo[1].iType);
                // "?/?" is in the missing-value list set by the Window constructor, so both
                // alleles become -1. S3 has no other missing value, so its NullTypeCount is 1.
                Assert.Equal(new[] { -1, -1 }, samples[2].LociInfo[1].iType);
                Assert.Equal(1, samples[2].NullTypeCount);
            }
        }

        [Fact]
        public void WarnsWhenDataDoNotMatchTheMarkerTypeOrCannotBeRead()
        {
            // Without rdbSSR the default SNP type is used to read allele lengths such as
            // "188/188". The reader refuses them, warns once and leaves the path box empty.
            using (Window window = Open(SSRRowsSamples, "rdbRowSamplesColumnLoci"))
            {
                Assert.Equal(new[] { "Data don't match marker type, please change another source！" }, window.Messages);
                Assert.Equal("", window.Get<TextBox>("txtDataFilePath").Text);
            }
            using (Window window = new Window())
            {
                string path = window.File("", "Locus,S1,S2", "L1,AA,GG,AA"); // a row longer than the header
                window.Click("btnOpenDataCSV_Click", path);
                Assert.Equal(new[] { "Reading file error, please contract author！" }, window.Messages);
                // FileShare.None throws if any handle to the file is still open. Getting this lock
                // proves the read-error path closed its reader.
                new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close(); // the reader has let it go
            }
        }

        [Fact]
        public void DataCleaningKeepsThePolymorphicSNPLociInRowsOfLoci()
        {
            // L1 holds two genotypes and is kept. L2 is all AA. L4 holds AG and GA, which is one
            // heterozygote, so it has one genotype. L3 holds only CC besides its missing value.
            // Only L1 is written, after a header naming the layout and the samples.
            using (Window window = Open(new[] { "Locus,S1,S2,S3", "L1,AA,AA,GG", "L2,AA,AA,AA", "L3,--,CC,CC", "L4,AG,GA,AG" }))
            {
                window.Check("rdbDataClean");
                window.Click("btnScanAnalysis_Click");
                Assert.Equal(new[] { "RowLociColumnSamples,S1,S2,S3", "L1,AA,AA,GG" }, window.Result("DataClean_"));
            }
        }

        [Fact]
        public void DataCleaningTakesSSRAllelesWithinTheBasePairSettingAsTheSame()
        {
            using (Window window = Open(SSRRowsSamples, "rdbSSR", "rdbRowSamplesColumnLoci"))
            {
                window.Check("rdbDataClean");
                // A setting of 1 makes alleles that differ by at most 1 bp count as the same. In
                // M1, 188 and 189 then match, and M2 differs only by a missing value. M3's 150
                // against 152 is 2 bp apart, so M3 alone is written, one row per sample.
                window.Set("txtDiffGBCount", "1");
                window.Click("btnScanAnalysis_Click");
                Assert.Equal(new[] { "RowSamplesColumnLoci,M3", "S1,150/150", "S2,150/150", "S3,152/152" }, window.Result("DataClean_"));
            }
            // a heterozygote is the same as one within the setting allele by allele, in either order
            string[] heterozygotes = { "Sample,M1,M2", "S1,200/204,150/150", "S2,201/204,150/152", "S3,204/200,150/150" };
            // In M1, 200/204 and 201/204 match allele by allele, and 204/200 matches 200/204 once
            // reordered, so M1 is dropped. M2's 150/152 is 2 bp from 150/150, so M2 is kept.
            using (Window window = Open(heterozygotes, "rdbSSR", "rdbRowSamplesColumnLoci"))
            {
                window.Check("rdbDataClean");
                window.Set("txtDiffGBCount", "1");
                window.Click("btnScanAnalysis_Click");
                Assert.Equal(new[] { "RowSamplesColumnLoci,M2", "S1,150/150", "S2,150/152", "S3,150/150" }, window.Result("DataClean_"));
            }
            using (Window window = Open(heterozygotes, "rdbSSR", "rdbRowSamplesColumnLoci"))
            {
                window.Check("rdbLociCheck");
                window.Set("txtDiffGBCount", "1");
                window.Click("btnOpenLociCSV_Click", window.File("_loci", "C1,M1", "C2,M2"));
                window.Click("btnScanAnalysis_Click");
                // C1 (M1) leaves all three samples alike: one genotype group among three samples
                // gives 1/3, and S2 and S3 are each listed as alike to an earlier sample. C2 (M2)
                // groups S1 with S3 and leaves S2 apart: two groups give 2/3, and only S3 is
                // unidentified.
                Assert.Equal(new[] { "C1,0.333333333333333,S2,S3", "C2,0.666666666666667,S3" }, window.Result("LociCheck_R-VDP_"));
            }
        }

        [Fact]
        public void LociCombinationEvaluationWritesEachCombinationsRVDPAndUnidentifiedSamples()
        {
            using (Window window = Open(SNPRowsLoci))
            {
                window.Check("rdbLociCheck");
                window.Click("btnOpenLociCSV_Click", window.File("_loci", "C1,L3,L4", "C2,L1,L9"));
                window.Click("btnScanAnalysis_Click");
                // With L3 and L4, S1, S2 and S3 are all AA AA and S4 is GG GG. That is two groups
                // among four samples, 0.5. C2 names L9, which is not in the data, so it is written
                // as -2 with no samples.
                Assert.Equal(new[] { "C1,0.5,S2,S3", "C2,-2" }, window.Result("LociCheck_R-VDP_"));
            }
        }

        [Fact]
        public void PVDPEvaluationKeysEachSampleByItsGenotypesAtAllTheLoci()
        {
            // AA with CT and CG with CC are different genotypes, though their codes run together alike
            using (Window window = Open(new[] { "Locus,S1,S2,S3", "L1,AA,CG,AA", "L2,CT,CC,CT" }))
            {
                window.Check("rdbLociCheck");
                window.Get<ComboBox>("cmbVarietyIdentifyMethod").SelectedIndex = 2;
                window.Click("btnOpenLociCSV_Click", window.File("_loci", "C1,L1,L2"));
                window.Click("btnScanAnalysis_Click");
                // The expected values match distinct multi-locus genotypes divided by samples.
                // Here S1 and S3 share AA and CT while S2 differs, which gives 2/3.
                Assert.Equal(new[] { "C1,0.666666666666667" }, window.Result("LociCheck_P-VDP_"));
            }
            using (Window window = Open(SSRRowsSamples, "rdbSSR", "rdbRowSamplesColumnLoci"))
            {
                window.Check("rdbLociCheck");
                window.Get<ComboBox>("cmbVarietyIdentifyMethod").SelectedIndex = 2;
                window.Click("btnOpenLociCSV_Click", window.File("_loci", "C1,M1,M3"));
                window.Click("btnScanAnalysis_Click");
                // With M1 and M3 the expected value is 1, so all three samples count as distinct.
                // S1 and S2 differ by 1 bp at M1 and S3 differs at M3.
                Assert.Equal(new[] { "C1,1" }, window.Result("LociCheck_P-VDP_"));
            }
        }

        [Fact]
        public void ExhaustiveScreeningWritesTheWorstAndTheBestCombination()
        {
            using (Window window = Open(SNPRowsLoci))
            {
                // Tab 1 runs the exhaustive screen, whose files carry "EA". With rdbUnitResult and
                // two target loci, row 0 is the worst pair and row 1 the best, with the loci
                // listed in reverse order.
                window.Get<TabControl>("tbScanAnalysisContent").SelectedIndex = 1;
                window.Check("rdbUnitResult");
                window.Set("txtGenomeSize", "2");
                window.Set("txtBatchGS1", ""); // the batch range is off while one number of target loci is set
                window.Click("btnScanAnalysis_Click");
                Assert.Equal(new[] { "0,0.5,L4,L3", "1,1,L2,L1" }, window.Result("LociScan_R000G002_EA_"));
            }
            using (Window window = Open(SNPRowsLoci))
            {
                window.Get<TabControl>("tbScanAnalysisContent").SelectedIndex = 1;
                window.Get<ComboBox>("cmbVarietyIdentifyMethod").SelectedIndex = 4; // R-VDP-reciprocal: the lower, the better
                window.Check("rdbUnitResult");
                window.Set("txtGenomeSize", "2");
                window.Click("btnScanAnalysis_Click");
                // The reciprocal turns the worst pair's 0.5 into 1/0.5 = 2, and leaves the best
                // pair's 1 at 1.
                Assert.Equal(new[] { "0,2,L4,L3", "1,1,L2,L1" }, window.Result("LociScan_R000G002_EA_"));
            }
        }

        [Fact]
        public void RunStopsWithoutItsFilesOrWithTooManyTargetLoci()
        {
            using (Window window = new Window())
            {
                window.Click("btnScanAnalysis_Click");
                window.Check("rdbLociCheck");
                window.Click("btnScanAnalysis_Click");
                // The first click has no data file. The second, with combination evaluation
                // chosen, has neither a data file nor a loci file. Each click stops with its own
                // message.
                Assert.Equal(new[] { "Please complete the data file setting！", "Please complete the data file or loci file setting！" }, window.Messages);
            }
            using (Window window = Open(SNPRowsLoci))
            {
                // Four target loci with four loci in the data is refused, so the target must be
                // strictly less than the locus count.
                window.Set("txtGenomeSize", "4");
                window.Click("btnScanAnalysis_Click");
                Assert.Equal(new[] { "Number of Target Loci should lower than the total number of loci of data！" }, window.Messages);
            }
        }

        /// <summary>
        /// Runs the default tab with a screen of 2 target loci, a population of 6, 300 generations
        /// and a mutation rate of 0.2. It returns the lines of the one result file that starts with
        /// resultPrefix.
        /// </summary>
        private static string[] Screen(Window window, string resultPrefix)
        {
            window.Set("txtGenomeSize", "2");
            window.Set("txtPopulationSize", "6");
            window.Set("txtGenerationSize", "300");
            window.Set("txtMutationRate", "0.2");
            window.Click("btnScanAnalysis_Click");
            return window.Result(resultPrefix);
        }

        [Fact]
        public void GeneticScreeningStopsAtTheOnlyPairThatTellsAllSamplesApart()
        {
            using (Window window = Open(SNPRowsLoci))
            {
                window.Get<CheckBox>("ckbStopWhen1").Checked = true;
                // Stopping at a fitness of 1 with the last-generation default writes a single
                // merged row. L1 with L2 is the only pair that reaches 1.
                string row = Assert.Single(Screen(window, "LociScan_Merge_GA_")); // the last generation only
                Assert.Matches(@"^R000G002-\d+,1,L1,L2$", row);
                // Splitting "R000G002-<n>,..." on '-' and ',' puts the generation number at index
                // 1. A number below 300 shows that the run stopped early.
                Assert.True(int.Parse(row.Split('-', ',')[1]) < 300);
            }
        }

        [Fact]
        public void GeneticScreeningByPVDPPassesOverLociWithMissingDataWithoutAMessage()
        {
            using (Window window = Open(new[] { "Locus,S1,S2,S3,S4", "L1,AA,AA,GG,GG", "L2,AA,GA,AA,AG", "L3,--,AA,AA,GG" }))
            {
                window.Get<CheckBox>("ckbStopWhen1").Checked = true;
                window.Get<ComboBox>("cmbVarietyIdentifyMethod").SelectedIndex = 2;
                // S1 is missing at L3. The run still finds L1 with L2, and the empty Messages list
                // shows that no message box was raised on the way.
                Assert.Matches(@"^R000G002-\d+,1,L1,L2$", Assert.Single(Screen(window, "LociScan_Merge_GA_")));
                Assert.Empty(window.Messages);
            }
        }

        [Fact]
        public void GeneticScreeningWithAReciprocalFitnessReachesOneFromAbove()
        {
            using (Window window = Open(SNPRowsLoci))
            {
                window.Get<CheckBox>("ckbStopWhen1").Checked = true;
                window.Get<ComboBox>("cmbVarietyIdentifyMethod").SelectedIndex = 4; // R-VDP-reciprocal
                window.Check("rdbAllGenetation");
                // Writing all generations keeps one row per generation up to the stop. Fitness
                // here is 1/R-VDP, so it falls toward 1.
                double[] fitness = Screen(window, "LociScan_Merge_GA_").Select(row => double.Parse(row.Split(',')[1])).ToArray();
                Assert.Equal(1, fitness.Last());
                // Every row before the last stays above 1, and the run ends on the first
                // generation that reaches 1.
                Assert.All(fitness.Take(fitness.Length - 1), f => Assert.True(f > 1));
            }
        }

        [Fact]
        public void SelfAdaptingGeneticScreeningWithHalfRandomMutationFindsThePair()
        {
            using (Window window = Open(SNPRowsLoci))
            {
                window.Get<CheckBox>("ckbStopWhen1").Checked = true;
                window.Get<CheckBox>("ckbKeepBestInGeneration").Checked = false;
                // Index 1 of the GA list is the self-adapting method and index 0 of the mutation
                // list is HalfRandom, in the item order the Window constructor adds. The best is
                // not kept between generations.
                window.Get<ComboBox>("cmbGAMethod").SelectedIndex = 1;
                window.Get<ComboBox>("cmbMutateMethod").SelectedIndex = 0;
                Assert.Matches(@"^R000G002-\d+,1,L1,L2$", Screen(window, "LociScan_Merge_GA_").Last());
            }
        }

        [Fact]
        public void GeneticScreeningWritesEveryGenerationToItsUnitFile()
        {
            using (Window window = Open(SNPRowsLoci))
            {
                window.Check("rdbUnitResult");
                window.Check("rdbAllGenetation");
                window.Set("txtGenomeSize", "2");
                window.Set("txtPopulationSize", "3");
                window.Set("txtGenerationSize", "30");
                // With a population of 3, 30 generations and a mutation rate of 1, the unit file
                // must hold rows for generations 1 to 30 in order. Each row holds one fitness and
                // two loci.
                window.Set("txtMutationRate", "1");
                window.Click("btnScanAnalysis_Click");
                string[] rows = window.Result("LociScan_R000G002_GA_");
                Assert.Equal(Enumerable.Range(1, 30).Select(g => g.ToString()), rows.Select(row => row.Split(',')[0]));
                Assert.All(rows, row => Assert.Matches(@"^\d+,[0-9.]+,L\d,L\d$", row));
                double[] fitness = rows.Select(row => double.Parse(row.Split(',')[1])).ToArray();
                // Comparing the rows with their sorted order asserts that the best fitness never
                // drops, since the best is kept in each generation by default.
                Assert.Equal(fitness.OrderBy(f => f), fitness); // the kept best never gets worse
            }
        }
    }
}
