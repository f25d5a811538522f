using System;

namespace Fentaza.Common.Infrastructure.ApplicationEnvironment
{
	/// <summary>
	/// A container for services to manage an application/module environment.
	/// </summary>
    [Obsolete]
	public interface IEnvironmentManager
	{
		/// <summary>
		/// Exception handling for this environment; its ClientBehaviourAfterManagement tells
		/// callers whether to continue after handling.
		/// </summary>
		IExceptionManager ExceptionManager { get;}

		/// <summary>
		/// Returns a <see cref="Fentaza.Common.Infrastructure.ApplicationEnvironment.ISettingsManager"/> object with application settings management operations.
		/// </summary>
		ISettingsManager SettingsManager { get; }
	}
}
