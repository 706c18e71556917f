/*
 * A green ghost block control that CreateMino makes for the green shadow color; its constructor
 * only loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Tetris.Mino {
    public partial class Ghost_Green : UserControl {
        #region Constructor
        public Ghost_Green() {
            InitializeComponent();
        }
        #endregion
    }
}
