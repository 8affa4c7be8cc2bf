/*
 * Pairs each Trigger member with a named, numbered TriggerType instance, and maps a Trigger back
 * to its instance through Create.
 */
using System;
using System.Linq;

namespace AntDesign
{
    public sealed class TriggerType : EnumValue<TriggerType>
    {
        public static readonly TriggerType Click = new TriggerType(nameof(Click), 0, Trigger.Click);
        public static readonly TriggerType Hover = new TriggerType(nameof(Hover), 1, Trigger.Hover);
        public static readonly TriggerType Focus = new TriggerType(nameof(Focus), 2, Trigger.Focus);
        public static readonly TriggerType ContextMenu = new TriggerType(nameof(ContextMenu), 3, Trigger.ContextMenu);

        private TriggerType(string name, int value, Trigger trigger)
            : base(name, value)
        {
            // Stored so that Create can look up the instance for a Trigger.
            Trigger = trigger;
        }

        public static TriggerType Create(Trigger trigger)
        {
            // Single throws unless exactly one instance holds this Trigger, so a Trigger member
            // with no field above makes Create fail.
            return All.Single(action => action.Trigger == trigger);
        }

        public Trigger Trigger { get; }
    }
}
