/*
 * Plays a one-shot overlay on the given canvas and removes itself from that canvas once its
 * storyboard completes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;


namespace Tetris.Info {
    public partial class ReadyGo : UserControl {
        /// <summary>
        /// A null canvas fails when Children is read, after the storyboard has already begun.
        /// </summary>
        public ReadyGo(Canvas canvas) {
            this.InitializeComponent();
            this.ready.Begin();
            canvas.Children.Add(this);
            this.ready.Completed += (s2,e2) => {
                canvas.Children.Remove(this); 
			};
        }
    }
}
