/*
 * Drives a button with three storyboards, normal, hover and pressed: mouse events on the owner
 * control pick which one runs, and SetState keeps only one playing at a time. Unlike CheckButton
 * it has no on/off state. Optional sounds play through SoundMgr on hover and on click.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Asset {
    public class AniButton {
        /// <summary>
        /// The storyboard now running; null until InitState is called.
        /// </summary>
        Storyboard curAni;

        UserControl owner;

        public AniButton(UserControl owner) {
            this.owner = owner;
        }

        /// <summary>
        /// Stops the previous storyboard before starting the new one so two animations never
        /// overlap.
        /// </summary>
        private void SetState(Storyboard ani) {
            if (this.curAni != null) {
                this.curAni.Stop();
            }
            this.curAni = ani;
            this.curAni.Begin();
        }

        /// <summary>
        /// Meant to be called once, because each call adds another full set of handlers.
        /// </summary>
        public void InitState(Storyboard norm, Storyboard over, Storyboard down) {
            this.SetState(norm);

            this.owner.MouseEnter += (object s, System.Windows.Input.MouseEventArgs e) => {
                this.SetState(over);
            };
            this.owner.MouseLeave += (object s, System.Windows.Input.MouseEventArgs e) => {
                this.SetState(norm);
            };
            this.owner.MouseLeftButtonDown += (object s, System.Windows.Input.MouseButtonEventArgs e) => {
                this.SetState(down);
            };
            this.owner.MouseLeftButtonUp += (object s, System.Windows.Input.MouseButtonEventArgs e) => {
                this.SetState(over);
            };
        }

        /// <summary>
        /// overSound plays when the mouse enters the owner and clickSound when the left button is
        /// pressed on it.
        /// </summary>
        public void InitializeSound(string overSound, string clickSound) {
            this.owner.MouseEnter += (object s, System.Windows.Input.MouseEventArgs e) => {
                SoundMgr.Play(overSound);
            };
            this.owner.MouseLeftButtonDown += (object s, System.Windows.Input.MouseButtonEventArgs e) => {
                SoundMgr.Play(clickSound);
            };
        }
    }
}
