/*
 * Declares an empty WPF framework element with no members of its own.
 */
using System.Windows;

namespace LiteHtml
{
	public class HtmlControl : FrameworkElement
	{
	}
}
