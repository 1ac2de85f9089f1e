/*
 * Searches, with a genetic algorithm, for a combination of genomeSize distinct locus indexes out
 * of lociCount. Go starts from random genomes and scores each one with FitnessFunction in every
 * generation, recording the best row. It stops at the generation limit, or earlier at a best
 * fitness of 1 when stopWhen1 is set. Otherwise it breeds the next generation by elitism, binary
 * tournaments, order-keeping crossover and mutation, with rates scaled per individual by
 * RateScale. FitnessFunction, Inv and, for unit results, FitnessFile must be set before Go runs;
 * results go either to that file or to BestResult.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace btl.generic
{
    /// <summary>
    /// 适应度函数：位点组合（位点序号）的适应度
    /// </summary>
    public delegate double GAFunction(int[] lociIndexes);

    /// <summary>
    /// 遗传算法筛选位点组合：基因组为 genomeSize 个互不相同的位点序号
    /// </summary>
    public class GA
    {
        private int m_GAMethod;
        private double m_CrossoverRate;
        private double m_MutationRate;
        private int m_PopulationSize;
        private int m_GenerationSize;
        private int m_GenomeSize;
        private int m_LociCount;
        private bool m_KeepBestInGeneration;
        /// <summary>
        /// A value of 0 makes Mutate halve the distance towards the random locus; any other value
        /// keeps the random locus as drawn.
        /// </summary>
        private int m_MutateMethod;
        private string[] m_LociName;
        private bool m_AllGeneration;
        private bool m_UnitResult;
        private string m_RunName;
        private bool m_StopWhen1;
        private Random m_Random = new Random();

        /// <summary>
        /// Called once per genome in every generation, the kept best included, so the total work is
        /// population size times generations.
        /// </summary>
        public GAFunction FitnessFunction;
        public bool Inv; // 倒数适应度：最优为 1，越大越差
        /// <summary>
        /// Used only when unitResult is true; Go overwrites this file rather than appending to it.
        /// </summary>
        public string FitnessFile;
        /// <summary>
        /// Go replaces this list when unitResult is false; otherwise it keeps whatever it held
        /// before.
        /// </summary>
        public List<string> BestResult = new List<string>();

        // mutateFactor ("Denpend on Generation") belongs to a mutate method the window does not offer
        public GA(int gaMethod, double crossoverRate, double mutationRate, int populationSize, int generationSize, int genomeSize, int lociCount,
            bool keepBestInGeneration, int mutateMethod, double mutateFactor, string[] lociName, bool allGeneration, bool unitResult, string runName, bool stopWhen1)
        {
            m_GAMethod = gaMethod;
            m_CrossoverRate = crossoverRate;
            m_MutationRate = mutationRate;
            m_PopulationSize = populationSize;
            m_GenerationSize = generationSize;
            m_GenomeSize = genomeSize;
            m_LociCount = lociCount;
            m_KeepBestInGeneration = keepBestInGeneration;
            m_MutateMethod = mutateMethod;
            m_LociName = lociName;
            m_AllGeneration = allGeneration;
            m_UnitResult = unitResult;
            m_RunName = runName;
            m_StopWhen1 = stopWhen1;
        }

        public void Go()
        {
            List<string> results = new List<string>();
            List<int[]> population = new List<int[]>();
            for (int i = 0; i < m_PopulationSize; i++)
            {
                population.Add(RandomGenome());
            }

            for (int generation = 1; ; generation++)
            {
                double[] fitness = new double[population.Count];
                // Because the search starts at 0 and the comparison is strict, a tie keeps the
                // earliest genome.
                int best = 0;
                for (int i = 0; i < population.Count; i++)
                {
                    fitness[i] = FitnessFunction(population[i]);
                    if (Better(fitness[i], fitness[best]))
                    {
                        best = i;
                    }
                }
                results.Add(ResultRow(generation, fitness[best], population[best]));
                // Generations count from 1, so generationSize 1 scores only the initial
                // population. The check comes before breeding, so the last generation is recorded
                // but never bred.
                if (generation >= m_GenerationSize || (m_StopWhen1 && fitness[best] == 1))
                {
                    break;
                }

                double[] rateScale = RateScale(fitness);
                List<int[]> next = new List<int[]>();
                if (m_KeepBestInGeneration)
                {
                    // The elite goes in unmutated as the same array. This is harmless because
                    // Mutate always works on a clone.
                    next.Add(population[best]);
                }
                // With populationSize 5 and the best kept, this gives 1 elite plus 2 pairs. With
                // an odd remainder, the last pair's second child is dropped.
                while (next.Count < m_PopulationSize)
                {
                    int a = Select(fitness);
                    int b = Select(fitness);
                    int[] childA = population[a];
                    int[] childB = population[b];
                    // The chance of crossover uses the scale of the better parent, which is a
                    // unless b is strictly better.
                    if (m_Random.NextDouble() < m_CrossoverRate * rateScale[Better(fitness[b], fitness[a]) ? b : a])
                    {
                        // The point runs from 1 to genomeSize−1, so each child takes at least one
                        // leading locus from its first parent.
                        int point = m_Random.Next(1, m_GenomeSize);
                        childA = Crossover(population[a], population[b], point);
                        childB = Crossover(population[b], population[a], point);
                    }
                    next.Add(Mutate(childA, m_MutationRate * rateScale[a]));
                    if (next.Count < m_PopulationSize)
                    {
                        next.Add(Mutate(childB, m_MutationRate * rateScale[b]));
                    }
                }
                population = next;
            }

            if (!m_AllGeneration)
            {
                // This keeps only the row of the final generation.
                results.RemoveRange(0, results.Count - 1);
            }
            if (m_UnitResult)
            {
                StreamWriter sw = new StreamWriter(FitnessFile);
                for (int i = 0; i < results.Count; i++)
                {
                    sw.WriteLine(results[i]);
                }
                sw.Close();
            }
            else
            {
                BestResult = results;
            }
        }

        private bool Better(double x, double y)
        {
            // With Inv set, lower is better; otherwise higher is better. Equal values are never
            // better.
            return Inv ? x < y : x > y;
        }

        private int[] RandomGenome()
        {
            // This is a partial Fisher–Yates shuffle. For loci 0..4, if i=0 draws j=3, the genome
            // gets 3 and slot 3 takes 0, so 3 cannot be drawn again. A genomeSize larger than
            // lociCount makes the indexing throw.
            int[] loci = new int[m_LociCount];
            for (int i = 0; i < m_LociCount; i++)
            {
                loci[i] = i;
            }
            int[] genome = new int[m_GenomeSize];
            for (int i = 0; i < m_GenomeSize; i++)
            {
                int j = m_Random.Next(i, m_LociCount);
                genome[i] = loci[j];
                loci[j] = loci[i];
            }
            return genome;
        }

        // 二元锦标赛选择
        private int Select(double[] fitness)
        {
            // The two draws may hit the same individual. On a tie, a wins.
            int a = m_Random.Next(fitness.Length);
            int b = m_Random.Next(fitness.Length);
            return Better(fitness[b], fitness[a]) ? b : a;
        }

        // Scale of each individual's crossover and mutation rate. normal-GA: 1, the set rates; self-adaption-GA:
        // an individual at or above its generation's average is scaled down by its distance to the best, one below keeps 1
        private double[] RateScale(double[] fitness)
        {
            double[] scale = new double[fitness.Length];
            double[] score = new double[fitness.Length];
            double max = double.MinValue;
            double avg = 0;
            for (int i = 0; i < fitness.Length; i++)
            {
                // Inverting makes a larger score better in both modes, so the scaling below works
                // one way.
                score[i] = Inv ? 1 / fitness[i] : fitness[i];
                max = Math.Max(max, score[i]);
                avg += score[i] / fitness.Length;
            }
            for (int i = 0; i < fitness.Length; i++)
            {
                scale[i] = 1;
                // Requiring max > avg avoids dividing by zero when all scores are equal. For
                // scores 2, 4 and 6 the average is 4 and the maximum 6, which gives scales 1, 1
                // and 0, so the best individual neither crosses nor mutates.
                if (m_GAMethod == 1 && score[i] >= avg && max > avg)
                {
                    scale[i] = (max - score[i]) / (max - avg);
                }
            }
            return scale;
        }

        // 单点交叉：a 的前 point 个位点，再依次补入 b、a 中尚未出现的位点，保证位点互不相同
        private int[] Crossover(int[] a, int[] b, int point)
        {
            // For a=[1,4,7], b=[7,2,9] and point 1, the child is [1], then 7 and 2 from b, giving
            // [1,7,2]. Since a holds genomeSize distinct loci, the child always reaches full
            // length.
            List<int> child = new List<int>();
            for (int i = 0; i < point; i++)
            {
                child.Add(a[i]);
            }
            foreach (int locus in b)
            {
                if (child.Count < m_GenomeSize && !child.Contains(locus))
                {
                    child.Add(locus);
                }
            }
            foreach (int locus in a)
            {
                if (child.Count < m_GenomeSize && !child.Contains(locus))
                {
                    child.Add(locus);
                }
            }
            return child.ToArray();
        }

        private int[] Mutate(int[] genome, double rate)
        {
            // Cloning leaves the parent untouched. A parent may also be the elite, or be selected
            // several times.
            int[] child = (int[])genome.Clone();
            for (int i = 0; i < child.Length; i++)
            {
                if (m_Random.NextDouble() < rate)
                {
                    // WholeRandom: the gene becomes any random locus
                    int locus = m_Random.Next(m_LociCount);
                    if (m_MutateMethod == 0)
                    {
                        // HalfRandom: the gene moves halfway from its locus towards a random one
                        locus = (child[i] + locus) / 2;
                    }
                    // This probes forward, wrapping at lociCount, to the first locus not already
                    // in the genome. The gene's own locus counts as taken, so a mutated gene
                    // always changes. The probe ends only while lociCount exceeds genomeSize.
                    while (Array.IndexOf(child, locus) >= 0)
                    {
                        locus = (locus + 1) % m_LociCount;
                    }
                    child[i] = locus;
                }
            }
            return child;
        }

        private string ResultRow(int generation, double fitness, int[] genome)
        {
            // The sorted copy makes the same combination print the same way in any gene order,
            // without reordering the genome.
            int[] loci = (int[])genome.Clone();
            Array.Sort(loci);
            // For generation 3, fitness 0.9 and genome [5,2], a unit row reads "3,0.9," followed
            // by the names of loci 2 and 5. Otherwise the run name and a dash come before the
            // generation.
            string row = m_UnitResult ? string.Format(@"{0},{1}", generation, fitness) : string.Format(@"{0}-{1},{2}", m_RunName, generation, fitness);
            for (int i = 0; i < loci.Length; i++)
            {
                row += string.Format(@",{0}", m_LociName[loci[i]]);
            }
            return row;
        }
    }
}
