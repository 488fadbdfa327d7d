/*
 * Helpers for an HtmlControl in WPF: finding its nearest enclosing ScrollViewer, reading that
 * viewer's viewport size, clamping points to non-negative coordinates, and turning a 1-based index
 * into an alphabetic label.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using LiteHtml;

internal sealed class Module1
{
	internal static ScrollViewer FindSurroundingScrollViewer(HtmlControl ctrl)
	{
		List<FrameworkElement> found = new List<FrameworkElement>();
		ScrollViewerFilter filter = new ScrollViewerFilter();
		filter.StopAfterFirst = true;
		TreeHelpers.FindUpInTree(found, ctrl, null, filter);
		// Count is zero when no ScrollViewer is found above the control, so null is returned.
		if (found.Count == 1)
		{
			return (ScrollViewer)found[0];
		}
		return null;
	}

	internal static Size GetScrollViewerScrollInfoViewportSize(ScrollViewer scrollViewer)
	{
		try
		{
			// If the private field is absent, GetValue throws and the catch falls back to the
			// public viewport size.
			IScrollInfo scrollInfo = (IScrollInfo)scrollViewer.GetType().GetField("_scrollInfo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(scrollViewer);
			if (scrollInfo == null)
			{
				return Size.Empty;
			}
			return new Size(scrollInfo.ViewportWidth, scrollInfo.ViewportHeight);
		}
		catch (Exception)
		{
			return new Size(scrollViewer.ViewportWidth, scrollViewer.ViewportHeight);
		}
	}

	internal static Point clampPositive(Point v)
	{
		if (v.X < 0d)
		{
			v.X = 0d;
		}
		if (v.Y < 0d)
		{
			v.Y = 0d;
		}
		return v;
	}

	internal static string IndexToAlpha(int index, string digits)
	{
		if (index <= 0)
		{
			return "";
		}
		// Indexes 1 to 26 map to one character, so digits needs at least 26 characters.
		if (index <= 26)
		{
			return digits[index - 1].ToString();
		}
		StringBuilder result = new StringBuilder();
		// Seven slots are filled right to left, which is enough for int.MaxValue in base 26.
		result.Append(' ', 7);
		int remaining = index;
		int position = 7;
		do
		{
			// Decrementing before dividing gives letter-style base 26 with no zero digit; 27
			// becomes 26, giving quotient 1 and digits[0], then 1 becomes 0, giving digits[0]
			// again, so the result is two first digits.
			remaining--;
			position--;
			int quotient = remaining / 26;
			result[position] = digits[remaining - quotient * 26];
			remaining = quotient;
		}
		while (remaining > 0);
		return result.ToString(position, 7 - position);
	}
}
