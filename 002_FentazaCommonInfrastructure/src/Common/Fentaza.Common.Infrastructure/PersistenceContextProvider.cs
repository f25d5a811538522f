/*
 * Marked obsolete, it hands out an IPersistenceContext on request.
 */
using System;

namespace Fentaza.Common.Infrastructure.ApplicationEnvironment
{
    [Obsolete]
    public interface IPersistenceContextProvider
    {
        IPersistenceContext GetPersistenceContext();
    }
}
