/*
 * A ribbon control that serves as its own host window. It registers itself as the ribbon's host
 * and turns outside reports that the surrounding window moved or resized into its Moved and
 * HostSizeChanged events. Nothing here watches the window itself, so HostWindowMoved and
 * HostWindowResized must be called for the events to fire.
 */
using Autodesk.Internal.Windows;
using Autodesk.Windows;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;

public class CFDRibbonControl : RibbonControl, IRibbonControlHostWindow
{
	private EventHandler<RibbonHostWindowSizeEventArgs> IRibbonControlHostWindow_HostSizeChanged;

	private EventHandler IRibbonControlHostWindow_Moved;

	public CFDRibbonControl()
	{
		// Setting the ribbon's host to this object means the handlers the ribbon attaches receive
		// the events raised below.
		base.HostWindow = this;
	}

	public virtual event EventHandler<RibbonHostWindowSizeEventArgs> HostSizeChanged
	{
		// Synchronized locks the instance, so add and remove calls running at the same time cannot
		// lose a handler while delegates are combined.
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			IRibbonControlHostWindow_HostSizeChanged = (EventHandler<RibbonHostWindowSizeEventArgs>)Delegate.Combine(IRibbonControlHostWindow_HostSizeChanged, value);
		}
        [MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			IRibbonControlHostWindow_HostSizeChanged = (EventHandler<RibbonHostWindowSizeEventArgs>)Delegate.Remove(IRibbonControlHostWindow_HostSizeChanged, value);
		}
	}

	[SpecialName]
	protected virtual void raise_HostSizeChanged(object value0, RibbonHostWindowSizeEventArgs value1)
	{
		// Copying to a local first stops a handler removed on another thread after the null check
		// from causing a null invocation.
		EventHandler<RibbonHostWindowSizeEventArgs> eventHandler = IRibbonControlHostWindow_HostSizeChanged;
		if (eventHandler != null)
		{
			eventHandler(value0, value1);
		}
	}

	public virtual event EventHandler Moved
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			IRibbonControlHostWindow_Moved = (EventHandler)Delegate.Combine(IRibbonControlHostWindow_Moved, value);
		}
        [MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			IRibbonControlHostWindow_Moved = (EventHandler)Delegate.Remove(IRibbonControlHostWindow_Moved, value);
		}
	}

	[SpecialName]
	protected virtual void raise_Moved(object value0, EventArgs value1)
	{
		EventHandler eventHandler = IRibbonControlHostWindow_Moved;
		if (eventHandler != null)
		{
			eventHandler(value0, value1);
		}
	}

	public void HostWindowMoved()
	{
		raise_Moved(this, new EventArgs());
	}

	public void HostWindowResized(Size size)
	{
		// No earlier size is stored or compared, so each call raises the event even when the size
		// is unchanged.
		raise_HostSizeChanged(this, new RibbonHostWindowSizeEventArgs(size));
	}
}
