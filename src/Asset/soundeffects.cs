/*
 * Plays audio through hidden MediaElements placed under a panel, so Initialize must be called
 * before anything else. A play request queues the media name for download if it is not cached,
 * then queues the effect itself. One WebClient fetches the queued relative URIs one at a time.
 * Each finished download caches its stream, starts the next download and makes another pass over
 * the pending effects. Effects whose stream is ready go to the background element or to a pooled
 * effect element, and the others wait for a later pass.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;

namespace Asset {
	public static class SoundEffects {
		enum TargetType { BackgroundMusic, SoundEffect };
		class QueuedEffect {
			public string MediaName { get; set; }
			public TargetType Target { get; set; }
			public Action StartedCallback { get; set; }
			public Action CompletedCallback { get; set; }
		}
		/// <summary>
		/// GetUnusedEffectGenerator adds new elements to this panel, so it must be set first.
		/// </summary>
		static Panel Root;
		static MediaElement BackgroundLoop = new MediaElement();
		static WebClient EffectDownloader = new WebClient();
		static Queue<MediaElement> AvailableSoundEffectGenerators = new Queue<MediaElement>();
		static Dictionary<string, Stream> DownloadedEffects = new Dictionary<string, Stream>();
		static Queue<string> PendingDownloads = new Queue<string>();
		static Queue<QueuedEffect> PendingEffects = new Queue<QueuedEffect>();
		/// <summary>
		/// Callbacks are keyed by element, run once through the dispatcher, then removed.
		/// </summary>
		static Dictionary<MediaElement, Action> PendingStartupCallbacks = new Dictionary<MediaElement, Action>();
		static Dictionary<MediaElement, Action> PendingCompletionCallbacks = new Dictionary<MediaElement, Action>();

		public static void Initialize(Panel root) {
			Root = root;
			InitializeTarget(root, BackgroundLoop);
			EffectDownloader.OpenReadCompleted += (s, e) => {
				// UserState holds the name passed to OpenReadAsync, so the stream is cached under
				// the same key that PlayEffect looks up.
				DownloadedEffects[(string)e.UserState] = e.Result;
				DownloadEffects();
				PlayEffect();
			};
		}
		static void DownloadEffects() {
			if (PendingDownloads.Count == 0) return;
			// When the client is busy, the name stays queued; the completion handler calls back
			// here to start it later.
			if (EffectDownloader.IsBusy) return;
			string download = PendingDownloads.Dequeue();
			EffectDownloader.OpenReadAsync(new Uri(download, UriKind.Relative), download);
		}
		static void InitializeTarget(Panel root, MediaElement target) {
			// Elements have zero size and are collapsed, so they only produce sound.
			target.Width = target.Height = 0;
			target.Visibility = Visibility.Collapsed;
			root.Children.Add(target);
			target.AutoPlay = false;
			// AutoPlay is off, so playback starts here once SetSource has opened the media.
			target.MediaOpened += (s, e) => { var t = s as MediaElement; t.Play(); if (PendingStartupCallbacks.ContainsKey(t)) { t.Dispatcher.BeginInvoke(PendingStartupCallbacks[t]); PendingStartupCallbacks.Remove(t); } };
			target.MediaEnded += (s, e) => {
				var t = s as MediaElement;
				t.Stop();
				// The background element restarts to loop, while effect elements go back to the
				// pool for reuse.
				if (s == (object)BackgroundLoop) {
					t.Play();
				}
				else {
					AvailableSoundEffectGenerators.Enqueue(t);
				}
				if (PendingCompletionCallbacks.ContainsKey(t)) { t.Dispatcher.BeginInvoke(PendingCompletionCallbacks[t]); PendingCompletionCallbacks.Remove(t); }
			};
		}
		static MediaElement GetUnusedEffectGenerator() {
			if (AvailableSoundEffectGenerators.Count > 0) return AvailableSoundEffectGenerators.Dequeue();
			MediaElement newGenerator = new MediaElement();
			InitializeTarget(Root, newGenerator);
			return newGenerator;
		}
		static void PlayEffect() {
			lock (PendingEffects) {
				if (PendingEffects.Count == 0) return;
				// The count is captured first, so each effect queued at entry is visited once. For
				// example, with 3 pending and 1 not yet downloaded, 3 iterations leave that 1
				// queued.
				for (int count = PendingEffects.Count; count > 0; count--) {
					var effect = PendingEffects.Dequeue();
					if (DownloadedEffects.ContainsKey(effect.MediaName)) {
						var source = DownloadedEffects[effect.MediaName];
						// A cached null stream drops the effect without requeueing it.
						if (source == null) continue;
						MediaElement targetElement = null;
						switch (effect.Target) {
							case TargetType.BackgroundMusic: targetElement = BackgroundLoop; break;
							case TargetType.SoundEffect: targetElement = GetUnusedEffectGenerator(); break;
						}
						if (effect.StartedCallback != null) PendingStartupCallbacks.Add(targetElement, effect.StartedCallback);
						if (effect.CompletedCallback != null) PendingCompletionCallbacks.Add(targetElement, effect.CompletedCallback);
						targetElement.SetSource(DownloadedEffects[effect.MediaName]);
					}
					else {
						PendingEffects.Enqueue(effect);
					}
				}
			}
		}

		static void PlaySound(TargetType target, string mediaName, Action startedCallback, Action completedCallback) {
			// If the background element is not playing, it is stopped before the new source is
			// queued.
			if (target == TargetType.BackgroundMusic && BackgroundLoop.CurrentState != System.Windows.Media.MediaElementState.Playing) BackgroundLoop.Stop();
			// An empty name queues nothing.
			if (mediaName != String.Empty) {
				lock (PendingEffects) {
					if (!DownloadedEffects.ContainsKey(mediaName)) {
						PendingDownloads.Enqueue(mediaName);
					}
					PendingEffects.Enqueue(new QueuedEffect() { MediaName = mediaName, Target = target, StartedCallback = startedCallback, CompletedCallback = completedCallback });
				}
				DownloadEffects();
				PlayEffect();
			}
		}
		public static void SetBackgroundLoop(string mediaName) {
			PlaySound(TargetType.BackgroundMusic, mediaName, null, null);
		}
		public static void PlaySoundEffect(string effectName) {
			PlaySound(TargetType.SoundEffect, effectName, null, null);
		}
		public static void PlaySoundEffect(string effectName, Action startedCallback, Action completedCallback) {
			PlaySound(TargetType.SoundEffect, effectName, startedCallback, completedCallback);
		}
		/// <summary>
		/// Only caches the stream; nothing plays until a later request uses the name.
		/// </summary>
		public static void PreloadMedia(string mediaName) {
			if (!DownloadedEffects.ContainsKey(mediaName)) {
				PendingDownloads.Enqueue(mediaName);
				DownloadEffects();
			}
		}
	}
}
