/*
 * Keeps a fixed-size score table of key/value pairs in the application's isolated storage. The
 * constructor sets every slot to key 0 and an empty value, then loads the file as alternating
 * lines: a decimal key, then a text value. SaveScore inserts a new entry into the in-memory table
 * in ascending or descending key order, shifts later entries down and drops the last one, then
 * rewrites the whole file. A key of 0 marks an empty slot in both orders.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;


namespace Asset
{
    public class ScoreMgr
    {
        /// <summary>
        /// One table row; key is the number the table is ordered by, and 0 means the slot is free.
        /// </summary>
        public struct Score
        {
            public int key;
            public string value;

            public Score(int key, string value)
            {
                this.key = key;
                this.value = value;
            }
        };

        int maxSlot;
        string fileName;
        Score[] scores;
        
        public ScoreMgr(int maxSlot, string fileName)
        {
            this.maxSlot = maxSlot;
            this.fileName = fileName;
            this.scores = new Score[maxSlot];
            for (int i = 0; i < maxSlot; ++i)
            {
                scores[i].key = 0;
                scores[i].value = "";
            }
            this.ReadScores();
        }

        void ReadScores()
        {
            using (IsolatedStorageFile isf = IsolatedStorageFile.GetUserStoreForApplication())
            {
                // OpenOrCreate lets a first run start from an empty file. Past the end, ReadLine
                // returns null, which Convert.ToInt32 turns into 0 and which is stored as a null
                // value, so missing slots read back as free; a non-numeric key line throws.
                using (IsolatedStorageFileStream fs = new IsolatedStorageFileStream(this.fileName, FileMode.OpenOrCreate, isf))
                {
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        for (int i = 0; i < maxSlot; ++i)
                        {
                            this.scores[i].key = Convert.ToInt32(sr.ReadLine(), 10);
                            this.scores[i].value = sr.ReadLine();
                        }
                    }
                }
            }
        }

        public int GetSlotCnt()
        {
            return maxSlot;
        }

        public Score GetScore(int idx)
        {
            return scores[idx];
        }

        /// <summary>
        /// Returns the slot the score landed in, or -1 when it ranks below every filled slot and no
        /// slot is free; the file is rewritten either way. With sortGreater and keys 500, 300, 0,
        /// saving 400 skips slot 0, moves 300 into slot 2 and returns 1. In both orders, existing
        /// equal keys stay ahead of the new one.
        /// </summary>
        public int SaveScore(Score score, bool sortGreater)
        {
            int ret = -1;

            for (int j = 0; j < maxSlot; ++j)
            {
                if (sortGreater)
                {
                    if (scores[j].key != 0 && scores[j].key >= score.key)
                    {
                        continue;
                    }

                    // Copies from the bottom up so each entry is moved before it is overwritten;
                    // whatever was in the last slot falls off.
                    for (int k = maxSlot - 1; k > j; --k)
                    {
                        scores[k] = scores[k - 1];
                    }

                    scores[j] = score;
                    ret = j;
                    break;
                }
                else
                {
                    if (scores[j].key == 0 || scores[j].key > score.key)
                    {
                        for (int k = maxSlot - 1; k > j; --k)
                        {
                            scores[k] = scores[k - 1];
                        }

                        scores[j] = score;
                        ret = j;
                        break;
                    }
                }
            }
            
            using (IsolatedStorageFile isf = IsolatedStorageFile.GetUserStoreForApplication())
            {
                // FileMode.Create truncates the file, so all maxSlot pairs are written back in the
                // layout ReadScores expects.
                using (IsolatedStorageFileStream fs = new IsolatedStorageFileStream(this.fileName, FileMode.Create, isf))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        for (int i = 0; i < maxSlot; ++i)
                        {
                            sw.WriteLine(Convert.ToString(scores[i].key));
                            sw.WriteLine(scores[i].value);
                        }
                    }
                }
            }

            return ret;
        }
    }
}
