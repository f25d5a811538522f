/*
 * An application exception that carries only a message and no other state.
 */
using System;

namespace Fentaza.Common.Infrastructure
{
	public class BizException : ApplicationException
	{
        public BizException(string message) : base(message)
		{
        }
    }
}
