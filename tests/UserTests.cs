/*
 * Tests log-on and user rights against the shared database. Each test inserts its own rows with
 * numbers from Next and records their ids. Dispose deletes those rows, stops the directory stub if
 * its pid file exists, and removes the temporary folder. The domain test starts the stub with a
 * bash script on port 3390 before it adds a domain that points there.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;
using Scale_Expert;
using Xunit;

namespace ScaleExpert.Tests
{
    /// <summary>A user's rights and the client's log-on, local and through the domain's directory (stubs/ldap).</summary>
    [Collection("db")]
    public class UserTests : IDisposable
    {
        /// <summary>
        /// Opened in the constructor and disposed in Dispose, so each test instance has its own
        /// open connection.
        /// </summary>
        readonly FbConnection con = Repo.Connection();
        readonly string dir = Path.Combine(Path.GetTempPath(), "user-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The ids of inserted rows, kept so Dispose can delete them.
        /// </summary>
        readonly List<int> users = new List<int>(), groupScales = new List<int>(), groupPlus = new List<int>(), domains = new List<int>();

        public UserTests()
        {
            con.Open();
        }

        public void Dispose()
        {
            // Rows that name a record by its number are deleted before the record itself: link
            // rows before the user, T_GS_PLU before group scales, and PLUs before article groups.
            foreach (int id in users)
                foreach (var rows in new[] { "C_USER_GROUPSCALE WHERE F_USER", "C_USER_GROUPPLU WHERE F_USER", "T_USER WHERE NUM" })
                    Sql("DELETE FROM " + rows + " = @p", id);
            foreach (int gs in groupScales)
                foreach (var rows in new[] { "T_GS_PLU WHERE F_GROUPSCALE", "T_GROUPSCALE WHERE NUM" })
                    Sql("DELETE FROM " + rows + " = @p", gs);
            foreach (int gp in groupPlus)
                foreach (var rows in new[] { "T_PLU WHERE F_GROUPPLU", "T_GROUPPLU WHERE NUM" })
                    Sql("DELETE FROM " + rows + " = @p", gp);
            foreach (int domain in domains)
                Sql("DELETE FROM T_DOMAIN WHERE NUM = @p", domain);
            con.Dispose();
            // The pid file is read from the test's temporary folder, and that process is killed
            // before the folder is deleted.
            if (File.Exists(Path.Combine(dir, "slapd.pid")))
                Process.GetProcessById(int.Parse(File.ReadAllText(Path.Combine(dir, "slapd.pid")).Trim())).Kill();
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }

        void Sql(string sql, int p, int q = 0)
        {
            using (var command = new FbCommand(sql, con))
            {
                command.Parameters.AddWithValue("@p", p);
                if (sql.Contains("@q"))
                    command.Parameters.AddWithValue("@q", q);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// One above the largest NUM, or 1 for an empty table: NUMs 3 and 7 give 8.
        /// </summary>
        int Next(string table)
        {
            using (var command = new FbCommand("SELECT COALESCE(MAX(NUM), 0) + 1 FROM " + table, con))
                return Convert.ToInt32(command.ExecuteScalar());
        }

        static string Login() => "UserTests " + Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>
        /// A fresh reference holding only the users, so it sees what earlier inserts stored.
        /// </summary>
        static CScaleReference Users(FbConnection con)
        {
            var r = new CScaleReference();
            r.LoadUsers(con);
            return r;
        }

        [Fact]
        public void LoggedOnUserHasOnlyItsGroupScaleAndLoadsOnlyItsArticleGroup()
        {
            // Two group scales, each holding a PLU of an article group of its own.
            int gs = Next("T_GROUPSCALE"), gp = Next("T_GROUPPLU"), plu = Next("T_PLU");
            // Pass 0 fills gs, gp and plu; pass 1 fills gs+1, gp+1 and plu+1, which the user must
            // not see.
            for (int i = 0; i < 2; i++)
            {
                Sql("INSERT INTO T_GROUPSCALE (NUM, NAME, F_SCALETYPE) VALUES (@p, 'UserTests', 10)", gs + i);
                groupScales.Add(gs + i);
                Sql("INSERT INTO T_GROUPPLU (NUM, NUMLEVEL, NAME) VALUES (@p, 0, 'UserTests')", gp + i);
                groupPlus.Add(gp + i);
                Sql("INSERT INTO T_PLU (NUM, F_GROUPPLU, NAME, PRICE) VALUES (@p, @q, 'UserTests', 1)", plu + i, gp + i);
                // The link row's NUM is the PLU's number.
                Sql("INSERT INTO T_GS_PLU (NUM, F_PLU, F_GROUPSCALE) VALUES (@p, @p, @q)", plu + i, gs + i);
            }
            string login = Login();
            // The hash is built from the login, the password and the fixed string, so GetUser with
            // "secret" must build the same value to log on.
            var user = new CUser { Name = "Кассир", Login = login, Hash = Globals.GetHashCode32(login + "secret" + "veltatro"), F_UserRole = 1 };
            user.GroupScalesList.Add(gs);
            user.GroupPLUList.Add(gp);
            users.Add(Users(con).InsertUser(user));

            var reference = Users(con);
            CUser logged = frmLogon.GetUser(reference, login, "secret");
            Assert.Equal(new int?[] { gs }, logged.GroupScalesList);
            reference.Load(con, logged.UserID);
            // After a load for that user, only the first PLU is left in T_GS_PLU; plu+1 belongs to
            // the other group scale.
            Assert.Equal(new[] { plu }, reference.DataSet.T_GS_PLU.Select(row => row.F_PLU));
        }

        [Fact]
        public void DomainUserLogsOnWithItsDirectoryPasswordOnly()
        {
            // The stub script gets the folder and the port and must exit with 0 before the domain
            // is added.
            using (var ldap = Process.Start(new ProcessStartInfo("bash", "\"" + Repo.Path_("stubs", "ldap", "ldap.sh") + "\" \"" + dir + "\" 3390") { UseShellExecute = false }))
            {
                ldap.WaitForExit();
                Assert.Equal(0, ldap.ExitCode);
            }
            var r = Users(con);
            r.Load(con, 1);
            r.insertDomain(new CDomain(0, "127.0.0.1:3390", "dc=scale,dc=local"));
            // Takes the highest ID among the domains with this server.
            int domain = r.getDomainList(false).Where(d => d.Server == "127.0.0.1:3390").Max(d => d.ID);
            domains.Add(domain);
            string login = Login();
            // No Hash is set: this user is checked only against the directory through its DN.
            users.Add(r.InsertUser(new CUser { Name = "Иванов", Login = login, F_UserRole = 1, FromLDAP = true, F_Domain = domain, DN = "cn=ivanov,dc=scale,dc=local" }));

            var reference = Users(con);
            // The directory's password logs on; any other is refused and gives null.
            Assert.Equal(login, frmLogon.GetUser(reference, login, "Passw0rd1")?.Login);
            Assert.Null(frmLogon.GetUser(reference, login, "Passw0rd2"));
        }
    }
}
