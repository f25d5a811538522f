using Fentaza.Common.AccountManagement;

namespace Fentaza.Common.Infrastructure.BizLayer.Authentication
{
	/// <summary>
	/// Defines the operations to use a authentication manager.
	/// </summary>
	public interface IAuthenticationManager
	{
        /// <summary>
        /// Retrieves the current user.
        /// </summary>
        /// <returns>The <see cref="UserAccount"/> of the current user.</returns>
        UserAccount GetCurrentUser(IPersistenceContext persistenceContext);
	}
}
