using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Autodesk.Connectivity.Explorer.ExtensibilityTools;
using Autodesk.Connectivity.Explorer.Extensibility;
using Autodesk.Connectivity.WebServices;
using Autodesk.DataManagement.Client.Framework.Vault;
using Autodesk.DataManagement.Client.Framework.Vault.Currency.Connections;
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
		return true;
	}

	public void RaiseCanExecuteChanged()
	{
		raise_CanExecuteChanged(this, EventArgs.Empty);
	}
}
