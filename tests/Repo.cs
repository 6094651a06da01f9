/*
 * Gives the tests shared access to the build: the repository root worked out from where the test
 * assembly lies, a Firebird connection to the local test database, and a helper that runs a built
 * program under mono and captures its output and exit code. DbCollection puts the database tests
 * in one collection that never runs in parallel.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ScaleExpert.Tests
{
    /// <summary>Tests that use the database run one at a time.</summary>
    [CollectionDefinition("db", DisableParallelization = true)]
    public class DbCollection { }

    static class Repo
    {
        /// <summary>
        /// Three levels up from the test assembly's folder: an assembly in X/a/b/c gives X.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(new System.Uri(typeof(Repo).Assembly.CodeBase).LocalPath), "..", "..", ".."));

        public const string ConnectionString = "data source=127.0.0.1;initial catalog=ScaleExpertDB;user id=SYSDBA;password=masterkey";

        public static FirebirdSql.Data.FirebirdClient.FbConnection Connection() => new FirebirdSql.Data.FirebirdClient.FbConnection(ConnectionString);

        public static string Path_(params string[] parts) => Path.Combine(Root, Path.Combine(parts));

        /// <summary>Runs a program of the build under mono in its own folder; returns its exit code and output.</summary>
        public static int Run(string exe, out string output, params string[] args)
        {
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args))
            {
                WorkingDirectory = Path.GetDirectoryName(exe),
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            using (var p = Process.Start(psi))
            {
                // Standard output is read to its end before waiting, so a child that fills the
                // pipe is not left blocked while the wait goes on.
                output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode;
            }
        }
    }
}
