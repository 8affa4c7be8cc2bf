using System;
using System.Linq;

namespace AntDesign
{
    public sealed class TriggerType : EnumValue<TriggerType>
    {
        private TriggerType(string name, int value, Trigger trigger)
            : base(name, value)
        {
            Trigger = trigger;
        }

        public static TriggerType Create(Trigger trigger)
        {
            // Throws InvalidOperationException unless exactly one defined instance has this
            // trigger, so two instances must never share one.
            return All.Single(action => action.Trigger == trigger);
        }

        public Trigger Trigger { get; }
    }
}
