/*
 * Declares an empty public class in the InterOp namespace with only a parameterless constructor
 * and no fields or methods.
 */
namespace InterOp
{
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Security.Permissions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Interop;
    using System.Windows.Markup;
    
    
    public class DummyClass
    {
        public DummyClass()
        {
        }
    }
}
