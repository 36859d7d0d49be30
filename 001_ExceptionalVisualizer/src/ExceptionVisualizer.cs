using System;
using System.Windows;
using Microsoft.VisualStudio.DebuggerVisualizers;
using ExceptionalVisualizer.UI.View;
using ExceptionalVisualizer.UI.Controller;

[assembly: System.Diagnostics.DebuggerVisualizer(typeof(ExceptionalVisualizer.ExceptionVisualizer), Target = typeof(Exception), Description = "Exception Visualizer")]

namespace ExceptionalVisualizer
{
	public class ExceptionVisualizer : DialogDebuggerVisualizer
	{
		// Displays a form that shows the object that "objectProvider" supplies.
		protected override void Show(IDialogVisualizerService windowService, IVisualizerObjectProvider objectProvider)
		{
			// The as cast yields null both when the debuggee value is null and when it is not an
			// Exception, so one check covers both cases.
			Exception exObject = objectProvider.GetObject() as Exception;

			if (exObject == null)
			{
				// Inform the user that the supplied object is not an Exception
				string exTypeError = objectProvider.GetObject() == null ? "Undefined" : objectProvider.GetObject().GetType().ToString();
				// A null value is reported as "Undefined" because it has no type to name.
				MessageBox.Show("Unable to display visualizer because of type mismatch: " + exTypeError);
			}
			else
			{
				// Launch the Exception Visualizer WPF window
				ExceptionVisualizerWindow visualWindow = visualController.GetExceptionVisualizer(exObject);
				// ShowDialog blocks until the window closes.
				visualWindow.ShowDialog();
			}
		}

		// This method shows how to run your visualizer in the visualizer host.
		public static void TestShowVisualizer(object objectToVisualize)
		{
			// The type passed must be this class so the host runs this visualizer.
			VisualizerDevelopmentHost visualizerHost =
				new VisualizerDevelopmentHost(objectToVisualize, typeof(ExceptionVisualizer));
			visualizerHost.ShowVisualizer();
		}

		protected ExceptionVisualizerController visualController = new ExceptionVisualizerController();
	}
}
