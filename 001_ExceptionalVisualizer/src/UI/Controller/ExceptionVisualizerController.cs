/*
 * Creates a window that shows a given exception; each call builds a new window and keeps no state.
 */
using System;
using ExceptionalVisualizer.UI.View;

namespace ExceptionalVisualizer.UI.Controller
{
	public class ExceptionVisualizerController
	{
		public ExceptionVisualizerWindow GetExceptionVisualizer(Exception exObject)
		{
			return new ExceptionVisualizerWindow(exObject);
		}
	}
}
