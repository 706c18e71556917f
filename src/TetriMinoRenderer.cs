/*
 * Draws one piece, the falling one or its shadow, as one element per mino on a shared panel.
 * Draw creates the elements in the piece's colors, Update only moves them to the piece's current
 * mino offsets (so the shadow keeps its ghost colors), and Clear removes them.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using static garlic;

class TetriMinoRenderer {
    public const int MinoWidth = 18, MinoHeight = 18;

    Panel canvas = null;

    /// <summary>
    /// The elements of the drawn piece, in the order of its minos_.
    /// </summary>
    List<UIElement> minos = new List<UIElement>();

    public TetriMinoRenderer(Panel canvas) {
        this.canvas = canvas;
    }

    /// <summary>
    /// x and y are the piece's position in pixels; each mino is offset from it by its own cell.
    /// </summary>
    public void Draw(TetriMino tetriMino, int x, int y) {
        this.Clear();
        if (tetriMino == null) {
            return;
        }
        foreach (Mino mino in tetriMino.minos_) {
            UIElement element = TetriMinoRenderer.CreateMino(mino.color_, mino.sticky_);
            this.canvas.Children.Add(element);
            this.minos.Add(element);
        }
        this.Update(tetriMino, x, y);
    }

    /// <summary>
    /// Moves the drawn elements without recreating them; does nothing before Draw.
    /// </summary>
    public void Update(TetriMino tetriMino, int x, int y) {
        if (tetriMino == null) {
            return;
        }
        for (int i = 0; i < this.minos.Count && i < tetriMino.minos_.Length; ++i) {
            this.minos[i].SetValue(Canvas.LeftProperty, (double)(x + tetriMino.minos_[i].x_ * TetriMinoRenderer.MinoWidth));
            this.minos[i].SetValue(Canvas.TopProperty, (double)(y + tetriMino.minos_[i].y_ * TetriMinoRenderer.MinoHeight));
        }
    }

    public void Clear() {
        foreach (UIElement mino in this.minos) {
            this.canvas.Children.Remove(mino);
        }
        this.minos.Clear();
    }

    /// <summary>
    /// 1-7 are the pieces' colors, 8 garbage, 9 concrete and 10-16 the shadows of colors 1-7;
    /// any other color gets the garbage block. sticky is not drawn.
    /// </summary>
    public static UIElement CreateMino(int color, int sticky) {
        switch (color) {
            case MinoColor_Yellow: return new Tetris.Mino.Mino_Yellow();
            case MinoColor_LightBlue: return new Tetris.Mino.Mino_LightBlue();
            case MinoColor_Purple: return new Tetris.Mino.Mino_Purple();
            case MinoColor_Orange: return new Tetris.Mino.Mino_Orange();
            case MinoColor_DarkBlue: return new Tetris.Mino.Mino_DarkBlue();
            case MinoColor_Green: return new Tetris.Mino.Mino_Green();
            case MinoColor_Red: return new Tetris.Mino.Mino_Red();
            case MinoColor_Garbage: return new Tetris.Mino.Mino_Gray();
            case MinoColor_Concrete: return new Tetris.Mino.Mino_Black();
            case MinoColor_Yellow_Ghost: return new Tetris.Mino.Ghost_Yellow();
            case MinoColor_LightBlue_Ghost: return new Tetris.Mino.Ghost_LightBlue();
            case MinoColor_Purple_Ghost: return new Tetris.Mino.Ghost_Purple();
            case MinoColor_Orange_Ghost: return new Tetris.Mino.Ghost_Orange();
            case MinoColor_DarkBlue_Ghost: return new Tetris.Mino.Ghost_DarkBlue();
            case MinoColor_Green_Ghost: return new Tetris.Mino.Ghost_Green();
            case MinoColor_Red_Ghost: return new Tetris.Mino.Ghost_Red();
            default: return new Tetris.Mino.Mino_Gray();
        }
    }
}
