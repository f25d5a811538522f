/*
 * Holds xUnit facts for an entity-change delegate, the special-case guard, the
 * ConcurrencyException message and the authentication factory. The factory fact rewrites the
 * AuthenticationManagerType app setting through SetManagerType before each step. It therefore
 * needs a writable configuration file for the test executable and must run its steps in order.
 */
using System;
using System.Configuration;
using Fentaza.Common.AccountManagement;
using Fentaza.Common.Entities;
using Fentaza.Common.Entities.SpecialCase;
using Fentaza.Common.Infrastructure;
using Fentaza.Common.Infrastructure.BizLayer.Authentication;
using Xunit;

namespace Fentaza.Common.Tests
{
    public class TestAuthenticationManager : IAuthenticationManager
    {
        public UserAccount GetCurrentUser(IPersistenceContext persistenceContext)
        {
            return new UserAccount();
        }
    }

    public class UnknownEntity : IUnknowEntity
    {
        public IUnknowEntity Instance
        {
            get { return this; }
        }
    }

    public class LibraryTests
    {
        [Fact]
        public void EntityChangeHandlerReceivesTheId()
        {
            int received = 0;
            // The lambda captures the local, so its value shows what the handler received.
            EntityChangeEventHandler<int> handler = (sender, e) => received = e.EntityId;
            handler(this, new EntityChangeEventArgs<int>(42));
            Assert.Equal(42, received);
        }

        [Fact]
        public void SpecialCaseGuardThrowsOnlyForSpecialCases()
        {
            new object().CheckIsNotSpecialCase("plain");
            var ex = Assert.Throws<SpecialCaseException>(() => new UnknownEntity().CheckIsNotSpecialCase("user"));
            // The quoted name is the full name of this file's UnknownEntity, since it lives in the
            // test namespace.
            Assert.Equal("user is an instance of type \"Fentaza.Common.Tests.UnknownEntity\".", ex.Message);
        }

        [Fact]
        public void FactoryBuildsTheConfiguredManagerOnce()
        {
            // The invalid settings come first: a missing key, a name without an assembly, and a
            // type that does not implement IAuthenticationManager. After a manager is built, the
            // test expects the factory to return that same instance.
            SetManagerType(null);
            Assert.Throws<ConfigurationErrorsException>(() => AuthenticationManagerFactory.GetAuthenticationManager());
            SetManagerType("Fentaza.Common.Tests.TestAuthenticationManager");
            Assert.Throws<ConfigurationErrorsException>(() => AuthenticationManagerFactory.GetAuthenticationManager());
            SetManagerType("Fentaza.Common.Tests.LibraryTests, Fentaza.Common.Tests");
            Assert.Throws<ConfigurationErrorsException>(() => AuthenticationManagerFactory.GetAuthenticationManager());

            SetManagerType("Fentaza.Common.Tests.TestAuthenticationManager, Fentaza.Common.Tests");
            IAuthenticationManager manager = AuthenticationManagerFactory.GetAuthenticationManager();
            Assert.IsType<TestAuthenticationManager>(manager);
            Assert.Same(manager, AuthenticationManagerFactory.GetAuthenticationManager());
            Assert.IsType<UserAccount>(manager.GetCurrentUser(null));
        }

        [Fact]
        public void ConcurrencyMessageNamesEntityActualThenExpected()
        {
            var expected = new DateTime(2020, 1, 1);
            var actual = new DateTime(2021, 2, 2);
            var ex = new ConcurrencyException("Order", expected, actual);
            // The constructor takes expected before actual, but the message puts actual first.
            // With expected 2020-01-01 and actual 2021-02-02, the message reads "Entity Order
            // LastChange is" with the 2021 date, then "instead of expected" with the 2020 date.
            Assert.Equal(string.Format("Entity Order LastChange is {0} instead of expected {1}.", actual, expected), ex.Message);
        }

        private static void SetManagerType(string type)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Removing the key first leaves exactly one entry, and a null type leaves the key
            // absent.
            config.AppSettings.Settings.Remove("AuthenticationManagerType");
            if (type != null)
                config.AppSettings.Settings.Add("AuthenticationManagerType", type);
            config.Save();
            // Without the refresh, ConfigurationManager would keep serving the appSettings section
            // it cached before the save.
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
