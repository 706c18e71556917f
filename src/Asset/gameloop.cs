/*
 * Tick measures the time since the previous Tick or Start and passes it to Update subscribers, so
 * Start must run first.
 */
using System;

namespace Asset {
	public abstract class GameLoop {
		protected DateTime lastTick;
		public delegate void UpdateHandler(TimeSpan elapsed);
		public event UpdateHandler Update;
		public void Tick() {
			var now = DateTime.Now;
			var elapsed = now - lastTick;
			lastTick = now;
			if (Update != null) Update(elapsed);
		}
		public virtual void Start() { lastTick = DateTime.Now; }
		public virtual void Stop() { }
	}
}
