/*
 * Declares a partial IComponentHostService class with an empty constructor.
 */
using Autodesk.Windows;

public partial class ComponentHostService : IComponentHostService
{
    public ComponentHostService()
    {
    }
}
