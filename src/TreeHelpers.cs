/*
 * Walks the WPF visual tree upward from an element and collects the ancestors that are scroll
 * viewers, stopping at a given ancestor or at the root.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

internal sealed class ScrollViewerFilter
{
	internal bool StopAfterFirst { get; set; }

	internal bool Matches(FrameworkElement element)
	{
		return element is ScrollViewer;
	}
}

internal static class TreeHelpers
{
	internal static void FindUpInTree(List<FrameworkElement> found, DependencyObject start, DependencyObject stopAt, ScrollViewerFilter filter)
	{
		// The search starts at the parent, so the start element itself is never tested.
		DependencyObject current = VisualTreeHelper.GetParent(start);
		while (current != null && current != stopAt)
		{
			FrameworkElement element = current as FrameworkElement;
			if (element != null && filter.Matches(element))
			{
				found.Add(element);
				// With StopAfterFirst set, only the nearest matching ancestor is added.
				if (filter.StopAfterFirst)
				{
					return;
				}
			}
			current = VisualTreeHelper.GetParent(current);
		}
	}
}
