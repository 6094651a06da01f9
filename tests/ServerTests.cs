/*
 * Starts the server inside the test process and exercises it through the client's communication
 * commands and through the server's import. ServerBench holds the shared helpers: it points the
 * server's settings and log folder at a per-process temp directory, starts the scale script under
 * stubs, and reads, writes and deletes test rows directly in the database. ServerFixture builds
 * two group scales with PLUs from an Article.txt import, points the client at the server and
 * starts it. ServerCommandTests share one fixture, while ServerImportTests call CImport's steps
 * directly. Rows are created with fresh ids and deleted by those ids afterwards, so other rows in
 * the shared database are left alone.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;
using Scale_Expert_Server;
using Xunit;

namespace ScaleExpert.Tests
{
    /// <summary>The server's settings, a stand-in DIGI SM scale and test group scales (run with stubs/iomap).</summary>
    static class ServerBench
    {
        /// <summary>
        /// The process id keeps concurrent test processes in separate temp directories.
        /// </summary>
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "se-server-tests-" + Process.GetCurrentProcess().Id);

        static ServerBench()
        {
            // The static constructor creates the root on the first use of ServerBench, before any
            // setting points there.
            Directory.CreateDirectory(Root);
            // The server's logs go under Root (Globals reads InstallDir once, maybe before this).
            Set("InstallDir", Root);
            typeof(Scale_Expert_Server.Globals).GetField("LogFolder", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, Root);
            // The folder is removed when the app domain unloads, and an IOException from files
            // still in use is ignored.
            AppDomain.CurrentDomain.DomainUnload += (s, e) => { try { Directory.Delete(Root, true); } catch (IOException) { } };
        }

        public static void Set(string name, object value)
        {
            // The server's Settings class is found by name in its assembly; a value set here holds
            // for the whole process until it is set again.
            var settings = (ApplicationSettingsBase)typeof(SEService).Assembly.GetType("Scale_Expert_Server.Properties.Settings").GetProperty("Default").GetValue(null);
            settings[name] = value;
        }

        /// <summary>
        /// Invokes a parameterless static method, public or not, and returns its boxed result; a
        /// name that does not exist makes GetMethod return null and the Invoke throws.
        /// </summary>
        public static object Call(Type type, string method) => type.GetMethod(method, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);

        public static int FreePort(string ip)
        {
            // Binding to port 0 lets the system pick a free port on that address; the port is read
            // back and released so the scale script or the server can bind it.
            var listener = new TcpListener(IPAddress.Parse(ip), 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Starts stubs/digi-sm-scale on the given "N:port" addresses and waits until each listens.</summary>
        public static Process StartScale(params string[] scales)
        {
            // Each argument is the last octet and a port, for example "61:" plus the port for
            // 127.0.0.61.
            var psi = new ProcessStartInfo("/usr/bin/python3", "\"" + Repo.Path_("stubs", "digi-sm-scale", "digi_sm_scale.py") + "\" " + string.Join(" ", scales))
            {
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            var process = Process.Start(psi);
            for (int i = 0; i < scales.Length; i++)
            {
                // The script writes one line once each scale listens, so one line is awaited per
                // address; a null result means the output ended.
                var line = process.StandardOutput.ReadLineAsync();
                Assert.True(line.Wait(10000) && line.Result != null, "the stand-in scale did not start");
            }
            return process;
        }

        public static void Stop(Process process)
        {
            // Kill is skipped when the process has already exited, and the wait for exit is
            // limited to 5 seconds.
            if (!process.HasExited) process.Kill();
            process.WaitForExit(5000);
            process.Dispose();
        }

        /// <summary>Asks the stand-in for PLU record <paramref name="plu"/> (F0 25): E2 means it has none.</summary>
        public static bool ScaleHolds(string ip, int port, int plu)
        {
            // A new connection is opened for each query and closed after the single reply byte.
            using (var client = new TcpClient(ip, port))
            {
                var stream = client.GetStream();
                // The PLU is sent as 4 packed BCD bytes: 4101 becomes "00004101", and each pair of
                // digits is parsed as hex, giving 00 00 41 01.
                var bcd = plu.ToString("D8");
                var frame = new byte[] { 0xF0, 0x25, 0, 0, 0, 0 };
                for (int i = 0; i < 4; i++) frame[2 + i] = Convert.ToByte(bcd.Substring(2 * i, 2), 16);
                stream.Write(frame, 0, frame.Length);
                stream.ReadTimeout = 5000;
                // Any first reply byte other than E2 counts as the record being held; with no
                // reply within 5 seconds the read throws instead of returning false.
                return stream.ReadByte() != 0xE2;
            }
        }

        /// <summary>A group scale of the type with one scale at ip:port (PropertyEx pn=), department 1 and PLU group
        /// <paramref name="group"/>, made through the client's references; returns the scale's id.</summary>
        public static int CreateGroupScale(CScaleReference reference, int type, string ip, int port, int group, out int groupScaleId)
        {
            // A random 12-character suffix gives every created group scale a new name, so repeated
            // runs do not collide.
            string name = "srvtest " + Guid.NewGuid().ToString("N").Substring(0, 12);
            groupScaleId = reference.InsertGroupScale(new CGroupScale { Name = name, Description = "", f_ScaleType = type, f_CodePage = 1, Download = 1 });
            // UpdateGroupScale runs right after the insert, before the department and group rows
            // that point at the new group scale id.
            reference.UpdateGroupScale();
            reference.InsertDepartWithID(new CDepart { DepartID = 1, Name = "Основной", f_GroupScale = groupScaleId });
            reference.InsertGroupWithID(new CGroup { GroupID = group, Name = name, f_GroupScale = groupScaleId, f_Depart = 1 });
            // The scale's IP goes in Property and its port in PropertyEx as pn=<port>; the
            // returned value is the new scale's id.
            return reference.InsertScale(new CScale { Name = name, f_GroupScale = groupScaleId, Property = ip, PropertyEx = "pn=" + port, Description = "", Download = 1, ClearBeforeDownload = 0 });
        }

        /// <summary>An SE v1 Article.txt line (cp1251, ';'): a weighed PLU of the group.</summary>
        public static string ArticleLine(int plu, int group) =>
            $"{plu};{group};Сыр\tРоссийский;450.50;0;5;22{plu % 100000:D5}000000;1;;;0;0;;0;0;10;;;;;Молоко, соль;;;;;17;;55;";

        public static void Delete(params int[] groupScales)
        {
            using (var connection = Repo.Connection())
            {
                connection.Open();
                // Child tables are deleted before T_GROUPSCALE, which is matched on NUM while the
                // other tables are matched on F_GROUPSCALE.
                foreach (var table in new[] { "T_GS_PLU", "T_GROUP", "T_DEPART", "T_SCALE", "T_GROUPSCALE" })
                    foreach (int groupScale in groupScales)
                        using (var command = new FbCommand($"DELETE FROM {table} WHERE {(table == "T_GROUPSCALE" ? "NUM" : "F_GROUPSCALE")} = @gs", connection))
                        {
                            command.Parameters.AddWithValue("@gs", groupScale);
                            command.ExecuteNonQuery();
                        }
            }
        }

        public static void Execute(string sql, params object[] values)
        {
            using (var connection = Repo.Connection())
            {
                connection.Open();
                using (var command = new FbCommand(sql, connection))
                {
                    // Values bind in order to @p0, @p1 and so on, so the SQL must name its
                    // parameters that way.
                    for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                    command.ExecuteNonQuery();
                }
            }
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (var connection = Repo.Connection())
            {
                connection.Open();
                using (var command = new FbCommand(sql, connection))
                {
                    for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                    // ExecuteScalar returns the first column of the first row, or null when no row
                    // matches.
                    return command.ExecuteScalar();
                }
            }
        }
    }

    /// <summary>The server started in this process through SEService's own start path, a stand-in SM300 (127.0.0.61)
    /// and SM5000 (127.0.0.62), their group scales with two PLUs marked for download, and a user.</summary>
    public class ServerFixture : IDisposable
    {
        public readonly int Sm300, Sm5000, GroupScale, Sm300Port, Plu;
        /// <summary>
        /// The PLU group number comes from the current millisecond and lies between 9000 and 9999;
        /// both group scales share this one group.
        /// </summary>
        readonly int groupScale5000, userId, group = 9000 + DateTime.Now.Millisecond;
        readonly Process scale;
        readonly SEService service = new SEService();
        readonly string importDir = Path.Combine(ServerBench.Root, "client-import");

        public ServerFixture()
        {
            int port = ServerBench.FreePort("127.0.0.1");
            // The server settings are written here, before the service is started at the end of
            // the constructor.
            ServerBench.Set("ServerPort", port);
            ServerBench.Set("ImportFolder", "");
            ServerBench.Set("PingPeriod", 0);
            ServerBench.Set("ScaleDataRetrievalPeriod", 0);
            Sm300Port = ServerBench.FreePort("127.0.0.61");
            int port5000 = ServerBench.FreePort("127.0.0.62");
            scale = ServerBench.StartScale("61:" + Sm300Port, "62:" + port5000);

            var reference = new CScaleReference();
            var connection = Repo.Connection();
            reference.LoadAll(connection);
            reference.LoadUsers(connection);
            // Group scales of type 10 and type 5 are created on two loopback addresses, each with
            // its own scale port and both in the same PLU group.
            Sm300 = ServerBench.CreateGroupScale(reference, 10, "127.0.0.61", Sm300Port, group, out GroupScale);
            Sm5000 = ServerBench.CreateGroupScale(reference, 5, "127.0.0.62", port5000, group, out groupScale5000);
            string login = "srvtest-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            userId = reference.InsertUser(new CUser { Name = login, Login = login, F_UserRole = 1 });

            // The PLUs come in as the client's Article.txt import makes them, then all are marked for download.
            Plu = 800000 + GroupScale % 1000 * 10;
            Directory.CreateDirectory(importDir);
            // The two lines end with CRLF and are encoded in code page 1251.
            File.WriteAllText(Path.Combine(importDir, "Article.txt"), ServerBench.ArticleLine(Plu, group) + "\r\n" + ServerBench.ArticleLine(Plu + 1, group) + "\r\n", Encoding.GetEncoding(1251));
            // The message callback turns any import message into an exception, so a failed import
            // fails the fixture.
            ScaleExpertCommon.Import.ImportArticles(importDir + "\\Article.txt", reference, connection, m => throw new Exception(m));
            reference.UpdateAll();
            reference.UpdateGS_PLUSetDownload(true, GroupScale);

            this.reference = reference;
            this.port = port;
            UseInClient();

            // StartAsApp runs the service's own start path inside this process; the loop then
            // polls the port up to 100 times at 200 ms, about 20 seconds in all.
            service.StartAsApp();
            for (int i = 0; i < 100 && !Listening(port); i++) Thread.Sleep(200);
        }

        readonly CScaleReference reference;
        readonly int port;

        /// <summary>Points the client's globals at this server and its user (other tests set them too).</summary>
        public void UseInClient()
        {
            Scale_Expert.Globals.ScaleReference = reference;
            Scale_Expert.Globals.User = reference.GetUserByID(userId);
            Scale_Expert.Properties.Settings.Default.Server = "127.0.0.1";
            Scale_Expert.Properties.Settings.Default.Port = port;
        }

        static bool Listening(int port)
        {
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }

        public void Dispose()
        {
            // OnStop is protected on ServiceBase, so it is invoked through reflection to stop the
            // server.
            typeof(System.ServiceProcess.ServiceBase).GetMethod("OnStop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, null);
            ServerBench.Stop(scale);
            // Cleanup removes the group scales with their child rows, then both PLUs, then the PLU
            // group the import made, matched on its number and on a name equal to that number, and
            // finally the user.
            ServerBench.Delete(GroupScale, groupScale5000);
            ServerBench.Execute("DELETE FROM T_PLU WHERE NUM IN (@p0, @p1)", Plu, Plu + 1);
            ServerBench.Execute("DELETE FROM T_GROUPPLU WHERE NUM = @p0 AND NAME = @p1", group, group.ToString());
            ServerBench.Execute("DELETE FROM T_USER WHERE NUM = @p0", userId);
        }
    }

    /// <summary>The client's commands (003 CServerCommunication) against the started server.</summary>
    [Collection("db")]
    public partial class ServerCommandTests : IClassFixture<ServerFixture>
    {
        readonly ServerFixture server;

        /// <summary>
        /// Each test instance reapplies the fixture's client globals, because other test classes
        /// change them.
        /// </summary>
        public ServerCommandTests(ServerFixture server) { this.server = server; server.UseInClient(); }

        [Fact]
        public void GroupScaleLoadAnswersOkAndTheScaleHoldsThePlus()
        {
            Scale_Expert.Globals.ScaleReference.UpdateGS_PLUSetDownload(true, server.GroupScale);
            // On success LoadGroupScale answers with the Russian OK text, and the scale is then
            // asked directly for both PLUs.
            Assert.Equal("ОК", Scale_Expert.CServerCommunication.LoadGroupScale(server.GroupScale, false));
            Assert.True(ServerBench.ScaleHolds("127.0.0.61", server.Sm300Port, server.Plu));
            Assert.True(ServerBench.ScaleHolds("127.0.0.61", server.Sm300Port, server.Plu + 1));
        }

        [Fact]
        public void DateAndTimeComeFromTheScaleOrAnErrorForATypeWithoutThem()
        {
            Scale_Expert.CServerCommunication.SetScaleDateTime(server.Sm5000, DateTime.Now);
            // The answer must be three two-digit fields separated by dots, then hours and minutes.
            Assert.Matches(@"^\d\d\.\d\d\.\d\d \d\d:\d\d$", Scale_Expert.CServerCommunication.GetScaleDateTime(server.Sm5000));
            // The type 10 scale gets the same failure text that the client returns when no date
            // comes back.
            Assert.Equal("Failed to fetch current DateTime", Scale_Expert.CServerCommunication.GetScaleDateTime(server.Sm300));
            // A scale number that no longer exists gets no answer, and the server goes on serving.
            Assert.Equal("Failed to fetch current DateTime", Scale_Expert.CServerCommunication.GetScaleDateTime(-7));
            Assert.Matches(@"^\d\d\.\d\d\.\d\d \d\d:\d\d$", Scale_Expert.CServerCommunication.GetScaleDateTime(server.Sm5000));
        }

        [Fact]
        public void AScaleDataReadComesBackAsADataSet()
        {
            // The test only checks that some data set comes back for the |Shop request.
            Assert.NotNull(Scale_Expert.CServerCommunication.GetDataFromScale(server.Sm300, "|Shop"));
        }

        [Fact]
        public void UnknownGroupScaleAnswersAnErrorText()
        {
            // An unknown group scale id gives an error text that includes that id.
            Assert.StartsWith("Ошибка при загрузке группы весов -5", Scale_Expert.CServerCommunication.LoadGroupScale(-5, false));
        }

        [Fact]
        public void BusyServerAnswersItsBusyText()
        {
            // The state is set to importing to get the busy answer, and it is put back to Idle
            // whatever the outcome so later commands are not refused.
            Scale_Expert_Server.Globals.ServerState = Scale_Expert_Server.Globals.State.ImportExecuted;
            try
            {
                Assert.Equal("Выполняется импорт данных, повторите операцию через несколько минут.", Scale_Expert.CServerCommunication.LoadGroupScale(server.GroupScale, false));
            }
            finally
            {
                Scale_Expert_Server.Globals.ServerState = Scale_Expert_Server.Globals.State.Idle;
            }
        }
    }

    /// <summary>The server's import (CImport) of files and images, with automatic upload.</summary>
    [Collection("db")]
    public class ServerImportTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own import folder under the process root.
        /// </summary>
        readonly string import = Path.Combine(ServerBench.Root, "import-" + Guid.NewGuid().ToString("N").Substring(0, 8));
        readonly CScaleReference reference = new CScaleReference();

        public ServerImportTests()
        {
            Directory.CreateDirectory(import);
            ServerBench.Set("ImportFolder", import);
            Scale_Expert_Server.Globals.Customer = string.Empty;
            // The server's globals are set directly, because these tests call CImport without
            // going through the service's start path.
            Scale_Expert_Server.Globals.ScaleReference = reference;
            reference.LoadAll(Scale_Expert_Server.Globals.connection);
        }

        public void Dispose()
        {
            // The import folder setting goes back to empty, the value the fixture uses.
            ServerBench.Set("ImportFolder", "");
            Directory.Delete(import, true);
        }

        [Fact]
        public void ArticleImportWithAutoUploadReachesTheScale()
        {
            int port = ServerBench.FreePort("127.0.0.63");
            var scale = ServerBench.StartScale("63:" + port);
            // groupScale and plu start at 0 so the finally block can still run if creation fails
            // before they are set.
            int group = 9000 + DateTime.Now.Millisecond, groupScale = 0, plu = 0;
            try
            {
                ServerBench.CreateGroupScale(reference, 10, "127.0.0.63", port, group, out groupScale);
                // With id % 1000 * 10 at most 9990, this PLU starts at 810000 and stays above the
                // fixture's range, which ends at 809991.
                plu = 810000 + groupScale % 1000 * 10;
                File.WriteAllText(Path.Combine(import, "Article.txt"), ServerBench.ArticleLine(plu, group) + "\r\n", Encoding.GetEncoding(1251));
                // An upload window with equal ends is open at any time.
                ServerBench.Set("AutoUploadStart", "00:01");
                ServerBench.Set("AutoUploadEnd", "00:01");
                // ConfigureAutoUpload reads the two settings just written, so it must come after
                // them.
                CImport.ConfigureAutoUpload();

                ((ImportingResultsAutoUploader)ServerBench.Call(typeof(CImport), "ImportCurrentCustomerFiles")).AutoUpload();

                // The import consumes the file, stores the PLU under the group, and AutoUpload
                // sends it to the scale.
                Assert.False(File.Exists(Path.Combine(import, "Article.txt")));
                Assert.Equal(group, ServerBench.Scalar("SELECT F_GROUPPLU FROM T_PLU WHERE NUM = @p0", plu));
                Assert.True(ServerBench.ScaleHolds("127.0.0.63", port, plu));
            }
            finally
            {
                ServerBench.Set("AutoUploadStart", "00:00");
                ServerBench.Set("AutoUploadEnd", "00:00");
                // The private _autoUpload flag is reset directly so that later imports do not
                // upload.
                typeof(CImport).GetField("_autoUpload", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
                ServerBench.Stop(scale);
                ServerBench.Delete(groupScale);
                ServerBench.Execute("DELETE FROM T_PLU WHERE NUM = @p0", plu);
                ServerBench.Execute("DELETE FROM T_GROUPPLU WHERE NUM = @p0 AND NAME = @p1", group, group.ToString());
            }
        }

        [Fact]
        public void ImageImportInsertsTheImageAndMarksItForEveryGroupScale()
        {
            // The image name ranges from 900000 to 909999 (millisecond times 10 plus the last
            // digit of the second), and its image row number is that name plus 1000000.
            int name = 900000 + DateTime.Now.Millisecond * 10 + DateTime.Now.Second % 10;
            string photos = import + "\\Images\\Article_photo";
            Directory.CreateDirectory(photos);
            // A 1x1 PNG.
            File.WriteAllBytes(Path.Combine(photos, name + ".png"), Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4z8AAAAMBAQDJ/pLvAAAAAElFTkSuQmCC"));
            try
            {
                // ImportImages returns the number of images it took in, here the single file.
                Assert.Equal(1, ServerBench.Call(typeof(CImport), "ImportImages"));

                Assert.Equal("/files/img/plu/" + name + ".png", ServerBench.Scalar("SELECT PATH FROM T_IMAGE WHERE NUM = @p0", 1000000 + name));
                // The image must be marked for download once for each group scale, so the two
                // counts are equal.
                Assert.Equal(ServerBench.Scalar("SELECT COUNT(*) FROM T_GROUPSCALE"),
                    ServerBench.Scalar("SELECT COUNT(*) FROM T_GS_IMAGE WHERE F_IMAGE = @p0 AND DOWNLOAD = 1", 1000000 + name));
                Assert.False(File.Exists(Path.Combine(photos, name + ".png")));
            }
            finally
            {
                ServerBench.Execute("DELETE FROM T_IMAGE WHERE NUM = @p0", 1000000 + name);
            }
        }
    }
}
