/*
 * A SuperFormPanel with an integer step index, a close button and a Windows Forms timer, the only
 * Timer in scope.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ZaltaVex.Licensing.v3
{
	public class SplashPanel : SuperFormPanel
	{
		// Fields
		internal Timer FadeTimer;
		internal int StepIndex;
		internal Button CloseButton;
		internal IContainer components;
	}
}
