using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using FenleLio;
using ScaleExpert.FileImport.Custom;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.References;
using ScaleExpertCommon.ScaleTypes.Licensing;
using Xunit;

namespace ScaleExpert.Tests
{
    /// <summary>Group scales loaded as the server loads them, into the stand-in scales.</summary>
    [Collection("db")]
    public class DriverTests : IDisposable
    {
        /// <summary>
        /// One connection per test instance, opened in the constructor and disposed in Dispose.
        /// </summary>
        readonly FirebirdSql.Data.FirebirdClient.FbConnection con = Repo.Connection();
        readonly string dir = Path.Combine(Path.GetTempPath(), "driver-tests-" + Guid.NewGuid().ToString("N"));
        readonly List<Process> standIns = new List<Process>();
        /// <summary>
        /// IDs of created rows, kept so Dispose can delete them.
        /// </summary>
        readonly List<int> groupScales = new List<int>(), groupPlus = new List<int>(), pluNumbers = new List<int>(), images = new List<int>();
        /// <summary>
        /// Set only when Licences creates the folder, so Dispose removes only a folder it made, and
        /// only when it is empty.
        /// </summary>
        string madeLicences;

        public DriverTests()
        {
            Directory.CreateDirectory(dir);
            con.Open();
        }

        public void Dispose()
        {
            foreach (var p in standIns)
            {
                try { p.Kill(); p.WaitForExit(5000); } catch (InvalidOperationException) { }
                p.Dispose();
            }
            foreach (int gs in groupScales)
            {
                // Rows that refer to the group scale go first, then the group scale row itself.
                foreach (var table in new[] { "T_GS_PLU", "T_SCALE", "T_GROUP", "T_DEPART" })
                    Sql("DELETE FROM " + table + " WHERE F_GROUPSCALE = @p", gs);
                Sql("DELETE FROM T_GROUPSCALE WHERE NUM = @p", gs);
            }
            foreach (int plu in pluNumbers)
                Sql("DELETE FROM T_PLU WHERE NUM = @p", plu);
            // Runs after the PLUs that point at the group PLU are gone. The T_GROUP delete uses
            // NUM because MakeGroup numbers the group with the group PLU's ID.
            foreach (int gp in groupPlus)
                foreach (var rows in new[] { "T_GROUP WHERE NUM", "C_USER_GROUPPLU WHERE F_GROUPPLU", "T_GROUPPLU WHERE NUM" })
                    Sql("DELETE FROM " + rows + " = @p", gp);
            foreach (int image in images)
                Sql("DELETE FROM T_IMAGE WHERE NUM = @p", image);
            con.Dispose();
            Directory.Delete(dir, true);
            if (madeLicences != null && !Directory.EnumerateFileSystemEntries(madeLicences).Any())
                Directory.Delete(madeLicences);
        }

        /// <summary>
        /// Given as the error callback of the reference inserts, so a failed insert fails the test
        /// instead of passing silently.
        /// </summary>
        static void Fail(string message) => throw new Exception(message);

        void Sql(string sql, int value)
        {
            using (var command = new FirebirdSql.Data.FirebirdClient.FbCommand(sql, con))
            {
                command.Parameters.AddWithValue("@p", value);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>The number after the table's last: the generators lag behind rows others insert with their own numbers
        /// (and number new PLUs below zero, which the auto-upload skips).</summary>
        int Next(string table)
        {
            // A table whose largest NUM is 120 gives 121, and an empty table gives 1.
            using (var command = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT COALESCE(MAX(NUM), 0) + 1 FROM " + table, con))
                return Convert.ToInt32(command.ExecuteScalar());
        }

        /// <summary>Starts a stand-in from stubs/ and waits (10 s at most) until each 127.0.0.N takes connections on its port.</summary>
        void StandIn(string script, int port, string[] args, params int[] scales)
        {
            var p = Process.Start(new ProcessStartInfo("/usr/bin/python3", "\"" + Repo.Path_("stubs", script) + "\" " + string.Join(" ", args))
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            standIns.Add(p);
            foreach (int n in scales)
                for (var until = DateTime.Now.AddSeconds(10); ; System.Threading.Thread.Sleep(100))
                    try { using (new TcpClient("127.0.0." + n, port == 0 ? 2000 + n : port)) break; }
                    catch (SocketException) when (DateTime.Now < until && !p.HasExited) { }
        }

        /// <summary>
        /// The scale number goes first, before any extra arguments, and port 0 selects 2000+N.
        /// </summary>
        void DigiScale(int n, params string[] args) => StandIn("digi-sm-scale/digi_sm_scale.py", 0, new[] { n.ToString() }.Concat(args).ToArray(), n);

        void FtpScales(params int[] scales) => StandIn("scale-ftp/scale-ftp.py", 21, new[] { dir }.Concat(scales.Select(n => "127.0.0." + n)).ToArray(), scales);

        /// <summary>The licence folder of the server's config (FolderForLicensing, relative to the current folder), made when missing.</summary>
        string Licences()
        {
            // Relative to the current folder, so it matches the server config only when the tests
            // run from the same folder.
            string folder = Path.GetFullPath("Licenses");
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(madeLicences = folder);
            return folder;
        }

        /// <summary>
        /// A weighed article with font 9; the number and the group are set by MakeGroup.
        /// </summary>
        static CPLU Plu(string name, decimal price) => new CPLU { Name = name, Price = price, Weighed = 1, def_Font = "9" };

        /// <summary>A group scale of the type with one department, one group, the PLUs and a scale at each 127.0.0.N, all marked for download.</summary>
        int MakeGroup(int type, string propertyEx, CPLU[] plus, params int[] scales)
        {
            var sr = new CScaleReference();
            sr.LoadAll(con);
            var pr = new CPLUReference();
            pr.LoadAll(con);
            string name = "drv " + Guid.NewGuid().ToString("N").Substring(0, 12);
            int gs = sr.InsertGroupScale(new CGroupScale { Name = name, f_ScaleType = type, Download = 1 });
            groupScales.Add(gs);
            // The generator is bypassed and the number after the table's largest is used, as the
            // summary of Next explains.
            int gp = pr.InsertGroupPLUWithID(new CGroupPLU { GroupPLUID = Next("T_GROUPPLU"), Name = name }, Fail);
            groupPlus.Add(gp);
            // Every group scale gets department 1, and its group points at that department.
            sr.InsertDepartWithID(new CDepart { DepartID = 1, Name = name, f_GroupScale = gs, Name1 = "", Name2 = "", Name3 = "", Name4 = "" });
            sr.InsertGroupWithID(new CGroup { GroupID = gp, Name = name, f_GroupScale = gs, f_Depart = 1 });
            foreach (var plu in plus)
            {
                plu.f_GroupPLU = gp;
                // The number is written into the caller's CPLU, so tests can use plus[i].PLUID
                // after MakeGroup returns.
                plu.PLUID = Next("T_PLU");
                pluNumbers.Add(pr.InsertPLUWithID(plu, Fail));
                // Links the PLU to the group scale in group gp, with the same font the CPLU was
                // given.
                sr.InsertGS_PLUWithID(new CGS_PLU(plu, gs, gp, 1) { Font = "9" });
            }
            foreach (int n in scales)
                sr.InsertScale(new CScale { Name = name + " " + n, f_GroupScale = gs, Property = "127.0.0." + n, PropertyEx = propertyEx, Download = 1 });
            return gs;
        }

        /// <summary>The group scale as the server builds it (CImport's auto-upload).</summary>
        CGroupScale ServerGroup(int gs)
        {
            var sr = new CScaleReference();
            sr.LoadAll(con);
            // Every callback passed here is a no-op, and the temporary folder is passed for both
            // folder arguments.
            return sr.GetGroupScaleByID(gs, false, "127.0.0.1", ref sr, con, m => { }, (m, d) => { }, (d, l, t) => { }, (t, k) => { }, m => { }, dir, dir);
        }

        CGroupScale Group(int type, string propertyEx, CPLU[] plus, params int[] scales) => ServerGroup(MakeGroup(type, propertyEx, plus, scales));

        static string Load(CGroupScale group)
        {
            string error = null;
            // An empty error string means the load succeeded; the tests assert "" for a good load.
            group.LoadScales(Repo.ConnectionString, ref error, 0, "System");
            return error;
        }

        /// <summary>
        /// Reads the PRICE table from the first scale as (NUM, PRICE) pairs, in the order the scale
        /// returns them.
        /// </summary>
        static IEnumerable<(int, decimal)> Prices(CGroupScale group) =>
            group.GetDataFromScale(group.ScaleList[0], new Hashtable { { "PRICE", null } }).T_PLU.Select(r => (r.NUM, r.PRICE));

        [Fact]
        public void AGroupScaleLoadsItsPlusIntoTheScaleAndReadsTheirPricesBack()
        {
            DigiScale(31);
            var plus = new[] { Plu("Сыр", 450.50m), Plu("Хлеб", 39.90m) };
            int gs = MakeGroup(10, "", plus, 31);
            // An article outside every article group is sent without the group field, its sell-by days after the flags.
            Sql("UPDATE T_PLU SET F_GROUPPLU = NULL, SALEBYDATE = 7 WHERE NUM = @p", plus[1].PLUID);
            var group = ServerGroup(gs);
            Assert.Equal("", Load(group));
            Assert.Equal(plus.Select(p => (p.PLUID, p.Price)), Prices(group));
            // Reading the PLU table back writes it into T_PLU. The check below shows the sell-by
            // days survived the round trip as 7.
            group.GetDataFromScale(group.ScaleList[0], new Hashtable { { "PLU", null } });
            using (var command = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT SALEBYDATE FROM T_PLU WHERE NUM = " + plus[1].PLUID, con))
                Assert.Equal(7, command.ExecuteScalar());
        }

        [Fact]
        public void AnSm700LoadsTheArticleEditorsNameLinesAndReadsThemBack()
        {
            DigiScale(39);
            // The article editor ends every name and font line with "\n".
            var plu = Plu("C1 Apple\nGolden\n", 12.30m);
            // The font gets two lines, matching the two name lines.
            plu.def_Font = "30\n15\n";
            var group = Group(11, "", new[] { plu }, 39);
            Assert.Equal("", Load(group));
            Assert.Equal(new[] { (plu.PLUID, 12.30m) }, Prices(group));
            group.GetDataFromScale(group.ScaleList[0], new Hashtable { { "PLU", null } });
            using (var command = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT NAME FROM T_PLU WHERE NUM = " + plu.PLUID, con))
                Assert.Equal("C1 Apple\nGolden", command.ExecuteScalar());
        }

        [Fact]
        public void AnSm700LoadSendsTheGroupsVideoListMarkedForDownload()
        {
            DigiScale(38);
            int gs = MakeGroup(11, "", new CPLU[0], 38);
            var sr = new CScaleReference();
            sr.LoadAll(con);
            // Both arrays have 20 slots, and only slot 0 names a clip.
            var list = new CVideoList { f_GroupScale = gs, FileName = new string[20], f_Video = new int?[20], Download = 1 };
            list.FileName[0] = "clip.mpg";
            list.f_Video[0] = 1;
            int id = sr.InsertVideoList(list);
            // The multimedia record points at the video list through f_MPEG. Both records are
            // marked for download.
            int media = sr.InsertMultimedia(new CMultimedia { f_GroupScale = gs, f_MPEG = id, Email = "shop@example.org", Download = 1 });
            Assert.Equal("", Load(ServerGroup(gs)));
            // The driver clears the mark of a list or multimedia record the scale took.
            using (var command = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT DOWNLOAD FROM T_VIDEO_LIST WHERE NUM = " + id, con))
                Assert.Equal(0, command.ExecuteScalar());
            using (var command = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT DOWNLOAD FROM T_MULTIMEDIA WHERE NUM = " + media, con))
                Assert.Equal(0, command.ExecuteScalar());
        }

        [Fact]
        public void AnE2AnswerToAWriteBecomesTheLoadError()
        {
            DigiScale(32, "--limit", "25=1");
            var group = Group(10, "", new[] { Plu("Сыр", 1m), Plu("Хлеб", 2m) }, 32);
            Assert.Equal("Ошибка при загрузке весов \"127.0.0.32:2032\": Ошибка при загрузке PLU: код ошибки 266", Load(group));
        }

        [Fact]
        public void ClearingAllPlusEmptiesTheScalesPluFile()
        {
            DigiScale(33);
            var group = Group(10, "", new[] { Plu("Сыр", 1m), Plu("Хлеб", 2m) }, 33);
            Assert.Equal("", Load(group));
            // ClearPLUs reports success, and the PRICE table read afterwards is empty.
            Assert.True(group.ClearPLUs(group.ScaleList[0]));
            Assert.Empty(Prices(group));
        }

        [Fact]
        public void AnSm120LoadIsRefusedWithoutAValidLicenceAndStoresNothing()
        {
            FtpScales(34, 35);
            // 127.0.0.35 (MAC 020000000023) has a licence whose signature does not verify; 127.0.0.34 has none.
            string licence = Path.Combine(Licences(), "020000000023.lic");
            // The expiry is a year ahead in "r" (RFC1123) form, which is the format
            // License.Expiration parses. The fingerprint is made from the scale's own request
            // string, so for this file only the signature check fails.
            File.WriteAllText(licence, "<License><Type>Standard</Type><Expiration>" + DateTime.UtcNow.AddYears(1).ToString("r") + "</Expiration>" +
                "<Customer><Name>Shop</Name><Email>shop@localhost</Email></Customer><LicenseAttributes><Attribute name=\"HardwareFingerprint\">" +
                ValmeRixInfoProvider.GetHardwareFingerprint("35;020000000023") + "</Attribute></LicenseAttributes><Signature>MEUCIQDx</Signature></License>");
            // The licence file sits in a shared folder, so it is removed even when an assertion
            // fails.
            try
            {
                int gs = MakeGroup(13, "lg=admin;pw=admin", new[] { Plu("Сыр", 1m) }, 34, 35);
                // The service lists the licence folder once per process: let it list it now.
                typeof(LicenseFileService).GetField("_licenseFile", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
                string error = Load(ServerGroup(gs));

                // With no file for the scale, the message carries an empty file name, the expected
                // file name and a request key, which is the Base64 of "34;020000000022".
                Assert.Contains("\"127.0.0.34:2034\": Cannot read license file ''\n License file name: 020000000022\n License Request Key: " + Base64StringEncoder.Encode("34;020000000022"), error);
                Assert.Contains("\"127.0.0.35:2035\": The licence signature does not verify", error);
                Assert.Contains("License file name: 020000000023\n License Request Key: " + Base64StringEncoder.Encode("35;020000000023"), error);
                // Each scale's folder holds only scd0uall.csv, so no PLU file was stored on either
                // scale.
                foreach (int n in new[] { 34, 35 })
                    Assert.Equal(new[] { "scd0uall.csv" }, Directory.GetFiles(Path.Combine(dir, "127.0.0." + n), "*", SearchOption.AllDirectories).Select(Path.GetFileName));
            }
            finally { File.Delete(licence); }
        }

        [Fact]
        public void AnRm5800ImageLoadStoresTheImageOfAFlaggedPluUnderPreset()
        {
            FtpScales(36);
            // Makes sure the licence folder exists before the load.
            Licences();
            var imageReference = new CImageReference();
            imageReference.Load(con);
            // The data begins with the PNG signature bytes, and the path gives the .png extension.
            var image = new CImage { Name = "drv " + Guid.NewGuid().ToString("N"), Data = new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 1, 2, 3 }, Path = "key.png" };
            images.Add(image.ImageID = imageReference.InsertImage(image, Fail));
            var plu = Plu("Сыр", 1m);
            plu.def_ImageKey = image.ImageID;
            int gs = MakeGroup(12, "lg=admin;pw=admin;lgi=administrator;pwi=admin", new[] { plu }, 36);
            var sr = new CScaleReference();
            sr.LoadAll(con);
            // Links the image to the group scale, so the image load sends it.
            sr.InsertGS_Image(new CGS_Image(image, gs));

            string error = "";
            ServerGroup(gs).ImageLoadScales(ref error);
            Assert.Equal("", error);
            // The image is stored under preset, named after the PLU's number.
            Assert.Equal(image.Data, File.ReadAllBytes(Path.Combine(dir, "127.0.0.36", "preset", plu.PLUID + ".png")));
        }

        [Fact]
        public void AnAwLoadStoresItsPluFileOnTheScale()
        {
            FtpScales(37);
            var plu = Plu("Сыр", 1m);
            plu.EANCode = "2200101";
            Assert.Equal("", Load(Group(9, "un=admin;pw=admin", new[] { plu }, 37)));
            string file = File.ReadAllText(Path.Combine(dir, "127.0.0.37", "plu0uall.csv"));
            // The PLU line starts with the PLU number followed by 0.
            Assert.StartsWith(plu.PLUID + ",0,", file);
            Assert.Contains(",\"Сыр\",", file);
        }

        /// <summary>CImportSENDBASIC as CImport runs it, keeping the PLUs it parsed instead of linking them to every group scale.</summary>
        sealed class SendBasicReadBack : CImportSENDBASIC
        {
            public readonly List<CPLU> Parsed = new List<CPLU>();

            public SendBasicReadBack(Stream importFS) : base(importFS) { }

            /// <summary>
            /// Collects each parsed PLU and reports success without writing anything to the
            /// database.
            /// </summary>
            public override bool setPLUIntoGSPLU(CPLU plu, CScaleReference reference, ErrorOccurance toLog, int onlyOneGroupScale = -1)
            {
                Parsed.Add(plu);
                return true;
            }
        }

        [Fact]
        public void ASendBasicDropReadsBackThroughTheImportParser()
        {
            // The quotes in the name test how the drop file escapes them and how the parser reads
            // them back.
            var plus = new[] { Plu("Сыр \"Российский\"", 450.50m), Plu("Хлеб", 39.90m) };
            // Type 8 writes its file into the temporary folder as ITEM_SENDBASIC_<group scale
            // ID>.001, which is read below.
            var group = Group(8, "", plus, 38);
            Assert.Equal("", Load(group));

            var sr = new CScaleReference();
            sr.LoadAll(con);
            sr.LoadUsers(con);
            // The import works as "admin", whom the client makes at its first log-on, in PLU group 1, which admin sees.
            if (sr.GetUserByLogin("admin") == null)
                sr.InsertUser(new CUser { Name = "АДМИНИСТРАТОР ПО УМОЛЧАНИЮ", Login = "admin", Hash = "adminadminveltatro".Aggregate(unchecked((int)2166136261), (h, c) => unchecked((h ^ c) * 16777619)), F_UserRole = 1 });
            // The link is inserted only when group PLU 1 exists and admin does not have it yet, so
            // running the test again adds no duplicate.
            using (var grant = new FirebirdSql.Data.FirebirdClient.FbCommand("INSERT INTO C_USER_GROUPPLU (F_USER, F_GROUPPLU) SELECT @u, NUM FROM T_GROUPPLU WHERE NUM = 1 " +
                "AND NOT EXISTS (SELECT 1 FROM C_USER_GROUPPLU WHERE F_USER = @u AND F_GROUPPLU = 1)", con))
            {
                grant.Parameters.AddWithValue("@u", sr.GetUserIDByLogin("admin"));
                grant.ExecuteNonQuery();
            }
            using (var import = new SendBasicReadBack(File.OpenRead(Path.Combine(dir, "ITEM_SENDBASIC_" + group.GroupScaleID + ".001"))) { ScaleReference = sr, connection = con })
            {
                Assert.True(import.Process(m => { }));
                // The parsed PLUs must match the loaded ones in order, by number, name and price.
                Assert.Equal(plus.Select(p => (p.PLUID, p.Name, p.Price)), import.Parsed.Select(p => (p.PLUID, p.Name, p.Price)));
            }
        }
    }
}
