/*
 * Runs DbHelper work inside a transaction. Each Run overload begins a transaction, calls the
 * caller's delegate and commits on normal return; on an exception it rolls back, logs at debug
 * level and rethrows. Overloads without a DbHelper argument create one through
 * ROSSetting.DbHelperCreator and dispose it in a using block, so that creator must be assigned
 * first. Overloads that take a DbHelper leave its lifetime to the caller. The ref-bool delegates
 * let the callee choose between commit and rollback, and DbProxyT also hands a disposable T to the
 * delegate.
 */
using System;
using Galbenia.Web.Script;
using Carpa.Logging;

namespace ROSUtils
{
    /// <summary>
    /// RelatedOperation:DbHelper的代理类,主要实现自动事务处理和自动释放DbHelper的Dispose.
    /// </summary>
    public class DbProxy
    {


        #region 代理内部类
        /// <summary>
        /// Pairs one DbHelper with one T instance for the span of a using block; disposing the
        /// proxy releases both.
        /// </summary>
        public class DbProxyT<T> :IDisposable where T : IDisposable,new()
        {
            private  DbHelper dbHelper = null;
            private T t;
            private  bool disposed = false;

            public DbHelper DbHelper
            {
                get {
                    return dbHelper;
                }
            }

            public T O
            {
                get { return t; }
            }

            public DbProxyT(DbHelper dbHelper)
            {
                this.dbHelper = dbHelper;
                // default(T) is null only for reference types, so a class T gets a new instance
                // while a struct T keeps its zero value.
                t = default(T)==null?new T():default(T);
            }

            public DbProxyT(DbHelper dbHelper,T t)
            {
                this.dbHelper = dbHelper;
                this.t = t;
            }

            public void Dispose()
            {
                this.Dispose(true);
                // The finalizer is suppressed because the resources were already released on this
                // path.
                GC.SuppressFinalize(this);
            }

            public R Run<R>(DbProxyFunc3<T,R> proc)
            {
                dbHelper.BeginTransaction();
                try
                {
                    R r = proc(dbHelper, t);
                    dbHelper.CommitTransaction();
                    return r;
                }
                catch (Exception ex)
                {
                    // Rollback runs before the rethrow so the failed work is undone before the
                    // caller sees the exception; throw; keeps the original stack trace.
                    dbHelper.RollbackTransaction();
                    Log.Debug(ex);
                    throw;
                }
            }

            public void Run(DbProxyProc<T> proc)
            {
                dbHelper.BeginTransaction();
                try
                {
                    proc(dbHelper,t);
                    dbHelper.CommitTransaction();
                }
                catch (Exception ex)
                {
                    dbHelper.RollbackTransaction();
                    Log.Debug(ex);
                    throw;
                }
            }

            /// <summary>
            /// The disposed flag makes repeated calls do nothing. Only the Dispose() path, where
            /// disposing is true, releases the helper and T; the finalizer path just marks the
            /// object disposed.
            /// </summary>
            private void Dispose(bool disposing)
            {
                if (!this.disposed)
                {
                    if (disposing)
                    {
                        dbHelper.Dispose();
                        t.Dispose();
                    }
                    this.disposed = true;
                }
            }

            ~DbProxyT()
            {
                this.Dispose(false);
            }
        }
        #endregion

        public delegate void DbProxyProc<T>(DbHelper dbHelper,T t);
        public delegate R DbProxyFunc3<T,R>(DbHelper dbHelper,T t);
        /// <summary>
        /// The ref bool lets the callee decide the outcome: it starts false, so the callee must set
        /// it to true for a commit.
        /// </summary>
        public delegate R DbProxyFunc2<R>(DbHelper DbHelper,ref bool commit);
        public delegate R DbProxyFunc<R>(DbHelper DbHelper);
        public delegate void DbProxyProc(DbHelper DbHelper);
        public delegate void DbProxyProc2(DbHelper DbHelper, ref bool commit);
        public delegate void DbProxyProc3();
        public delegate R DbProxyFunc4<R>();


        /// <summary>
        /// Creates a helper, wraps it with a new T, runs the delegate in a transaction, then
        /// disposes the proxy and the helper in that order.
        /// </summary>
        public static void Run<T>(DbProxyProc<T> proc) where T : IDisposable,new()
        {
            using (DbHelper dbHelper = CreateDbHelper())
            {
                using (DbProxyT<T> dbProxyT = new DbProxyT<T>(dbHelper))
                {
                    dbProxyT.Run(proc);
                }
            }
        }

        public static R Run<T, R>(DbProxyFunc3<T, R> proc) where T : IDisposable,new()
        {
            using (DbHelper dbHelper = CreateDbHelper())
            {
                using (DbProxyT<T> dbProxyT = new DbProxyT<T>(dbHelper))
                {
                    return dbProxyT.Run(proc);
                }
            }
        }

        public static void Run(DbHelper dbHelper, DbProxyProc3 proc)
        {

            dbHelper.BeginTransaction();
            try
            {
                proc();

                dbHelper.CommitTransaction();
            }
            catch (Exception ex)
            {
                dbHelper.RollbackTransaction();
                Log.Debug(ex);
                throw;
            }

        }

        public static void Run(DbHelper dbHelper, DbProxyProc proc)
        {
            dbHelper.BeginTransaction();
            try
            {
                proc(dbHelper);

                dbHelper.CommitTransaction();
            }
            catch (Exception ex)
            {
                dbHelper.RollbackTransaction();
                Log.Debug(ex);
                throw;
            }

        }

        private static DbHelper CreateDbHelper()
        {
            // Throws NullReferenceException if ROSSetting.DbHelperCreator was never assigned.
            return ROSSetting.DbHelperCreator.CreateDbHelper();
        }

        public static void Run(DbProxyProc proc)
        {
            using (DbHelper dbHelper = CreateDbHelper())
            {
                Run(dbHelper, proc);
            }
        }


        public static R Run<R>(DbHelper dbHelper, DbProxyFunc2<R> func)
        {
            dbHelper.BeginTransaction();
            try
            {
                // Example: if func returns 5 without touching commit, 5 is still returned but the
                // transaction is rolled back. Setting commit to true makes it commit.
                bool commit = false;
                R r = func(dbHelper, ref commit);
                if (commit)
                {
                    dbHelper.CommitTransaction();
                }
                else
                {
                    dbHelper.RollbackTransaction();
                }
                return r;
            }
            catch (Exception ex)
            {
                // Also reached when the commit or rollback above throws, so a rollback can follow
                // a failed commit.
                dbHelper.RollbackTransaction();
                Log.Debug(ex);
                throw;
            }
        }

        public static R Run<R>(DbProxyFunc2<R> func)
        {
            using (DbHelper DbHelper = ROSSetting.DbHelperCreator.CreateDbHelper())
            {
                return Run<R>(DbHelper, func);
            }
        }

        public static void Run(DbHelper dbHelper, DbProxyProc2 proc)
        {
            dbHelper.BeginTransaction();
            try
            {
                // Same commit contract as the DbProxyFunc2 overload, without a result.
                bool commit = false;
                proc(dbHelper, ref commit);
                if (commit)
                {
                    dbHelper.CommitTransaction();
                }
                else
                {
                    dbHelper.RollbackTransaction();
                }
            }
            catch (Exception ex)
            {
                dbHelper.RollbackTransaction();
                Log.Debug(ex);
                throw;
            }

        }

        public static void Run(DbProxyProc2 proc)
        {
            using (DbHelper DbHelper = ROSSetting.DbHelperCreator.CreateDbHelper())
            {
                Run(DbHelper, proc);
            }
        }


        /// <summary>
        /// The delegate receives no helper, so it must capture the DbHelper itself if it needs one;
        /// the transaction still wraps whatever it runs.
        /// </summary>
        public static R Run<R>(DbHelper dbHelper, DbProxyFunc4<R> func)
        {
            dbHelper.BeginTransaction();
            try
            {
                R r = func();
                dbHelper.CommitTransaction();
                return r;
            }
            catch (Exception ex)
            {
                dbHelper.RollbackTransaction();
                Log.Debug(ex);
                throw;
            }
        }


        public static R Run<R>(DbHelper dbHelper, DbProxyFunc<R> func)
        {
            dbHelper.BeginTransaction();
            try
            {
                R r = func(dbHelper);
                dbHelper.CommitTransaction();
                return r;
            }
            catch (Exception ex)
            {
                dbHelper.RollbackTransaction();
                Log.Debug(ex);
                throw;
            }
        }

        /// <summary>
        /// The result is computed and committed inside the transaction, and the helper is disposed
        /// before the caller receives it.
        /// </summary>
        public static R Run<R>(DbProxyFunc<R> func)
        {
            using (DbHelper DbHelper = ROSSetting.DbHelperCreator.CreateDbHelper())
            {
                return Run<R>(DbHelper, func);
            }
        }
    }
}
