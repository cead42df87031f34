/*
 * Tests the design-by-contract checks and the per-device-type resource manager. The contract
 * checks throw only when a condition fails, and their messages name the type of the calling
 * object. The resource manager keeps registrations in static state, so the second test registers
 * inside try and unregisters in finally to leave nothing behind for other tests.
 */
using System;
using System.Reflection;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Text;
using Xunit;

namespace Core.Tests
{
    public class InfrastructureTests
    {
        [Fact]
        public void DbCChecksRaiseOnlyOnABrokenContract()
        {
            DbC.Require(this, true, "kept");
            DbC.RequireParameterNotNull(this, this);

            // LazyString joins its parts into the text: "value ", 42 and " is wrong" give "value
            // 42 is wrong". The message also carries the full name of the type of the object
            // passed first.
            var broken = Assert.Throws<DbCException>(() => DbC.Assert(this, false, new LazyString("value ", 42, " is wrong")));
            Assert.Contains("value 42 is wrong", broken.Message);
            Assert.Contains(typeof(InfrastructureTests).FullName, broken.Message);

            var inner = new FormatException();
            // Fail keeps the given exception as InnerException.
            Assert.Same(inner, Assert.Throws<DbCException>(() => DbC.Fail(this, "failed", inner)).InnerException);
            // A null parameter raises the more specific DbCNotNullException, and
            // RequireNotDisposed throws when its flag is true.
            Assert.Throws<DbCNotNullException>(() => DbC.RequireParameterNotNull(null));
            Assert.Throws<DbCException>(() => DbC.RequireNotDisposed(this, true));
        }

        [Fact]
        public void ResourceManagerPrefersRegisteredResourcesAndFallsBackToDefaultText()
        {
            const string deviceType = "Tests DeviceType";
            const string instance = "Tests Instance[1]";
            CodiaResourceManager.RegisterDeviceType(deviceType, instance);
            try
            {
                // Registering the same device type and instance twice is an error.
                Assert.Throws<InvalidOperationException>(() => CodiaResourceManager.RegisterDeviceType(deviceType, instance));
                CodiaResourceManager.RegisterResourceFile(deviceType, typeof(InfrastructureTests).Assembly.GetName(), "Core.Tests.Strings.resources");
                IResourceManager resourceManager = CodiaResourceManager.GetResourceManager(deviceType, instance);

                // This text differs from its default, so it comes from the registered resource
                // file; the next two results equal the defaults passed in.
                Assert.Equal("Menu from resource", resourceManager.GetString(new LocalizedString("Tests.Strings", "NavigationTree.LabelColumn.Caption", "guid", "Menu / Variable", "")));
                Assert.Equal("Value", resourceManager.GetString(new LocalizedString("Tests.Strings", "NavigationTree.ValueColumn.Caption", "guid", "Value", "")));
                Assert.Equal("Other", resourceManager.GetString(new LocalizedString("Other.Strings", "NavigationTree.LabelColumn.Caption", "guid", "Other", "")));
                // Registering a resource name that is absent from the assembly throws at
                // registration.
                Assert.Throws<System.Resources.MissingManifestResourceException>(() =>
                    CodiaResourceManager.RegisterResourceFile(deviceType, typeof(InfrastructureTests).Assembly.GetName(), "Core.Tests.Missing.resources"));
            }
            finally
            {
                CodiaResourceManager.UnregisterDeviceType(deviceType, instance);
            }
            // Once the device type is unregistered, asking for its manager fails.
            Assert.Throws<InvalidOperationException>(() => CodiaResourceManager.GetResourceManager(deviceType, instance));
        }
    }
}
