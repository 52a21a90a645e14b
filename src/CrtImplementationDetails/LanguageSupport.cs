// The C++/CLI start-up types that the module's start-up code (Module1: LanguageSupport*, the lock,
// the atexit lists) names.
namespace CrtImplementationDetails
{
    // Native block: holds the gcroot (GcRoot) of the current error message at 0.
    internal struct LanguageSupport { }

    internal class ThisModule { }

    internal class Progress
    {
        internal enum State { NotStarted, Started, Completed }
    }

    internal class ModuleLoadException : System.Exception
    {
        public ModuleLoadException(string message) : base(message) { }

        public ModuleLoadException(string message, System.Exception innerException) : base(message, innerException) { }
    }

    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }

        public System.Exception NestedException { get; }
    }

    // Runs the module's uninitialisation handlers, last added first, when the domain unloads
    // (or, for the default domain, when the process exits).
    internal class ModuleUninitializer
    {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        private readonly System.Collections.Generic.Stack<System.EventHandler> handlers = new System.Collections.Generic.Stack<System.EventHandler>();

        private ModuleUninitializer()
        {
            // Subscribed to both events. Whichever event comes first empties the stack, so each
            // handler runs once.
            System.AppDomain.CurrentDomain.DomainUnload += SingletonDomainUnload;
            System.AppDomain.CurrentDomain.ProcessExit += SingletonDomainUnload;
        }

        internal void AddHandler(System.EventHandler handler)
        {
            lock (handlers)
            {
                handlers.Push(handler);
            }
        }

        private void SingletonDomainUnload(object source, System.EventArgs arguments)
        {
            lock (handlers)
            {
                // Each handler is popped before it is called, so one that throws is not run again
                // by the other event.
                while (handlers.Count > 0)
                {
                    handlers.Pop()(source, arguments);
                }
            }
        }
    }
}
