/*
 * Declares a UserControl subclass with four dependency properties for a child's width, height,
 * content and visibility, whose defaults are 800, 600, null and Visible. The class only stores
 * these values; nothing in it reads them.
 */
using QualaRex.Framework.Core;
using System.Windows;
using System.Windows.Controls;

namespace QualaRex.WPF.Controls
{
	public class ChildUserControl : UserControl
	{
		public static readonly DependencyProperty ChildWidthProperty;

		public static readonly DependencyProperty ChildHeightProperty;

		public static readonly DependencyProperty ChildContentProperty;

		public static readonly DependencyProperty ChildVisibilityProperty;

		/// <summary>
		/// Typed wrappers over GetValue and SetValue. Bindings and styles set the values directly
		/// and do not pass through these setters.
		/// </summary>
		public double ChildWidth
		{
			get
			{
				return (double)base.GetValue(ChildWidthProperty);
			}
			set
			{
				base.SetValue(ChildWidthProperty, value);
			}
		}

		public double ChildHeight
		{
			get
			{
				return (double)base.GetValue(ChildHeightProperty);
			}
			set
			{
				base.SetValue(ChildHeightProperty, value);
			}
		}

		public object ChildContent
		{
			get
			{
				return base.GetValue(ChildContentProperty);
			}
			set
			{
				base.SetValue(ChildContentProperty, value);
			}
		}

		public Visibility ChildVisibility
		{
			get
			{
				return (Visibility)base.GetValue(ChildVisibilityProperty);
			}
			set
			{
				base.SetValue(ChildVisibilityProperty, value);
			}
		}

		static ChildUserControl()
		{
			// Each property binds TwoWay by default, so a XAML binding writes changes back to its
			// source without Mode being set. Each also carries the Journal flag.
			ChildWidthProperty = DependencyProperty.Register("ChildWidth", typeof(double), typeof(ChildUserControl), new FrameworkPropertyMetadata(800.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal));
			ChildHeightProperty = DependencyProperty.Register("ChildHeight", typeof(double), typeof(ChildUserControl), new FrameworkPropertyMetadata(600.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal));
			ChildContentProperty = DependencyProperty.Register("ChildContent", typeof(object), typeof(ChildUserControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal));
			ChildVisibilityProperty = DependencyProperty.Register("ChildVisibility", typeof(Visibility), typeof(ChildUserControl), new FrameworkPropertyMetadata(Visibility.Visible, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal));
			// Overriding DefaultStyleKey makes WPF look for a default style keyed by this type
			// instead of using the UserControl one.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ChildUserControl), new FrameworkPropertyMetadata(typeof(ChildUserControl)));
		}
	}
}
