/*
 * Keeps the on-screen blocks of a 10-wide, 40-row field in step with the game. The falling piece
 * and its shadow are drawn by two TetriMinoRenderer objects, while placed blocks become one
 * element each on the shared panel, held in a grid of rows stored bottom-up so that list row
 * FieldHeight - y - 1 holds field row y. A separate set of grids tracks obstacle blocks with a
 * used flag and an attached index. EndPiece turns the moving piece into grid elements; line clears
 * go through ClearLine or RemoveLine, and UpdatePlayfield then repositions what is left.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using static garlic;

class PlayfieldRenderer : TetrisView {
    public const int ViewWidth = 10;

    public const int ViewHeight = 20;

    public const int FieldWidth = 10;

    /// <summary>
    /// Field rows run from 0 to 39 with y growing downward; rows above ViewStartY get negative Top
    /// positions and sit above the visible area.
    /// </summary>
    public const int FieldHeight = 40;

    /// <summary>
    /// Subtracted from a field row to get the screen row, so field row 20 is drawn at Top 0 and row
    /// 39 at 19 mino heights.
    /// </summary>
    public const int ViewStartY = 20;

    /// <summary>
    /// Draws the moving piece at its current position.
    /// </summary>
    TetriMinoRenderer pieceRenderer = null;

    /// <summary>
    /// Draws the landing shadow of the same piece at its yGhost_ row.
    /// </summary>
    TetriMinoRenderer ghostRenderer = null;

    Panel canvas = null;

    public double GetFieldOffsetX() {
        return -140.0;
    }

    public double GetFieldOffsetY() {
        return -72.0;
    }

    /// <summary>
    /// Fills all four grids with FieldHeight rows of FieldWidth cells so every index used later
    /// exists; obstacle cells start unused with attached index -1.
    /// </summary>
    public PlayfieldRenderer(Panel canvas) {
        this.canvas = canvas;
        this.pieceRenderer = new TetriMinoRenderer(canvas);
        this.ghostRenderer = new TetriMinoRenderer(canvas);
        for (int i = 0; i < PlayfieldRenderer.FieldHeight; ++i) {
            this.uiPlayfield.Add(new UIElement[PlayfieldRenderer.FieldWidth]);
            this.m_uiPlayfieldAddInfo.Add(new UIElement[PlayfieldRenderer.FieldWidth]);
            this.m_bPlayfieldAddUseFlag.Add(new Boolean[PlayfieldRenderer.FieldWidth]);
            this.m_iPlayfieldAddAttachedInfo.Add(new int[PlayfieldRenderer.FieldWidth]);
        }
        for (int j = 0; j < PlayfieldRenderer.FieldHeight; ++j) {
            for (int i = 0; i < PlayfieldRenderer.FieldWidth; ++i) {
                this.m_bPlayfieldAddUseFlag[j][i] = false;
                this.m_iPlayfieldAddAttachedInfo[j][i] = -1;
            }
        }
    }

    public int GetMinoWidth() {
        return TetriMinoRenderer.MinoWidth;
    }

    public int GetMinoHeight() {
        return TetriMinoRenderer.MinoHeight;
    }

    public void NewPiece(Piece piece) {
        int x = piece.x_;
        int y = piece.y_ - PlayfieldRenderer.ViewStartY;
        int yGhost = piece.yGhost_ - PlayfieldRenderer.ViewStartY;
        TetriMino tetriMino = piece.GetTetriMino();
        // Grid coordinates are scaled to pixels after y has been made screen-relative.
        this.pieceRenderer.Draw(tetriMino, x * TetriMinoRenderer.MinoWidth, y * TetriMinoRenderer.MinoHeight);
        // The shadow is drawn with each mino's color index raised by 9, and the loop after it
        // takes 9 back off so the TetriMino is left as it was.
        for (int i = 0; i < Tetri; ++i) {
            tetriMino.minos_[i].color_ += 9;
        }
        this.ghostRenderer.Draw(tetriMino, x * TetriMinoRenderer.MinoWidth, yGhost * TetriMinoRenderer.MinoHeight);
        for (int i = 0; i < Tetri; ++i) {
            tetriMino.minos_[i].color_ -= 9;
        }
    }

    public void EndPiece(Piece piece) {
        this.pieceRenderer.Clear();
        this.ghostRenderer.Clear();
        // Passes the field y, not the screen y, because PutTetriMino subtracts ViewStartY itself.
        this.PutTetriMino(piece.GetTetriMino(), piece.x_, piece.y_);
    }

    void PutTetriMino(TetriMino tetriMino, int x, int y) {
        for (int i = 0; i < Tetri; ++i) {
            if (tetriMino == null) {
                continue;
            }
            int gridX = x + tetriMino.minos_[i].x_;
            int gridY = y + tetriMino.minos_[i].y_;
            UIElement mino = TetriMinoRenderer.CreateMino(tetriMino.minos_[i].color_, tetriMino.minos_[i].sticky_);
            this.canvas.Children.Add(mino);
            // Stored bottom-up: a mino at gridY 25 goes into list row 40 - 25 - 1 = 14.
            this.uiPlayfield[PlayfieldRenderer.FieldHeight - gridY - 1][gridX] = mino;

            mino.SetValue(Canvas.LeftProperty, (double)(gridX * TetriMinoRenderer.MinoWidth));
            // For example, gridY 25 gives Top (25 - 20) * MinoHeight, five minos below the top of
            // the view.
            mino.SetValue(Canvas.TopProperty, (double)((gridY - PlayfieldRenderer.ViewStartY) * TetriMinoRenderer.MinoHeight));
        }
    }

    // 新規追加ブロック
    // add
    public bool SetBlockofParts(int iX, int iY, int iAttachedIndex) {
        // Obstacle blocks always use the same color index with sticky 0 and live in their own
        // grids, so ClearLine, RemoveLine and Clear leave them alone.
        UIElement uiMino = TetriMinoRenderer.CreateMino(18, 0);
        this.canvas.Children.Add(uiMino);
        uiMino.SetValue(Canvas.LeftProperty, (double)(iX * TetriMinoRenderer.MinoWidth));
        uiMino.SetValue(Canvas.TopProperty, (double)((iY - PlayfieldRenderer.ViewStartY) * TetriMinoRenderer.MinoHeight));

        m_uiPlayfieldAddInfo[PlayfieldRenderer.FieldHeight - iY - 1][iX] = uiMino;
        m_bPlayfieldAddUseFlag[PlayfieldRenderer.FieldHeight - iY - 1][iX] = true;
        // The attached index stays -1 while a cell is unused, and GetUseBlockofPartsAttachedIndex
        // returns it.
        m_iPlayfieldAddAttachedInfo[PlayfieldRenderer.FieldHeight - iY - 1][iX] = iAttachedIndex;
        return true;
    }
    public void RemoveBlockofParts(int iX, int iY) {
        // Only the flag and the index are reset; the element reference stays in
        // m_uiPlayfieldAddInfo.
        this.canvas.Children.Remove(m_uiPlayfieldAddInfo[PlayfieldRenderer.FieldHeight - iY - 1][iX]);
        m_bPlayfieldAddUseFlag[PlayfieldRenderer.FieldHeight - iY - 1][iX] = false;
        m_iPlayfieldAddAttachedInfo[PlayfieldRenderer.FieldHeight - iY - 1][iX] = -1;
    }
    // 全パーツ削除
    // delete
    public void RemoveAllBlockofParts() {
        for (int iCulHeight = 0; iCulHeight < PlayfieldRenderer.FieldHeight; iCulHeight++)
        {
            for (int iCulWidth = 0; iCulWidth < PlayfieldRenderer.FieldWidth; iCulWidth++)
            {
                // The flag is read at the same bottom-up index that RemoveBlockofParts uses, so
                // only cells set by SetBlockofParts are removed.
                if (m_bPlayfieldAddUseFlag[PlayfieldRenderer.FieldHeight - iCulHeight - 1][iCulWidth] == true)
                {
                    RemoveBlockofParts(iCulWidth, iCulHeight);
                }
            }
        }
    }
    public bool IsUseBlockofParts(int iX, int iY) {
        return m_bPlayfieldAddUseFlag[PlayfieldRenderer.FieldHeight - iY - 1][iX];
    }
    public int GetUseBlockofPartsAttachedIndex(int iX, int iY) {
        return m_iPlayfieldAddAttachedInfo[PlayfieldRenderer.FieldHeight - iY - 1][iX];
    }

    /// <summary>
    /// A null piece means none is active, so the piece and the shadow are both cleared.
    /// </summary>
    public void UpdatePiece(Piece piece) {
        if (piece != null) {
            int x = piece.x_;
            int y = piece.y_ - PlayfieldRenderer.ViewStartY;
            int yGhost = piece.yGhost_ - PlayfieldRenderer.ViewStartY;
            TetriMino tetriMino = piece.GetTetriMino();
            this.pieceRenderer.Update(tetriMino, x * TetriMinoRenderer.MinoWidth, y * TetriMinoRenderer.MinoHeight);
            this.ghostRenderer.Update(tetriMino, x * TetriMinoRenderer.MinoWidth, yGhost * TetriMinoRenderer.MinoHeight);
        } else {
            this.pieceRenderer.Clear();
            this.ghostRenderer.Clear();
        }
    }

    /// <summary>
    /// Repositions every placed element from its grid cell; GetLineAddY adds a per-row offset in
    /// mino heights, so an element at y 30 with offset 2 sits at (2 + 10) mino heights.
    /// </summary>
    public void UpdatePlayfield(Playfield playfield) {
        for (int j = 0; j < PlayfieldRenderer.FieldHeight; ++j) {
            for (int i = 0; i < PlayfieldRenderer.FieldWidth; ++i) {
                int y = j;
                UIElement mino = this.GetGrid(i, y);
                if (mino == null) {
                    continue;
                }
                playfield.GetGrid(i, y);
                double lineAddY = playfield.GetLineAddY(y) * TetriMinoRenderer.MinoHeight;

                mino.SetValue(Canvas.LeftProperty, (double)(i * TetriMinoRenderer.MinoWidth));
                mino.SetValue(Canvas.TopProperty, lineAddY + (y - PlayfieldRenderer.ViewStartY) * TetriMinoRenderer.MinoHeight);
            }
        }
    }

    /// <summary>
    /// Removes the row's elements from the panel but leaves their references in the grid;
    /// RemoveLine also drops the row.
    /// </summary>
    public void ClearLine(int y) {
        UIElement[] minos = this.uiPlayfield[PlayfieldRenderer.FieldHeight - y - 1];
        foreach (UIElement mino in minos) {
            if (mino == null) {
                continue;
            }
            this.canvas.Children.Remove(mino);
        }
    }

    public void RemoveLine(int y) {
        this.ClearLine(y);
        // Rows after the removed one in the list move up one index, which is field rows above y
        // moving down one; the empty row appended at the end becomes field row 0.
        this.uiPlayfield.RemoveAt(PlayfieldRenderer.FieldHeight - y - 1);
        this.uiPlayfield.Add(new UIElement[PlayfieldRenderer.FieldWidth]);
    }

    /// <summary>
    /// Removes every placed element and the moving piece from the panel; obstacle blocks are
    /// removed only by RemoveAllBlockofParts.
    /// </summary>
    public void Clear() {
        foreach (UIElement[] minos in this.uiPlayfield) {
            foreach (UIElement mino in minos) {
                this.canvas.Children.Remove(mino);
            }
        }
        this.pieceRenderer.Clear();
        this.ghostRenderer.Clear();
    }

    //ゴミ消去用
    //四列ごと消える様にする
    public void SwapUIElement(int iX_A, int iY_A, int iX_B, int iY_B)
    {
        UIElement uiA = GetGrid(iX_A,iY_A);
        UIElement uiB = GetGrid(iX_B,iY_B);
        // Swaps only the grid references; the elements keep their positions until the next
        // UpdatePlayfield moves them to their new cells.
        this.uiPlayfield[PlayfieldRenderer.FieldHeight - iY_A - 1][iX_A] = uiB;
        this.uiPlayfield[PlayfieldRenderer.FieldHeight - iY_B - 1][iX_B] = uiA;
    }
    //ゴミ消去用
    //叩いたブロック
    public void SizeChangeUIElement(int iX_A, int iY_A, double dRait) {
        UIElement uiA = GetGrid(iX_A, iY_A);
    }
    /// <summary>
    /// Maps field row y to list row FieldHeight - y - 1, as every grid access in this class does.
    /// </summary>
    UIElement GetGrid(int x, int y) {
        return this.uiPlayfield[PlayfieldRenderer.FieldHeight - y - 1][x];
    }

    // Safeモード高さの頂点UI配列
    List<UIElement[]> uiPlayfield = new List<UIElement[]>();
    // フレームとか固定背景画像の追加情報
    List<UIElement[]> m_uiPlayfieldAddInfo = new List<UIElement[]>();
    // フレームとか固定背景画像の追加情報
    List<Int32[]> m_iPlayfieldAddAttachedInfo = new List<Int32[]>();
    // フレームとか固定背景画像の追加情報
    List<Boolean[]> m_bPlayfieldAddUseFlag = new List<Boolean[]>();
}
