namespace Replay
{
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Ink;
	using System.Windows.Media.Animation;
    
    
	public partial class ReplayDatars
	{
	}
}
