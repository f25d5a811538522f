using System;
using System.Configuration;
using System.Reflection;

namespace Fentaza.Common.Infrastructure.BizLayer.Authentication
{
	/// <summary>
	/// The static class to create the <see cref="IAuthenticationManager"/>.
	/// </summary>
    public class AuthenticationManagerFactory
	{
		/// <summary>
		/// A failed load throws before assignment and leaves this null, so the next call retries.
		/// </summary>
		private static IAuthenticationManager _authenticationManager;

		/// <summary>
		/// Creates the authentication manager specified in the AuthenticationManagerType 
		/// key of appSettings configuration.
		/// Consider a Singleton pattern, and therefore the call to this method will return 
		/// always the same instance of the object.
		/// </summary>
		/// <returns>The <see cref="IAuthenticationManager"/>.</returns>
        public static IAuthenticationManager GetAuthenticationManager()
		{
			// Configuration is read only on the first successful call; later appSettings changes
			// are not picked up.
			if (_authenticationManager == null)
			{
                string type = ConfigurationManager.AppSettings.Get("AuthenticationManagerType");

				if (string.IsNullOrEmpty(type)) 
					throw new ConfigurationErrorsException("The item AuthenticationManagerType was not set in appSettings section.");

                if (type.IndexOf(',') == -1) 
					throw new ConfigurationErrorsException("You must specify the AuthenticationManagerType by the format 'FullClassName, FullAssemblyName'.");

                string[] typeParts = type.Split(',');
				// Exactly one comma is accepted, e.g. 'My.Ns.Auth, My.Assembly'. A name that adds
				// Version or Culture parts has more commas and is rejected.
				if (typeParts.Length != 2)
					throw new ConfigurationErrorsException("You must specify the AuthenticationManagerType by the format 'FullClassName, FullAssemblyName'.");

				string className = typeParts[0].Trim();
				string assemblyName = typeParts[1].Trim();

				Assembly assembly = Assembly.Load(assemblyName);
				if (assembly == null)
					throw new ConfigurationErrorsException(string.Format("It was not possible to load assembly '{0}'.", assemblyName));

				// Returns null when the class name is not found in the assembly.
				object obj = assembly.CreateInstance(className);
				if (obj == null)
					throw new ConfigurationErrorsException(string.Format("It was not possible to instantiate class {0}.", className));

				if (!(obj is IAuthenticationManager))
					throw new ConfigurationErrorsException(string.Format("The specified class {0} does not implement Fentaza.Common.Infrastructure.BizLayer.Authentication.IAuthenticateManager.", className));

				_authenticationManager = (IAuthenticationManager)obj;
			}
			return _authenticationManager;
		}
	}
}
