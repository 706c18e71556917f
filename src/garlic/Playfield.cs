/*
 * Edits the block grid of a playfield: adding rows at the bottom, removing cleared rows, and
 * effects that twist, blast, hollow or compact blocks. grids_ is a flat array indexed x + y *
 * width_ with row 0 at the top, and curMinBlockY_ is the highest occupied row. Cleared rows pass
 * through two stages driven by Run: animatingLine_ holds them until a timer expires, then
 * fallingLine_ removes them one at a time as ratio_ builds up. NormalizeField finishes both stages
 * at once, and SwitchField relies on it.
 */
using System;
using System.Collections.Generic;

public partial class garlic
{
	public partial class Playfield
	{
		/// <summary>
		/// len is the number of valid entries at the front of vecIdx_, which holds row indices and
		/// has a fixed capacity of 21.
		/// </summary>
		private class AnimatingLine
		{
			public int lifeLimitMSec_;
			public int len;
			public int[] vecIdx_ = new int[21];
		}

		private class FallingLine
		{
			public double ratio_;

			public int len;
			public int[] vecIdx_ = new int[21];
		}

		/// <summary>
		/// 맨밑에 줄추가
		/// </summary>
		/// <param name="cnt"></param>
		/// <param name="colors"></param>
		/// <param name="concrete"></param>
		public void InsertLine(int cnt, int[] colors, bool concrete)
		{
			// cnt is clamped to the field height. Rows from cnt down to just above the
			// curConcreteLineCnt_ bottom rows move up by cnt. For example, with height 20, 2
			// concrete rows and cnt 3, rows 3..17 become 0..14.
			if (cnt > GetHeight())
			{
				cnt = GetHeight();
			}

			curMinBlockY_ -= cnt;

			int h = curConcreteLineCnt_;
			for (int j = cnt; j < height_ - h; j++)
			{
				for (int i = 0; i < width_; i++)
				{
					Grid dst = grids_[i + (j - cnt) * width_];
					Grid src = grids_[i + (j + 0) * width_];
					CopyGrid(dst, src);
				}
			}
			// New rows are written just above the concrete rows, reading colors row by row, so
			// colors needs cnt * width_ entries.
			int starty = height_ - cnt - h;
			//set grids
			for (int j = 0; j < cnt; j++)
			{
				for (int i = 0; i < width_; i++)
				{
					SetMino(i, starty + j, new Mino(colors[i + j * width_], 0));
				}
			}
			int boty = height_ - h;
			//calc sticky
			for (int j = boty - cnt; j < boty; j++)
			{
				for (int i = 0; i < width_; i++)
				{
					// The first inserted row is not linked to the row above it, and the last
					// inserted row is not linked to the row below it.
					CalcMinoSticky(i, j, j != boty - 1, j != boty - cnt);
				}
			}
		}

		/// <summary>
		/// Builds a bit mask of neighbours that have the same colour. N is set for y - 1 only when
		/// bottom is true, and S is set for y + 1 only when top is true. Horizontal neighbours are
		/// always checked.
		/// </summary>
		public void CalcMinoSticky(int x, int y, bool top, bool bottom)
		{
			int sticky = 0;
			int color = GetGrid(x, y).mino_.color_;
			if (bottom && (IsMinoColor(x, y - 1, color)))
			{
				sticky |= StickyFlag_N;
			}
			if ((IsMinoColor(x + 1, y, color)))
			{
				sticky |= StickyFlag_E;
			}
			if ((IsMinoColor(x - 1, y, color)))
			{
				sticky |= StickyFlag_W;
			}
			if (top && (IsMinoColor(x, y + 1, color)))
			{
				sticky |= StickyFlag_S;
			}
			GetGrid(x, y).mino_.sticky_ = sticky;
		}

		public void RemoveLine(int idx)
		{
			// Removing a row at or below the highest block shifts the stack down by one row.
			if (idx >= curMinBlockY_)
			{
				curMinBlockY_++;
			}

			// Pending row indices above idx move down by one, which keeps them pointing at the
			// same content. For example, with falling rows 15 and 17, removing 17 changes 15 to
			// 16.
			for (int i = 0; i < animatingLine_.len; i++)
			{
				if (idx > animatingLine_.vecIdx_[i])
				{
					animatingLine_.vecIdx_[i]++;
				}
			}

			for (int i = 0; i < fallingLine_.len; i++)
			{
				if (idx > fallingLine_.vecIdx_[i])
				{
					fallingLine_.vecIdx_[i]++;
				}
			}
			//다운

			for (int i = (idx - 1); i >= 0; i--)
			{
				for (int j = 0; j < width_; j++)
				{
					Grid src = grids_[j + (i + 0) * width_];
					Grid dst = grids_[j + (i + 1) * width_];

					CopyGrid(dst, src);
				}
			}
			ClearLine(0);

			//event
			for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
			{
				gamePlay_.eventReceivers_[i].RemoveLine(idx);
			}
		}

		/// <summary>
		/// Shifts every row from the highest block to the bottom by cnt cells, flipping direction
		/// on each row. For example, with cnt 2 the first row moves right 2, the next left 2, and
		/// so on. A cnt of 0 changes nothing.
		/// </summary>
		public void Twist(int cnt)
		{
			for (int j = curMinBlockY_; j < height_; j++)
			{
				if (cnt > 0)
				{
					for (int i = 0; i < cnt; i++)
					{
						LineROR(j);
					}
				}
				else if (cnt < 0)
				{
					for (int i = 0; i < -cnt; i++)
					{
						LineROL(j);
					}
				}
				cnt = -cnt;
			}
		}

		/// <summary>
		/// 라인을 모두 밀어준다.
		/// </summary>
		public void NormalizeField()
		{
			// Removes all pending rows at once, with no animation. Each RemoveLine updates the
			// remaining indices in both lists, so the later removals still hit the intended rows.
			for (int i = 0; i < animatingLine_.len; i++)
			{
				RemoveLine(animatingLine_.vecIdx_[i]);
			}

			for (int i = 0; i < fallingLine_.len; i++)
			{
				RemoveLine(fallingLine_.vecIdx_[i]);
			}

			animatingLine_.len = 0;
			fallingLine_.len = 0;
		}

		/// <summary>
		/// 필드를 교환
		/// </summary>
		/// <param name="field"></param>
		public void SwitchField(Playfield field)
		{
			// Both fields are normalized first, so no pending row index refers to a grid that is
			// about to change owner. The Grid arrays are swapped by reference along with the two
			// row counters.
			NormalizeField();
			field.NormalizeField();

			Grid[] tmp = grids_;
			grids_ = field.grids_;
			field.grids_ = tmp;

			int tmp2 = curMinBlockY_;
			curMinBlockY_ = field.curMinBlockY_;
			field.curMinBlockY_ = tmp2;

			int tmp3 = curConcreteLineCnt_;
			curConcreteLineCnt_ = field.curConcreteLineCnt_;
			field.curConcreteLineCnt_ = tmp3;
		}

		/// <summary>
		/// For each block carrying itemType, the block and its in-bounds orthogonal neighbours are
		/// collected and then emptied after the scan. Because clearing waits until the scan ends,
		/// an item block that lies next to another one still triggers its own blast. The positions
		/// of the item blocks are returned.
		/// </summary>
		public List<Position> BombItem(int itemType)
		{
			List<Grid> targetGrid = new List<Grid>();
			List<Position> targetPosition = new List<Position>();

			for (int j = curMinBlockY_; j < height_; j++)
			{
				for (int i = 0; i < width_; i++)
				{
					Grid grid = grids_[i + (j + 0) * width_];
					if ((!grid.empty_) && grid.item_ == itemType)
					{
						targetPosition.Add(new Position(i, j));
						targetGrid.Add(grid);

						if (i > 0)
						{
							targetGrid.Add(GetGrid(i - 1, j));
						}
						if (i < (width_ - 1))
						{
							targetGrid.Add(GetGrid(i + 1, j));
						}
						if (j > 0)
						{
							targetGrid.Add(GetGrid(i, j - 1));
						}
						if (j < (height_ - 1))
						{
							targetGrid.Add(GetGrid(i, j + 1));
						}
					}
				}
			}

			for (int i = 0; i < targetGrid.Count; i++)
			{
				targetGrid[i].empty_ = true;
			}

			CalcMinBlockY();
			return targetPosition;
		}

		public void DelItem()
		{
			// Clears item marks only from the highest block row downward; rows above it hold no
			// blocks.
			for (int j = curMinBlockY_; j < height_; j++)
			{
				for (int i = 0; i < width_; i++)
				{
					grids_[i + (j + 0) * width_].item_ = 0;
				}
			}
		}

		/// <summary>
		/// In each column, scanning up from the bottom, the first empty cell empties everything
		/// above it up to the highest block row. Only the unbroken stack at the bottom of each
		/// column remains.
		/// </summary>
		public void Well()
		{
			for (int i = 0; i < width_; i++)
			{
				for (int j = GetHeight() - 1; j >= curMinBlockY_; j--)
				{
					if (!IsMinoExist(i, j))
					{
						for (int j2 = j - 1; j2 >= curMinBlockY_; j2--)
						{
							grids_[i + j2 * width_].empty_ = true;
						}
						break;
					}
				}
			}
			CalcMinBlockY();
		}

		/// <summary>
		/// Compacts every column under gravity. Each empty cell, from the bottom up, takes the
		/// nearest block above it, and that source cell is marked empty.
		/// </summary>
		public void DropToDown()
		{
			for (int i = 0; i < width_; i++)
			{
				for (int j = GetHeight() - 1; j >= 0; j--)
				{
					if (!IsMinoExist(i, j))
					{
						for (int j2 = j - 1; j2 >= 0; j2--)
						{
							if (IsMinoExist(i, j2))
							{
								Grid dst = grids_[i + j * width_];
								Grid src = grids_[i + j2 * width_];

								CopyGrid(dst, src);
								src.empty_ = true;
								break;
							}
						}
					}
				}
			}
			CalcMinBlockY();
		}

		public void DropAllEmptyMino()
		{
			// The first pass compacts each column vertically, the same way DropToDown does.
			for (int i = 0; i < width_; i++)
			{
				for (int j = GetHeight() - 1; j >= 0; j--)
				{
					if (!IsMinoExist(i, j))
					{
						for (int j2 = j - 1; j2 >= 0; j2--)
						{
							if (IsMinoExist(i, j2))
							{
								Grid dst = grids_[i + j * width_];
								Grid src = grids_[i + j2 * width_];

								CopyGrid(dst, src);
								src.empty_ = true;
								break;
							}
						}
					}
				}
			}

			// After vertical compaction, an empty bottom cell means the whole column is empty. The
			// nearest column to its right that has blocks is then moved whole into it, packing
			// columns to the left.
			for (int i = 0; i < width_; i++)
			{
				if (!IsMinoExist(i, GetHeight() - 1))
				{
					for (int i2 = i + 1; i2 < width_; i2++)
					{
						if (IsMinoExist(i2, GetHeight() - 1))
						{
							for (int j = GetHeight() - 1; j >= 0; j--)
							{
								Grid dst = grids_[i + j * width_];
								Grid src = grids_[i2 + j * width_];
								CopyGrid(dst, src);
								src.empty_ = true;

							}
							break;
						}
					}
				}
			}
			CalcMinBlockY();
		}

		public bool IsBusy()
		{
			// The field counts as busy while cleared rows animate or fall, or while locked_ is
			// set.
			return (IsLineFalling() || IsLineAnimating() || locked_);
		}

		public bool IsLineFalling()
		{
			return fallingLine_.len > 0;
		}

		public bool IsLineAnimating()
		{
			return animatingLine_.len > 0;
		}

		public int GetCurMinBlockY()
		{
			return curMinBlockY_;
		}

		public void Run(int msec)
		{
			curTime_ += msec;

			// When the animation timer runs out, the animating rows move into fallingLine_ in
			// reverse order and replace its contents. They are emptied unless they are listed in
			// listAvalanchedLineIndex.
			if (IsLineAnimating())
			{
				animatingLine_.lifeLimitMSec_ -= msec;
				if (animatingLine_.lifeLimitMSec_ <= 0)
				{
					animatingLine_.lifeLimitMSec_ = 0;
					fallingLine_.ratio_ = 0;
					fallingLine_.len = 0;
					for (int i = animatingLine_.len - 1; i >= 0; i--)
					{
						fallingLine_.vecIdx_[fallingLine_.len++] = animatingLine_.vecIdx_[i];

						if (!listAvalanchedLineIndex.Contains(animatingLine_.vecIdx_[i]))
						{
							ClearLine(animatingLine_.vecIdx_[i]);
						}
					}
					animatingLine_.len = 0;
				}
			}

			if (IsLineFalling())
			{
				if (gamePlay_.GetPlayerSetting().MinoGravity > 0)
				{
					// ratio_ grows by msec / MinoGravity. For example, with MinoGravity 50 and 16
					// ms frames it passes 1 on the fourth frame (1.28), removes one row and keeps
					// 0.28. A MinoGravity of 0 or less sets ratio_ to 100, which clears every
					// pending row at once.
					fallingLine_.ratio_ += 1.0 / gamePlay_.GetPlayerSetting().MinoGravity * msec;
				}
				else
				{
					fallingLine_.ratio_ = 100;
				}

				while (fallingLine_.len > 0 && fallingLine_.ratio_ >= 1)
				{
					fallingLine_.ratio_ -= 1;
					// Rows are taken from the end of the list, which because of the reversal is
					// the first animating row. Listed avalanched rows are only dropped from the
					// list and are not removed.
					int fallingLineIdx = fallingLine_.vecIdx_[fallingLine_.len - 1];
					fallingLine_.len--;

					int idx = listAvalanchedLineIndex.IndexOf(fallingLineIdx);
					if (idx >= 0)
					{
						listAvalanchedLineIndex.RemoveAt(idx);
					}
					else
					{
						RemoveLine(fallingLineIdx);
					}
				}
			}
		}
	}
}
