/*
 * Configuration error exception that has only a parameterless constructor, so it carries no custom
 * message.
 */
using System;

namespace Pridevex.ZWave.Exceptions
{
	public class RuntimeConfigurationException : System.ApplicationException
	{
		public RuntimeConfigurationException()
		{}
	}
}
