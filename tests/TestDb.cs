using System;

/// <summary>
/// The MariaDB stand-in the tests run against (stubs/db/*.sql loaded): the connection string in HH_DB, or the
/// database .ci/db.sh creates.
/// </summary>
static class TestDb
{
    public static readonly string ConnectionString = Environment.GetEnvironmentVariable("HH_DB")
        ?? "Server=127.0.0.1;Port=3306;Database=hhonline;Uid=hh;Pwd=hh;Allow User Variables=true";
}
