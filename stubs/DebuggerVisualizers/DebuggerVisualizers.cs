// Stand-in for Visual Studio's debugger visualizer API, with only what the visualizer uses.
using System;

namespace Microsoft.VisualStudio.DebuggerVisualizers
{
	public abstract class DialogDebuggerVisualizer
	{
		protected internal abstract void Show(IDialogVisualizerService windowService, IVisualizerObjectProvider objectProvider);
	}

	/// <summary>
	/// Empty in this stub; Visual Studio's interface has ShowDialog methods.
	/// </summary>
	public interface IDialogVisualizerService
	{
	}

	public interface IVisualizerObjectProvider
	{
		object GetObject();
	}

	public class VisualizerDevelopmentHost : IVisualizerObjectProvider
	{
		private readonly object target;
		private readonly Type visualizer;

		public VisualizerDevelopmentHost(object objectToVisualize, Type visualizer)
		{
			target = objectToVisualize;
			this.visualizer = visualizer;
		}

		object IVisualizerObjectProvider.GetObject()
		{
			return target;
		}

		public void ShowVisualizer()
		{
			((DialogDebuggerVisualizer)Activator.CreateInstance(visualizer)).Show(null, this);
		}
	}
}
