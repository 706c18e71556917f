/*
 * Code-behind for the Ghost_DarkBlue user control; it holds no state, and its constructor only
 * loads the XAML-defined visuals.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Tetris.Mino {
    public partial class Ghost_DarkBlue : UserControl {
        #region Constructor
        public Ghost_DarkBlue() {
            InitializeComponent();
        }
        #endregion
    }
}
