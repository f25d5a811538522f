namespace Fentaza.Common.Infrastructure.ApplicationEnvironment
{
	/// <summary>
	/// Defines how exceptions are handled.
	/// </summary>
	public enum ExceptionManagementBehaviour
	{
		/// <summary>
		/// Throws an exception.
		/// </summary>
		ThrowException,

		/// <summary>
		/// Returns.
		/// </summary>
		Return
	}
}
