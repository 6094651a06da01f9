/*
 * Drives the built sendSQL program as a separate process against the shared database. It covers
 * the version switch, a single statement through -q and -query, a script through -file, and bad or
 * missing arguments. Tests that change DB_VERSION put it back to 1.7.7 in finally, so the version
 * test passes in any order.
 */
using System.IO;
using Xunit;

namespace ScaleExpert.Tests
{
    [Collection("db")]
    public class SendSqlTests
    {
        static readonly string Exe = Repo.Path_("sendSQL", "bin", "Debug", "sendSQL.exe");

        static string Run(int expected, params string[] args)
        {
            // The exit code arrives as 0..255, and the cast restores negative codes: 255 becomes
            // -1 and 254 becomes -2.
            Assert.Equal(expected, (sbyte)Repo.Run(Exe, out string output, args));
            return output;
        }

        [Fact]
        public void VersionPrintsTheDatabaseVersion()
        {
            Assert.Contains("Data Base version 1.7.7", Run(0, "-v"));
        }

        [Fact]
        public void QueryChangesWhatTheNextCallShows()
        {
            try
            {
                // Arguments are joined by spaces into one command line, so the statement carries
                // its own quotes to stay one argument.
                Run(0, "-q", "\"UPDATE T_SYSTEM SET DB_VERSION = '0.0.1'\"");
                Assert.Contains("Data Base version 0.0.1", Run(0, "-v"));
            }
            finally
            {
                Run(0, "-query", "\"UPDATE T_SYSTEM SET DB_VERSION = '1.7.7'\"");
            }
        }

        [Fact]
        public void FileRunsEveryStatementOfTheScript()
        {
            string script = Path.GetTempFileName();
            // The second statement appends to what the first stored, so "0.0.2-f" shows that both
            // ran, in order.
            File.WriteAllText(script, "UPDATE T_SYSTEM SET DB_VERSION = '0.0.2';\nUPDATE T_SYSTEM SET DB_VERSION = DB_VERSION || '-f';\n");
            try
            {
                Run(0, "-file", script);
                Assert.Contains("Data Base version 0.0.2-f", Run(0, "-v"));
            }
            finally
            {
                Run(0, "-q", "\"UPDATE T_SYSTEM SET DB_VERSION = '1.7.7'\"");
                File.Delete(script);
            }
        }

        [Fact]
        public void WrongOrMissingArgumentsPrintTheHelp()
        {
            Assert.Contains("Usage:", Run(-2, "-x"));
            Assert.Contains("Usage:", Run(-1));
        }
    }
}
