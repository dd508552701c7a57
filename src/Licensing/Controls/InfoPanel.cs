/*
 * A SuperFormPanel that holds an InfoModel, a help Uri and a components container.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZaltaVex.Licensing.v3
{
	public class InfoPanel : SuperFormPanel
	{
		internal IContainer components = null;
		internal InfoModel Details;
		internal Uri HelpUri;
	}
}
