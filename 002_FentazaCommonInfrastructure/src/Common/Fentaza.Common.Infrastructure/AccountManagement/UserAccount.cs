/*
 * Declares a memberless class that code can create with no arguments.
 */
namespace Fentaza.Common.AccountManagement
{
	public class UserAccount
	{
	}
}
