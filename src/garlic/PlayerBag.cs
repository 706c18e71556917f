/*
 * Keeps a seeded queue of upcoming piece types for one Player. GetNext first tops the queue up
 * with whole shuffled bags and then reads by index, while Pop reads the front entry and then
 * removes it. Init clears the queue and reseeds the random stream, so the same seed always yields
 * the same sequence.
 */
using System.Collections.Generic;

public partial class garlic
{
	public class PlayerBag
	{
		public Player player_;
		public RandomStream randomStream_ = new RandomStream();
		public List<int> tetriMinosInBag_ = new List<int>();
		public PlayerBag(Player player)
		{
			player_ = player;
		}

		public void Init(int seed)
		{
			tetriMinosInBag_.Clear();
			randomStream_.SetSeed(seed);
		}

		public int Pop()
		{
			int ret = GetNext(0);
			tetriMinosInBag_.RemoveAt(0);
			return ret;
		}

		public int GetNext(int idx)
		{
			CheckNextBag();
			return tetriMinosInBag_[idx];
		}

		public void CheckNextBag()
		{
			int bagSize = player_.gamePlay_.GetPlayerSetting().BagSize;
			int maxQueueSize = bagSize * 3;
			// Refills only when the count is a multiple of BagSize and below three bags. For
			// example, with BagSize 7 an empty queue grows to 21; after pops it is refilled once
			// it drops back to 14, so it holds 14 to 21 entries.
			while (((tetriMinosInBag_.Count) < maxQueueSize) && ((tetriMinosInBag_.Count % bagSize) == 0))
			{
				// The bag is shuffled by giving each element a random key and sorting the clone by
				// those keys. Slots that lack an element or hold None get RandomInt(0, 6) instead.
				int[] elements = (int[])player_.gamePlay_.GetPlayerSetting().BagElements.Clone();
				int[] randoms = new int[elements.Length];
				for (int i = 0; i < elements.Length; i++)
				{
					randoms[i] = randomStream_.RandomInt(0, 100000);
				}

				for (int i = 0; i < elements.Length; i++)
				{
					for (int j = i + 1; j < elements.Length; j++)
					{
						if (randoms[i] > randoms[j])
						{
							int tmp = randoms[i];
							randoms[i] = randoms[j];
							randoms[j] = tmp;

							tmp = elements[i];
							elements[i] = elements[j];
							elements[j] = tmp;
						}
					}
				}
				for (int i = 0; i < bagSize; i++)
				{
					int el = TetriminoType_None;
					if (elements.Length > i)
					{
						el = elements[i];
					}

					if (TetriminoType_None == el)
					{ //can't find enough piece in bag
						el = randomStream_.RandomInt(0, 6);
					}

					tetriMinosInBag_.Add(el);
				}
			}
		}
	}
}
