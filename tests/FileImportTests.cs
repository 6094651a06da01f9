/*
 * Each test writes a customer's sample into a per-instance temporary folder, runs it through a
 * parser, and reads the PLU rows back with plain SQL. The constructor prepares shared state: the
 * ru-RU culture, a scale group found or inserted by name, an "admin" user, that user's links to
 * groups 1 and 97, and a snapshot of group numbers. There are two ways to run a parser. Process
 * hands it this reference and connection directly. ServerImport instead swaps the server's
 * ImportFolder setting and its Globals, then invokes the private server pass by reflection. Plu
 * and OnScales record every PLU they touch, so Dispose can delete it along with any group missing
 * from the snapshot.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using FirebirdSql.Data.FirebirdClient;
using OfficeOpenXml;
using Scale_Expert_Server;
using ScaleExpert.FileImport;
using ScaleExpert.FileImport.Custom;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;
using Xunit;

namespace ScaleExpert.Tests
{
    /// <summary>
    /// Each customer format: its sample goes through the parser as the server's CImport joins it, and the PLU
    /// rows it leaves are read back. Every test has its own PLU numbers; its PLUs and the PLU groups it made are
    /// removed afterwards.
    /// </summary>
    [Collection("db")]
    public class FileImportTests : IDisposable
    {
        /// <summary>
        /// Shared by the reference and by every parser. Rows does not use it and opens a connection
        /// of its own for each query.
        /// </summary>
        readonly FbConnection connection = Repo.Connection();
        readonly CScaleReference reference = new CScaleReference();
        /// <summary>
        /// The GUID makes the folder unique per test instance, so tests that reuse names such as
        /// Article.txt, import.conf or scale.csv never overwrite each other's files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "fileimport-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initialisers run before the constructor body, so this captures the culture in
        /// force before the switch to ru-RU; Dispose restores it.
        /// </summary>
        readonly CultureInfo culture = CultureInfo.CurrentCulture;
        /// <summary>
        /// Filled by Plu and OnScales, so a number can appear twice; the second DELETE for it
        /// simply matches no rows.
        /// </summary>
        readonly List<int> plus = new List<int>();
        /// <summary>
        /// Taken after the admin links are inserted. Any T_GROUPPLU number absent from it at
        /// Dispose is treated as made by the test.
        /// </summary>
        readonly List<int> groupsBefore;
        /// <summary>
        /// OnScales filters T_GS_PLU by this id, and IxsavioStoreImportSendBasic passes it to its
        /// parser.
        /// </summary>
        readonly int groupScale;

        public FileImportTests()
        {
            // The server runs on Russian Windows: several formats read prices in the current culture.
            CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
            Directory.CreateDirectory(dir);
            reference.LoadAll(connection);
            groupScale = reference.GetGroupScaleIDByName("FileImportTests");
            // A result of 0 is taken as no such group. One is then inserted, and later runs find
            // it by name and reuse it.
            if (groupScale == 0)
                groupScale = reference.InsertGroupScale(new CGroupScale { Name = "FileImportTests", f_ScaleType = 5, f_CodePage = 1 });
            reference.LoadUsers(connection);
            // The parsers work as "admin", whom the client makes at its first log-on.
            if (reference.GetUserByLogin("admin") == null)
                reference.InsertUser(new CUser { Name = "АДМИНИСТРАТОР ПО УМОЛЧАНИЮ", Login = "admin", Hash = "adminadminveltatro".Aggregate(unchecked((int)2166136261), (h, c) => unchecked((h ^ c) * 16777619)), F_UserRole = 1 });
            reference.UpdateAll();
            // The admin sees groups 1 and 97, which the formats that link their groups to the admin share with formats
            // that do not.
            Sql("INSERT INTO C_USER_GROUPPLU (F_USER, F_GROUPPLU) SELECT @p0, NUM FROM T_GROUPPLU G WHERE NUM IN (1, 97) AND NOT EXISTS (SELECT 1 FROM C_USER_GROUPPLU C WHERE C.F_USER = @p0 AND C.F_GROUPPLU = G.NUM)", reference.GetUserIDByLogin("admin"));
            // Snapshot of every PLU group number before any test runs, so that Dispose removes
            // only the groups the parsers added.
            groupsBefore = Ints("SELECT NUM FROM T_GROUPPLU");
        }

        public void Dispose()
        {
            // A PLU's T_GS_PLU rows are deleted before its T_PLU row, and all PLUs go before the
            // groups they may point at.
            foreach (int plu in plus)
            {
                Sql("DELETE FROM T_GS_PLU WHERE F_PLU = @p0", plu);
                Sql("DELETE FROM T_PLU WHERE NUM = @p0", plu);
            }
            // The table fragments are joined into statements such as "DELETE FROM T_GROUP WHERE
            // NUM = @p0". For each new group this removes the user links first, then T_GROUP, then
            // T_GROUPPLU.
            foreach (int group in Ints("SELECT NUM FROM T_GROUPPLU").Except(groupsBefore))
                foreach (var table in new[] { "C_USER_GROUPPLU WHERE F_GROUPPLU", "T_GROUP WHERE NUM", "T_GROUPPLU WHERE NUM" })
                    Sql("DELETE FROM " + table + " = @p0", group);
            CultureInfo.CurrentCulture = culture;
            // The recursive delete also removes what the parsers wrote here, such as feedback
            // files, the Save folder and anything made under the working directory.
            Directory.Delete(dir, true);
        }

        List<object[]> Rows(string sql, params object[] args)
        {
            var rows = new List<object[]>();
            using (var con = Repo.Connection())
            {
                con.Open();
                using (var cmd = new FbCommand(sql, con))
                {
                    for (int i = 0; i < args.Length; i++)
                        cmd.Parameters.AddWithValue("@p" + i, args[i]);
                    using (var reader = cmd.ExecuteReader())
                        while (reader.Read())
                        {
                            var row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            rows.Add(row);
                        }
                }
            }
            return rows;
        }

        /// <summary>
        /// Used for INSERT, UPDATE and DELETE: the reader yields no rows and the empty list is
        /// dropped.
        /// </summary>
        void Sql(string sql, params object[] args) => Rows(sql, args);

        /// <summary>
        /// The first column is unboxed to int, which throws if it holds DBNull or another numeric
        /// type.
        /// </summary>
        List<int> Ints(string sql, params object[] args) => Rows(sql, args).Select(r => (int)r[0]).ToList();

        /// <summary>Name, price, weighed flag and group of the PLU.</summary>
        (string, decimal, int, int) Plu(int num)
        {
            // The number is recorded before the query, so a PLU the parser failed to write is
            // still cleaned up if a later retry creates it.
            plus.Add(num);
            // SingleOrDefault throws on duplicate rows. With no row the method returns the default
            // tuple (null, 0, 0, 0), so the assertion reports a mismatch rather than an exception.
            var r = Rows("SELECT NAME, PRICE, WEIGHED, F_GROUPPLU FROM T_PLU WHERE NUM = @p0", num).SingleOrDefault();
            return r == null ? default : ((string)r[0], (decimal)r[1], (int)r[2], (int)r[3]);
        }

        /// <summary>
        /// Single throws when the PLU is missing, which fails the test at this call.
        /// </summary>
        string GroupName(int plu) => (string)Rows("SELECT G.NAME FROM T_PLU P JOIN T_GROUPPLU G ON G.NUM = P.F_GROUPPLU WHERE P.NUM = @p0", plu).Single()[0];

        /// <summary>The PLU's DOWNLOAD status on the tests' scale group: 1 load it, 3 delete it; null when it is not there.</summary>
        int? OnScales(int plu)
        {
            plus.Add(plu);
            // No matching row gives null, because SingleOrDefault over nullable ints yields null.
            return Rows("SELECT DOWNLOAD FROM T_GS_PLU WHERE F_PLU = @p0 AND F_GROUPSCALE = @p1", plu, groupScale).Select(r => (int?)r[0]).SingleOrDefault();
        }

        /// <summary>
        /// The column name is spliced into the SQL text, and the raw value is returned. A database
        /// null comes back as DBNull, not null.
        /// </summary>
        object Column(int plu, string column) => Rows("SELECT " + column + " FROM T_PLU WHERE NUM = @p0", plu).Single()[0];

        string Write(string name, string text, Encoding encoding)
        {
            string path = Path.Combine(dir, name);
            // Creating the parent directory lets names with a subfolder, such as
            // catalog/Goods.csv, be written. An existing file is overwritten.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text, encoding);
            return path;
        }

        /// <summary>The input as CImport opens it (CreateImportFileStream).</summary>
        FileStream Input(string name, string text, Encoding encoding) => new FileStream(Write(name, text, encoding), FileMode.Open, FileAccess.ReadWrite, FileShare.None);

        void Process(CImportBase parser)
        {
            // Disposing the parser at the end also disposes whatever streams it holds.
            using (parser)
            {
                // The reference and connection are assigned before Process, and the progress
                // callback is ignored.
                parser.ScaleReference = reference;
                parser.connection = connection;
                parser.Process(_ => { });
            }
        }

        /// <summary>Runs in the import folder: the server logs to .\Log and Magnum keeps its feedback under C:\Program Files (x86).</summary>
        void InImportFolder(Action action)
        {
            string cwd = Environment.CurrentDirectory;
            // Relative paths used by the server code resolve inside the test folder. The finally
            // restores the previous directory even when the action throws.
            Environment.CurrentDirectory = dir;
            try { action(); }
            finally { Environment.CurrentDirectory = cwd; }
        }

        /// <summary>The server's import pass for the customer over the import folder (its inline branches).</summary>
        void ServerImport(string customer)
        {
            // The generated Settings class is not public, so its Default instance is reached by
            // reflection and used through the ApplicationSettingsBase indexer.
            var settings = (ApplicationSettingsBase)typeof(Globals).Assembly.GetType("Scale_Expert_Server.Properties.Settings").GetProperty("Default").GetValue(null);
            // The previous ImportFolder and the server's Globals are saved here so the finally
            // block can put them back.
            var (folder, scaleReference, serverConnection) = (settings["ImportFolder"], Globals.ScaleReference, Globals.connection);
            settings["ImportFolder"] = dir;
            (Globals.Customer, Globals.ScaleReference, Globals.connection) = (customer, reference, connection);
            try
            {
                // ImportCurrentCustomerFiles is private and static, so it is invoked with no
                // target and no arguments.
                InImportFolder(() => typeof(CImport).GetMethod("ImportCurrentCustomerFiles", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
            }
            finally
            {
                // ImportFolder, ScaleReference and connection get their saved values back, while
                // Customer and ServerState are reset to empty and Idle.
                settings["ImportFolder"] = folder;
                (Globals.Customer, Globals.ScaleReference, Globals.connection, Globals.ServerState) = (string.Empty, scaleReference, serverConnection, Globals.State.Idle);
            }
        }

        /// <summary>
        /// Starts from a line of spaces and overwrites each field in place: Remove then Insert
        /// keeps the length. For example, Fixed(6, (1, "ab")) gives " ab   ". A field running past
        /// the end makes Remove throw.
        /// </summary>
        static string Fixed(int length, params (int At, string Text)[] fields)
        {
            var line = new StringBuilder(new string(' ', length));
            foreach (var (at, text) in fields)
                line.Remove(at, text.Length).Insert(at, text);
            return line.ToString();
        }

        /// <summary>
        /// Shared settings file written as import.conf for the Seldezo, ScaleCsv and BrameDor
        /// parsers.
        /// </summary>
        const string ImportConf = "BarcodePrefix=28\r\nBarcodeType=4\r\nLabelFormat=1\r\nFont=13\r\nIngridientFont=13\r\nSplitBy=40\r\nEANLength=0\r\nMode=None\r\nUseContainerNumber=true\r\n";

        [Fact]
        public void LanmerioFhbizp00()
        {
            // A line cut short is reported on its own; the lines after it still import.
            Write("fhbizp00.txt", "022092010\r\n02209201000000901      " + "Cheese Rossiyskiy".PadRight(57) + "0045050\r\n", Encoding.GetEncoding(866));
            ServerImport("Lanmerio");
            // The PLU number is found by its EAN. Single fails if no row or several rows carry it.
            var (name, price, weighed, group) = Plu(Ints("SELECT NUM FROM T_PLU WHERE EAN = @p0", "09201000000").Single());
            Assert.Equal(("Cheese Rossiyskiy", 450.50m, 1, 901), (name.TrimEnd(), price, weighed, group));
        }

        [Fact]
        public void LanmerioFtiblt01()
        {
            // Each field sits at a fixed offset in a 1138-character line. The two name parts at 41
            // and 71 come back joined by "\n".
            Write("FTIBLT01.001", Fixed(1138, (0, "1"), (3, "902"), (12, "0000092020092022209202000000"), (41, "Cheese"), (71, "Rossiyskiy"),
                (101, "00000450500"), (113, "00000000000010"), (138, "Milk, salt")) + "\r\n", Encoding.GetEncoding(1251));
            ServerImport("Lanmerio");
            Assert.Equal(("Cheese\nRossiyskiy", 450.50m, 1, 902), Plu(9202));
            Assert.Equal("Milk, salt", Column(9202, "INGREDIENT"));
        }

        [Fact]
        public void DalvazaArticleTxt()
        {
            // The price "450,5" uses a decimal comma, which the ru-RU culture set in the
            // constructor reads as 450.5.
            Write("Article.txt", "009203Milk, salt\tCheese Rossiyskiy\t-\t450,5\tweighed\t2200101\r\n", Encoding.GetEncoding(1251));
            ServerImport("DALVAZA");
            Assert.Equal(("Cheese Rossiyskiy\nweighed", 450.50m, 1, 1), Plu(9203));
        }

        [Fact]
        public void ZalteVanArticleTxt()
        {
            // Here the price is written with a dot, yet it is still expected to come back as
            // 450.50 under ru-RU.
            Write("Article.txt", "009204\tCheese Rossiyskiy\t450.50\t10\r\n", Encoding.GetEncoding(1251));
            ServerImport("ZalteVan");
            Assert.Equal(("Cheese Rossiyskiy", 450.50m, 1, 1), Plu(9204));
        }

        [Fact]
        public void GenericArticleTxt()
        {
            // The tab inside the name field is expected to come back as a newline in the PLU name.
            Write("Article.txt", "9205;906;Cheese\tRossiyskiy;450.50;0;5;2200101;1;;;0;0;;0;0;10;;;;;Milk, salt;;;;;17;;55;\r\n", Encoding.GetEncoding(1251));
            // the client's file dialog gives a path with slashes only (the server's has a backslash: ServerTests)
            InImportFolder(() => Import.ImportArticles(Path.Combine(dir, "Article.txt"), reference, connection, _ => { }));
            Assert.Equal(("Cheese\nRossiyskiy", 450.50m, 1, 906), Plu(9205));
            // A timestamp prefix of the form "dddd-dd-dd dd-dd-dd - " is stripped before comparing
            // names. Ordinal order puts the upper-case names before "feedback - Article.txt".
            Assert.Equal(new[] { "Article.txt", "ImportFeedback.txt", "feedback - Article.txt" },
                Directory.GetFiles(dir).Select(f => Regex.Replace(Path.GetFileName(f), @"\d{4}-\d\d-\d\d \d\d-\d\d-\d\d - ", "")).OrderBy(f => f, StringComparer.Ordinal));
        }

        [Fact]
        public void ValroliaXml()
        {
            // Builds C0 to C19 inside DataContent. C0 holds the ingredients, C1 to C18 are empty
            // and C19 is 3.
            string content = "<C0>Milk, salt</C0>" + string.Concat(Enumerable.Range(1, 18).Select(i => $"<C{i}></C{i}>")) + "<C19>3</C19>";
            var input = Input("SCALE001.xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<ScaleData><Data><Record><SubsystemItemNo>9206</SubsystemItemNo>" +
                "<WeightFlag>1</WeightFlag><BlockingCode>1</BlockingCode><PWHG>30</PWHG><PWG>92</PWG><EAN>2209206000000</EAN><KolliSellPriceGross>450,50</KolliSellPriceGross>" +
                $"<ItemText>Cheese</ItemText><ItemText2>Rossiyskiy</ItemText2><DataContent>{content}</DataContent></Record></Data></ScaleData>", Encoding.UTF8);
            // Maps PWHG 30 with PWG 92 to the group name "Cheese". The record carries those same
            // codes, which is why GroupName is expected to be "Cheese".
            string buttons = Write("ValroliaButtons.xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Instructions><Department Id=\"1\" DepName=\"Dairy\">" +
                "<PWHG Num=\"30\"><PWG Name=\"Cheese\">92;93</PWG></PWHG></Department></Instructions>", Encoding.UTF8);
            using (var buttonsStream = File.OpenRead(buttons))
                Process(new CImportValroliaOld(input, buttonsStream));
            var (name, price, weighed, _) = Plu(9206);
            Assert.Equal(("Cheese\nRossiyskiy", 450.50m, 1, "Cheese", 1), (name, price, weighed, GroupName(9206), OnScales(9206)));
        }

        [Fact]
        public void SyravexXlsx()
        {
            using (var package = new ExcelPackage())
            {
                // The values go into row 2, leaving row 1 empty, in a sheet and file with Cyrillic
                // names.
                var sheet = package.Workbook.Worksheets.Add("Лист1");
                foreach (var (column, value) in new[] { (2, "22"), (3, "9207"), (5, "Cheese Rossiyskiy"), (6, "Milk, salt"), (7, "450.50"), (8, "10"), (9, "0") })
                    sheet.Cells[2, column].Value = value;
                package.SaveAs(new FileInfo(Path.Combine(dir, "товары001.xlsx")));
            }
            // The workbook is opened with the same exclusive FileStream that CImport uses for its
            // inputs.
            Process(new CImportSyravex(new FileStream(Path.Combine(dir, "товары001.xlsx"), FileMode.Open, FileAccess.ReadWrite, FileShare.None)));
            Assert.Equal(("Cheese Rossiyskiy", 450.50m, 1, 1), Plu(9207));
            Assert.Equal(1, OnScales(9207));
        }

        [Fact]
        public void SeldezoXml()
        {
            var input = Input("ArticleXML001.xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<XML><Article><PLU>9208</PLU><GroupIndex>3</GroupIndex><SubGroupIndex>7</SubGroupIndex>" +
                "<ItemParam1>2</ItemParam1><ItemParam2></ItemParam2><Barcode>2809208</Barcode><Price>450,50</Price><ItemText1>Cheese</ItemText1><ItemText2>Rossiyskiy</ItemText2>" +
                "<Weight>1</Weight><Ingredient1>Milk, salt</Ingredient1></Article></XML>", Encoding.UTF8);
            // GroupIndex 3 with Sub 7 names the group "Cheese", matching the GroupIndex and
            // SubGroupIndex in the article.
            string groups = Write("Groups.xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Instructions><Group Id=\"1\" GroupName=\"Dairy\"><GroupIndex Num=\"3\">" +
                "<Sub Name=\"Cheese\">7</Sub></GroupIndex></Group></Instructions>", Encoding.UTF8);
            string conf = Write("import.conf", ImportConf, Encoding.UTF8);
            using (var groupsStream = new FileStream(groups, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (var confStream = new FileStream(conf, FileMode.OpenOrCreate, FileAccess.Read, FileShare.Read))
                Process(new CImportSeldezo(input, groupsStream, confStream));
            var (name, price, weighed, _) = Plu(9208);
            Assert.Equal(("Cheese\nRossiyskiy", 450.50m, 1, "Cheese", 1), (name, price, weighed, GroupName(9208), OnScales(9208)));
        }

        [Fact]
        public void QuareVoArticleTxt()
        {
            string settings = Write("importSettings.conf", "SplitBy=50\r\nIngridientFont=13\r\n", Encoding.UTF8);
            using (var settingsStream = File.Open(settings, FileMode.Open, FileAccess.Read, FileShare.Read))
                Process(new CImportQuareVo(Input("Article001.txt", "9209;905;Cheese\tRossiyskiy;450.50;0;5;2200101;1;;;0;0;;0;0;10;;;;;Milk, salt;;;;;17;;55;\r\n", Encoding.UTF8),
                    CImportQuareVo.FileType.ITEMS, settingsStream, -1));
            Assert.Equal(("Cheese\nRossiyskiy", 450.50m, 1, 905), Plu(9209));
            // The ingredient text is expected to keep a trailing "\n".
            Assert.Equal(("Milk, salt\n", 1), (Column(9209, "INGREDIENT"), OnScales(9209)));
        }

        [Fact]
        public void AlliancePelnovikCsvAlsoMarksTheGroupsLoadedPlusForDownload()
        {
            // The local function builds a fresh input for the given PLU number, both times in the
            // same group 910.
            CImportPelnovik Parser(int plu) => new CImportPelnovik(Input("scale001.csv", $"0;910;;;Cheeses\r\n1;20{plu};910;Cheese Rossiyskiy;Cheeses;0;450.50;10;;;;3;10\r\n", Encoding.GetEncoding(1251)));
            Process(Parser(9210));
            Sql("UPDATE T_GS_PLU SET DOWNLOAD = 0 WHERE F_PLU = @p0", 9210); // loaded to the scales since
            Process(Parser(9220));
            Assert.Equal(("Cheese Rossiyskiy", 450.50m, 1, 910), Plu(9210));
            // The second import of a new PLU in group 910 sets DOWNLOAD back to 1 for 9210, which
            // was reset to 0 in between.
            Assert.Equal((1, 1), (OnScales(9210), OnScales(9220)));
        }

        [Fact]
        public void ScaleCsv()
        {
            string conf = Write("import.conf", ImportConf, Encoding.UTF8);
            // The file is written with a 0 line for the group, a 1 line for the item, a 2 line
            // whose two parts become the ingredient "Milk\nSalt", and a 3 line.
            using (var confStream = File.Open(conf, FileMode.OpenOrCreate))
                Process(new CImportScaleCsv(File.OpenRead(Write("scale.csv", "0;911;;;Cheeses\r\n1;;911;Cheese Rossiyskiy;;;450,50;10;9211;7;0;3;1\r\n2;7;Milk;Salt\r\n3;1;Keep at +4\r\n",
                    Encoding.GetEncoding(1251))), -1, confStream));
            Assert.Equal(("Cheese Rossiyskiy", 450.50m, 1, 911), Plu(9211));
            Assert.Equal(("Milk\nSalt", 1), (Column(9211, "INGREDIENT"), OnScales(9211)));
        }

        [Fact]
        public void BrameDorCsvMarksAnItemWithoutContainerForDeletion()
        {
            string conf = Write("import.conf", ImportConf, Encoding.UTF8);
            // The conf file is reopened for each pass. The item is imported with container 3, then
            // again with 0, after which OnScales must report 3.
            foreach (var container in new[] { "3", "0" })
                using (var confStream = File.Open(conf, FileMode.OpenOrCreate))
                    Process(new CImportScaleCsvBrameDor(File.OpenRead(Write("scale.csv", $"0;912;;;Cheeses\r\n1;;912;Cheese Rossiyskiy;;;450,50;10;9212;7;0;{container};1\r\n",
                        Encoding.GetEncoding(1251))), -1, confStream));
            Assert.Equal(("Cheese Rossiyskiy", 450.50m, 1, 912), Plu(9212));
            Assert.Equal(3, OnScales(9212));
        }

        [Fact]
        public void Sm300ConTxt()
        {
            string ini = Write("SM300Con.ini", "Label Format=17\r\nBarcode Type=5\r\nBarcode Prefix=22\r\nFont=20\r\nName Line Size=30\r\n", Encoding.GetEncoding(1251));
            Process(new CImportSM300Con(Input("SM300Con.txt", "9213\tCheese Rossiyskiy\t450.50\t0\t10\r\n", Encoding.GetEncoding(1251)), -1,
                new FileStream(ini, FileMode.Open, FileAccess.ReadWrite, FileShare.None)));
            // The expected group 97 is one of the two groups linked to the admin in the
            // constructor, and the name keeps a trailing "\n".
            Assert.Equal(("Cheese Rossiyskiy\n", 450.50m, 1, 97), Plu(9213));
            Assert.Equal(1, OnScales(9213));
        }

        [Fact]
        public void SendBasic()
        {
            // The price field "45050" is expected to come back as 450.50, that is, in hundredths.
            Process(new CImportSENDBASIC(Input("ITEM_SENDBASIC_001.001", "0|9214|9214|||X2200101|45050|||||10|||||||||0|||||Cheese Rossiyskiy||||||||||||\r\n", Encoding.UTF8)));
            Assert.Equal(("Cheese Rossiyskiy", 450.50m, 1, 1), Plu(9214));
            Assert.Equal(1, OnScales(9214));
        }

        [Fact]
        public void MagnumItemsContainersAndTexts()
        {
            InImportFolder(() =>
            {
                Directory.CreateDirectory(Path.Combine(dir, "C:", "Program Files (x86)", "Scale Expert", "Server", "Log"));
                // Three passes reuse one file name, and each pass overwrites the input. Items come
                // first, then containers, then texts, all for PLU 9215.
                foreach (var (type, line) in new[] {
                    (CImportSENDBASIC_MAGNUM.FileType.ITEMS, "0|9215|9215|2|915|X2200101|450||||0|10|||||||||0|||||Cheese|Rossiyskiy||||||||||||"),
                    (CImportSENDBASIC_MAGNUM.FileType.CONTAINERS, "0|915|9215|3"),
                    (CImportSENDBASIC_MAGNUM.FileType.TEXTS, "0|1009215|Milk, salt|0") })
                    using (var input = Input("SENDBASIC_001.001", line + "\r\n", Encoding.UTF8))
                    using (var reader = new StreamReader(input, Encoding.UTF8))
                        Process(new CImportSENDBASIC_MAGNUM(input, reader, type));
            });
            // Unlike SendBasic, the price "450" stays 450, and the two name fields are joined by a
            // blank line.
            Assert.Equal(("Cheese\r\n\r\nRossiyskiy", 450m, 1, 915), Plu(9215));
            Assert.Equal((3, "Milk, salt", 1), (Column(9215, "CONTAINER_NO"), Column(9215, "INGREDIENT"), OnScales(9215)));
        }

        [Fact]
        public void QualaraPluTxt()
        {
            Process(new CImportQualara(Input("plu.txt", "9216\tx\tCheese Rossiyskiy\t45050\t10\t0\r\n", Encoding.GetEncoding(1251)), File.Create(Path.Combine(dir, "feedback.txt"))));
            // A feedback file is created for the parser, and the expected group is -111.
            Assert.Equal(("Cheese Rossiyskiy", 450.50m, 1, -111), Plu(9216));
        }

        [Fact]
        public void IxsavioPluCsv()
        {
            // The quoted field "Milk,salt" is expected to come back as the ingredient
            // "Milk\nsalt".
            Process(new CImportIXSAVIO(Input("plu.csv", "9217;2200101;Cheese Rossiyskiy;450.50;10;0;\"Milk,salt\"\r\n", Encoding.UTF8), File.Create(Path.Combine(dir, "feedback.txt"))));
            Assert.Equal(("Cheese Rossiyskiy", 450.50m, 1, -111), Plu(9217));
            Assert.Equal("Milk\nsalt", Column(9217, "INGREDIENT"));
        }

        [Fact]
        public void IxsavioStoreImportSendBasic()
        {
            Process(new CImportSENDBASIC_IXSAVIO(Input("ITEM_SENDBASIC_001.001", "0||9218||918|X2200101|45050||3|||10|||||||||0|||||Cheese Rossiyskiy|||||||||||||\r\n",
                Encoding.GetEncoding(1251)), CImportSENDBASIC_IXSAVIO.FileType.ITEMS, groupScale));
            Assert.Equal(("Cheese Rossiyskiy", 450.50m, 1, 918), Plu(9218));
            Assert.Equal(1, OnScales(9218));
        }

        [Fact]
        public void CalsavexSendFullAndCatalog()
        {
            var cp1251 = Encoding.GetEncoding(1251);
            var files = new[] {
                Write("PRODUCT_SENDFULL_001.txt", "A|1|555|9219|1|919|2200101000000|45050|||0||||||||||||||||Cheese Rossiyskiy|11|||||||||||\r\n", cp1251),
                Write("TEXT_SENDFULL_001.txt", "x|11|Milk, salt\r\n", cp1251),
                Write(Path.Combine("catalog", "Goods.csv"), "group~plu~name~name2~name1~weighed\r\n919~9219~Cheese~Cheese EN~Cheese UA~1\r\n", cp1251),
                Write(Path.Combine("catalog", "Hierarchies.csv"), "parent~num~name~name2~name1\r\n0~50~Dairy~Dairy EN~Dairy UA\r\n50~919~Cheeses~Cheeses EN~Cheeses UA\r\n", cp1251) };
            // Each path is its own key, mapped to a read stream of that file.
            Process(new CImportCalsavex(files.ToDictionary(x => x, x => (Stream)File.OpenRead(x))));
            Assert.Equal(("Cheese", 450.50m, 1, 919), Plu(9219));
            Assert.Equal(("Milk, salt", 1), (Column(9219, "INGREDIENT"), OnScales(9219)));
            // Only the two SENDFULL files are expected in Save. Each saved name is compared from
            // the text after its "--".
            Assert.Equal(new[] { "PRODUCT_SENDFULL_001.txt", "TEXT_SENDFULL_001.txt" }, Directory.GetFiles(Path.Combine(dir, "Save")).Select(f => f.Substring(f.IndexOf("--") + 2)).OrderBy(f => f));
        }
    }

    public class ImportConfigTests
    {
        /// <summary>
        /// The settings text is given to the loader as UTF-8 bytes in memory.
        /// </summary>
        static ImportConfig Load(string text) => ImportConfig.Load(new MemoryStream(Encoding.UTF8.GetBytes(text)));

        [Fact]
        public void ALineWithoutValueIsSkippedAndTheOtherSettingsKept()
        {
            var good = Load("SplitBy=40\nBarcodePrefix=28");
            var bad = Load("SplitBy=40\nBarcodePrefix");
            // The malformed line leaves BarcodePrefix at 22, while SplitBy still reads 40.
            Assert.Equal((40, 28, 40, 22), (good.SplitBy, good.BarcodePrefix, bad.SplitBy, bad.BarcodePrefix));
        }
    }
}
