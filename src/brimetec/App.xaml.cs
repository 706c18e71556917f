/*
 * The application: makes the root panel, starts sound, keeps the host page's init params and
 * shows the intro, which adds the Page when its opening ends. While the how-to panel is open the
 * game the Page has handed over is paused.
 */
using System.Windows;
using System.Windows.Controls;

namespace brimetec {
	public partial class App : Application {
		static garlic.GamePlay s_gamePlay = null;
		static ParamaterInformation s_paramater = new ParamaterInformation();

		public App() {
			this.Startup += this.Application_Startup;
			this.InitializeComponent();
		}

		void Application_Startup(object sender, StartupEventArgs e) {
			// A Canvas, since Intro adds the Page to RootVisual as a Panel.
			Canvas root = new Canvas();
			Application.Current.RootVisual = root;
			Asset.SoundMgr.Initialize(root);
			s_paramater.InitializeParamater(GetInitParam(e, "UID"), GetInitParam(e, "GCode"));
			root.Children.Add(new Intro());
		}

		static string GetInitParam(StartupEventArgs e, string key) {
			if (e.InitParams.ContainsKey(key)) {
				return e.InitParams[key];
			}
			return "";
		}

		public static ParamaterInformation GetParamater() {
			return s_paramater;
		}

		/// <summary>
		/// The Page hands over the game that ShowHowTo and HideHowTo pause and resume.
		/// </summary>
		public static void SetGamePlay(garlic.GamePlay gamePlay) {
			s_gamePlay = gamePlay;
		}

		public static void ShowHowTo() {
			if (s_gamePlay != null) {
				s_gamePlay.PauseGame(true);
			}
		}

		public static void HideHowTo() {
			if (s_gamePlay != null) {
				s_gamePlay.PauseGame(false);
			}
		}
	}
}
