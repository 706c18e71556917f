/*
 * Code-behind for a close button user control that wraps itself in an AniButton helper, passing
 * three named state elements and two sound file paths.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Asset;

namespace Tetris.Button {
    public partial class Close : UserControl {
        #region local var
        private AniButton aniBtn;
        #endregion

        #region Constructor
        public Close() {
            InitializeComponent();

            // InitializeComponent must run first, because it assigns the close_default, close_over
            // and close_down fields passed on the next line.
            aniBtn = new AniButton(this);
            aniBtn.InitState(close_default, close_over, close_down);
            aniBtn.InitializeSound("Sfx/Over.mp3", "Sfx/Click_B.mp3");
        }
        #endregion
    }
}
