using System;

namespace Fentaza.Common.Infrastructure
{
    /// <summary>
    /// Wraps work in the underlying ORM. Commit and Rollback expect a transaction started by
    /// BeginTransaction. Use TryRollbackTransaction where none may be active, e.g. in cleanup.
    /// </summary>
    public interface IPersistenceContext : IDisposable
    {
        /// <summary>
        /// Starts a transaction in the underlying ORM.
        /// </summary>
        void BeginTransaction();

        /// <summary>
        /// Commits the transaction previously started in the underlying ORM.
        /// </summary>
        void CommitTransaction();

        /// <summary>
        /// Rollback the transaction previously started in the underlying ORM.
        /// </summary>
        void RollbackTransaction();

        /// <summary>
        /// Rollback the transaction previously started in the underlying ORM
        /// if and only if the context has an active transaction.
        /// </summary>
        void TryRollbackTransaction();

        /// <summary>
        /// Tells us if the context has an active transaction.
        /// </summary>
        bool HasActiveTransaction { get; }

        void Attach(object entity);
        bool IsUninitializedProxy(object proxy);
    }
}
