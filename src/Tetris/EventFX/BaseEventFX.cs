/*
 * Plays a named storyboard of a user control as a one-off effect: the control stays collapsed
 * until Play is called, is shown while the storyboard runs, and is hidden again once it completes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Tetris.EventFX {
    public class BaseEventFX {
        public UserControl ctrl;

        public BaseEventFX(UserControl ctrl) {
            this.ctrl = ctrl;
            this.ctrl.Visibility = Visibility.Collapsed;
        }

        public void Play(string aniName) {
            // Looks the storyboard up by its x:Name in the control; an unknown name does nothing.
            Storyboard sb = (Storyboard)this.ctrl.FindName(aniName);
            if (sb == null) {
                return;
            }
            // Stopping first makes a replay restart from the beginning.
            sb.Stop();
            sb.Completed += new EventHandler(this.OnCompleted);
            sb.Begin();
            this.ctrl.Visibility = Visibility.Visible;
        }

        void OnCompleted(object sender, EventArgs e) {
            Storyboard sb = (Storyboard)sender;
            this.ctrl.Visibility = Visibility.Collapsed;
            // Detaching here stops handlers from piling up over repeated plays; delegates compare
            // by target and method, so this new instance removes the one added in Play.
            sb.Completed -= new EventHandler(this.OnCompleted);
        }

    }
}
