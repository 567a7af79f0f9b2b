using System;

namespace ChartCommands
{
	/// <summary>
	/// Marks a type that ServiceProvider may register and create as a plugin.
	/// </summary>
	public interface IPlugin
	{
	}
}
