/*
 * Code-behind for a perfectclear user control with no logic of its own; construction only loads
 * its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Tetris.EventFX {
    public partial class perfectclear : UserControl {
        #region Constructor
        public perfectclear() {
            InitializeComponent();
        }
        #endregion
    }
}
