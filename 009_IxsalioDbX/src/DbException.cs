/*
 * Defines an exception type whose constructors pass any message and inner exception straight to
 * Exception.
 */
using System;

namespace Ixsalio.DbX
{
    public class DbException : Exception
    {
        public DbException() { }

        public DbException(string Message) : base(Message) { }

        public DbException(string Message, Exception ex) : base(Message, ex) { }
    }
}
