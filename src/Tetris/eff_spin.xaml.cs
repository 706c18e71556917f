/*
 * Code-behind for the eff_spin user control, which adds no behaviour beyond loading its
 * XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Tetris {
    public partial class eff_spin : UserControl {
        #region Constructor
        public eff_spin() {
            InitializeComponent();
        }
        #endregion
    }
}
