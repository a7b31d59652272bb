/*
 * Tests EventWrapper by capturing its forwarding delegate in a field and calling that delegate as
 * the event would.
 */
using System.Reflection;
using Xunit;

namespace VSTOContrib.Tests
{
    public class EventWrapperTests
    {
        private DynamicDelegate forward;

        private EventWrapper Wrap()
        {
            // Stores the forwarding delegate rather than attaching it, so a later Subscribe would
            // overwrite it.
            return new EventWrapper(1, delegate(DynamicDelegate d) { forward = d; });
        }

        [Fact]
        public void CallWithOtherThanArgumentCountArgumentsThrows()
        {
            new FluentEvent<object, bool>(Wrap()).Add(x => true);

            Assert.Throws<TargetParameterCountException>(() => forward());
            Assert.Throws<TargetParameterCountException>(() => forward("Sheet2", "Sheet3"));
        }

        [Fact]
        public void HandlerResultComesBackThroughTheForwardingDelegate()
        {
            new FluentEvent<string, int>(Wrap()).Add(s => s.Length);

            // Six is the length of "Sheet2".
            Assert.Equal(6, forward("Sheet2"));
        }
    }
}
