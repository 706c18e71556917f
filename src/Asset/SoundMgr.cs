/*
 * The one way sound is played: every effect goes through Play, which drops it while Mute is set
 * (the mute button sets it) and otherwise hands it on to SoundEffects.
 */
using System.Windows.Controls;

namespace Asset {
    public static class SoundMgr {
        /// <summary>
        /// While true, Play does nothing.
        /// </summary>
        public static bool Mute = false;

        /// <summary>
        /// The media elements that play the sounds are added to root.
        /// </summary>
        public static void Initialize(Panel root) {
            SoundEffects.Initialize(root);
        }

        /// <summary>
        /// mediaName is a path relative to the application, e.g. "Sfx/Click_B.mp3".
        /// </summary>
        public static void Play(string mediaName) {
            if (Mute) {
                return;
            }
            SoundEffects.PlaySoundEffect(mediaName);
        }
    }
}
