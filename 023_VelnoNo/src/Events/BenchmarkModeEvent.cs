/*
 * Prism event with the bool reported by the BenchmarkMode callback.
 */
using Prism.Events;

namespace VelnoNo.Events
{
    public class BenchmarkModeEvent : PubSubEvent<bool> { }
}
