/*
 * xUnit tests fix how the locator keys registrations: a later RegisterInstance under the same type
 * argument replaces the earlier one, lookup matches that type argument rather than the instance's
 * class, and unregistered types throw KeyNotFoundException.
 */
using System.Collections.Generic;
using Xunit;

namespace CyneRex.ServiceLocator.Tests
{
    public class ZServiceLocatorTests
    {
        private interface IRegistered
        {
        }

        private class Registered : IRegistered
        {
        }

        private class NeverRegistered
        {
        }

        [Fact]
        public void RegisterInstance_ReplacesEarlierInstanceUnderT()
        {
            Registered second = new Registered();
            ZServiceLocator.RegisterInstance<IRegistered>(new Registered());
            ZServiceLocator.RegisterInstance<IRegistered>(second);

            Assert.Same(second, ZServiceLocator.Resolve<IRegistered>());
            // Registered was only stored under IRegistered, so resolving the concrete class finds
            // nothing.
            Assert.Throws<KeyNotFoundException>(() => ZServiceLocator.Resolve<Registered>());
        }

        [Fact]
        public void Resolve_NeverRegistered_ThrowsKeyNotFoundException()
        {
            Assert.Throws<KeyNotFoundException>(() => ZServiceLocator.Resolve<NeverRegistered>());
        }
    }
}
