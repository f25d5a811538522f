/*
 * Main takes an authentication manager from the factory and prints the type of its current user.
 * It then invokes an entity-change delegate with id 7 and runs the special-case guard twice. A
 * plain object passes first; for an UnknownEntity, any SpecialCaseException raised is caught and
 * its message printed.
 */
using System;
using Fentaza.Common.AccountManagement;
using Fentaza.Common.Entities;
using Fentaza.Common.Entities.SpecialCase;
using Fentaza.Common.Infrastructure;
using Fentaza.Common.Infrastructure.BizLayer.Authentication;

namespace Fentaza.Common.Example
{
    public class ExampleAuthenticationManager : IAuthenticationManager
    {
        public UserAccount GetCurrentUser(IPersistenceContext persistenceContext)
        {
            return new UserAccount();
        }
    }

    public class UnknownEntity : IUnknowEntity
    {
        /// <summary>
        /// Returning this makes each UnknownEntity serve as its own instance.
        /// </summary>
        public IUnknowEntity Instance
        {
            get { return this; }
        }
    }

    public static class Program
    {
        public static void Main()
        {
            // A null persistence context only works if the configured manager ignores it, as the
            // example manager here does.
            UserAccount user = AuthenticationManagerFactory.GetAuthenticationManager().GetCurrentUser(null);
            Console.WriteLine("Current user: {0}", user.GetType());

            EntityChangeEventHandler<int> entityChanged = (sender, e) => Console.WriteLine("Entity changed: {0}", e.EntityId);
            entityChanged(null, new EntityChangeEventArgs<int>(7));

            new object().CheckIsNotSpecialCase("order");
            try
            {
                new UnknownEntity().CheckIsNotSpecialCase("customer");
            }
            catch (SpecialCaseException ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
    }
}
