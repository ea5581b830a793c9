// Stand-in for Xamarin.Forms' Android renderer: ViewRenderer<TView, TNativeView> and ElementChangedEventArgs<T>, driven by the console screen.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Views;

namespace Xamarin.Forms.Platform.Android
{
	/// <summary>What the console screen needs of a renderer it creates for an element on screen.</summary>
	internal interface IConsoleRenderer : IDisposable
	{
		/// <summary>
		/// Only stores the control, unlike Xamarin.Forms, whose SetNativeControl also adds it to
		/// the renderer as a child view.
		/// </summary>
		void SetContext(Context context);
		void SetElement(VisualElement element);
		global::Android.Views.View NativeView { get; }
	}

	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs(TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement OldElement { get; private set; }

		public TElement NewElement { get; private set; }
	}

	public abstract class ViewRenderer<TView, TNativeView> : ViewGroup, IConsoleRenderer
		where TView : View where TNativeView : global::Android.Views.View
	{
		protected ViewRenderer() : this(null)
		{
		}

		protected ViewRenderer(Context context) : base(context)
		{
			Context = context;
		}

		/// <summary>The activity; the screen sets it after creating the renderer with no arguments.</summary>
		public new Context Context { get; private set; }

		public TView Element { get; private set; }

		public TNativeView Control { get; private set; }

		public event EventHandler<ElementChangedEventArgs<TView>> ElementChanged;

		public void SetElement(TView element)
		{
			TView old = Element;
			if (old != null)
				old.PropertyChanged -= OnPropertyChanged;
			Element = element;
			if (element != null)
				element.PropertyChanged += OnPropertyChanged;
			OnElementChanged(new ElementChangedEventArgs<TView>(old, element));
		}

		protected void SetNativeControl(TNativeView control) => Control = control;

		protected virtual void OnElementChanged(ElementChangedEventArgs<TView> e) => ElementChanged?.Invoke(this, e);

		/// <summary>
		/// Does nothing in this stub, unlike Xamarin.Forms, where the base handles element
		/// properties such as IsEnabled.
		/// </summary>
		protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		void OnPropertyChanged(object sender, PropertyChangedEventArgs e) => OnElementPropertyChanged(sender, e);

		protected override void Dispose(bool disposing)
		{
			if (disposing && Element != null)
			{
				Element.PropertyChanged -= OnPropertyChanged;
				Element = null;
			}
			if (disposing && Control != null)
			{
				if (Control.Handle != IntPtr.Zero)
					Control.Dispose();
				Control = null;
			}
			base.Dispose(disposing);
		}

		void IConsoleRenderer.SetContext(Context context) => Context = context;

		void IConsoleRenderer.SetElement(VisualElement element) => SetElement((TView)element);

		global::Android.Views.View IConsoleRenderer.NativeView => Control;
	}
}
