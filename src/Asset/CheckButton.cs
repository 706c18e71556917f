/*
 * Drives a two-state toggle button with six storyboards: the out_ ones play while the state is off
 * and the pon_ ones while it is on, each in a normal, hover and pressed form. Mouse events on the
 * owner control pick which one runs, and SetState keeps only one playing at a time.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Tetris.EventFX;

namespace Asset {
    public class CheckButton {
        /// <summary>
        /// The storyboard now running; null until InitState is called.
        /// </summary>
        Storyboard curAni;


        UserControl owner;
        bool curState = false;

        public CheckButton(UserControl owner) {
            this.owner = owner;
        }

        /// <summary>
        /// Stops the previous storyboard before starting the new one so two animations never
        /// overlap.
        /// </summary>
        private void SetState(Storyboard ani) {
            if (this.curAni != null ) {
                this.curAni.Stop();
            }
            this.curAni = ani;
            this.curAni.Begin();
        }

        public bool GetState() {
            return curState;
        }

        /// <summary>
        /// Meant to be called once, because each call adds another full set of handlers.
        /// </summary>
        public void InitState(
            Storyboard out_norm,
            Storyboard out_on,
            Storyboard out_press,
            Storyboard pon_norm,
            Storyboard pon_on,
            Storyboard pon_press
        ) {
            this.SetState(out_norm);

            this.owner.MouseEnter += (object s, System.Windows.Input.MouseEventArgs e) => {
                this.SetState(this.curState ? pon_on : out_on);
            };
            this.owner.MouseLeave += (object s, System.Windows.Input.MouseEventArgs e) => {
                this.SetState(curState ? pon_norm : out_norm);
             };
            this.owner.MouseLeftButtonDown += (object s, System.Windows.Input.MouseButtonEventArgs e) => {
                // The state flips before the pressed storyboard is chosen, so pressing an off
                // button plays pon_press.
                this.curState = ! this.curState;
                this.SetState(this.curState ? pon_press : out_press);
            };
            this.owner.MouseLeftButtonUp += (object s, System.Windows.Input.MouseButtonEventArgs e) => {
                this.SetState(this.curState ? pon_on : out_on);
            };
            // Each storyboard restarts itself when it completes, so the current look keeps looping
            // until a mouse event replaces it.
            out_norm.Completed += new EventHandler( (object s, EventArgs e) =>{
                this.SetState(out_norm);
            });
            out_on.Completed += new EventHandler((object s, EventArgs e) => {
                this.SetState((Storyboard)s);
            });
            out_press.Completed += new EventHandler((object s, EventArgs e) => {
                this.SetState((Storyboard)s);
            });
            pon_norm.Completed += new EventHandler((object s, EventArgs e) => {
                this.SetState((Storyboard)s);
            });
            pon_on.Completed += new EventHandler((object s, EventArgs e) => {
                this.SetState((Storyboard)s);
            });
            pon_press.Completed += new EventHandler((object s, EventArgs e) => {
                this.SetState((Storyboard)s);
            });
        }
    }
}
