// Stand-in for the chart engine's axis view event arguments: not the engine, only what the project's files name.
using System;

namespace Dundas.Charting.WinControl
{
	public class ViewEventArgs : EventArgs
	{
	}
}
