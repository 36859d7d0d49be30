/*
 * Shows one exception in a window titled with its runtime type's full name, holding its ToString
 * text in a read-only box that scrolls both ways.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ExceptionalVisualizer.UI.View
{
	public class ExceptionVisualizerWindow : Window
	{
		public ExceptionVisualizerWindow(Exception exObject)
		{
			Title = exObject.GetType().ToString();
			Content = new TextBox
			{
				Text = exObject.ToString(),
				IsReadOnly = true,
				VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
				HorizontalScrollBarVisibility = ScrollBarVisibility.Auto
			};
		}
	}
}
