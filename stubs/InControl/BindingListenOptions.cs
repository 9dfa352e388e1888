// Stands in for InControl's BindingListenOptions: how an action listening for a binding (PlayerAction.
// ListenForBinding) treats a newly pressed key or mouse button. OnBindingFound may refuse it (false); a found
// binding the action already has only ends the listening; otherwise the binding is added (when MaxAllowedBindings,
// if not 0, is reached the action's oldest bindings make room; MaxAllowedBindingsPerType does the same among the
// bindings of the new one's kind: key, mouse or device), OnBindingAdded is called and listening ends.
using System;

namespace InControl
{
    public class BindingListenOptions
    {
        public uint MaxAllowedBindings;
        public uint MaxAllowedBindingsPerType;
        public Func<PlayerAction, BindingSource, bool> OnBindingFound;
        public Action<PlayerAction, BindingSource> OnBindingAdded;
    }
}
