using System;

namespace Fentaza.Common.Infrastructure.ApplicationEnvironment
{
	/// <summary>
	/// Defines the default behaviour for handling exception in some point of the application. This
	/// behaviour can be modified in some point of the application.
	/// </summary>
	[Obsolete]
	public interface IExceptionManager
	{
		/// <summary>
		/// Manages an exception by selecting the appropriate behaviour
		/// according to exception type.
		/// </summary>
		/// <param name="ex">The <see cref="Exception"/>.</param>
		void ManageException(Exception ex);

		/// <summary>
		/// The behaviour to be executed after the exception management. 
		/// This property can be used, for example, on a smart client application
		/// to learn that it must not continue with the flow after the expection management.
		/// </summary>
		ExceptionManagementBehaviour ClientBehaviourAfterManagement { get;}
	}
}
