/*
 * Routes ribbon clicks to the host application by posting each command item's parameter as a
 * numeric message to the application window. Every item is reported as executable, and
 * RaiseCanExecuteChanged makes the ribbon query that again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using System.Windows;
using System.Windows.Input;
using InterOp;

public partial class RibbonCommandHandler : ICommand
{
	private EventHandler ICommand_CanExecuteChanged;

	public RibbonCommandHandler()
	{
	}

	public virtual event EventHandler CanExecuteChanged
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			ICommand_CanExecuteChanged = (EventHandler)Delegate.Combine(ICommand_CanExecuteChanged, value);
		}
        [MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			ICommand_CanExecuteChanged = (EventHandler)Delegate.Remove(ICommand_CanExecuteChanged, value);
		}
	}

	[SpecialName]
	protected virtual void raise_CanExecuteChanged(object value0, EventArgs value1)
	{
		EventHandler eventHandler = ICommand_CanExecuteChanged;
		if (eventHandler != null)
		{
			eventHandler(value0, value1);
		}
	}

	public virtual bool CanExecute(object e)
	{
		// Always true, so this handler never disables a ribbon item bound to it.
		return true;
	}

	// Runs the executed ribbon item's command in the host: posts it to the application window as WM_COMMAND.
	public virtual unsafe void Execute(object e)
	{
		Autodesk.Windows.RibbonCommandItem item = e as Autodesk.Windows.RibbonCommandItem;
		// Objects that are not RibbonCommandItem, or that have no parameter, are ignored.
		if (item != null && item.CommandParameter != null)
		{
			// Convert.ToInt64 turns a parameter such as "32771" into wParam 32771, and a
			// non-numeric parameter throws. PostMessageW queues the message and returns without
			// waiting.
			Module1.PostMessageW((HWND__*)((void*)Autodesk.Windows.ComponentManager.ApplicationWindow), 273, (ulong)System.Convert.ToInt64(item.CommandParameter), 0);
		}
	}

	public void RaiseCanExecuteChanged()
	{
		raise_CanExecuteChanged(this, EventArgs.Empty);
	}
}
