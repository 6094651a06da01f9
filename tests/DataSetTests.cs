/*
 * Round-trip tests of the reference classes against the test database. Each test loads a
 * CScaleReference, CPLUReference or CShopReference and inserts rows with unique names. It reads
 * them back through the same reference or a freshly loaded one, and deletes what it made. U makes
 * a name unique per call, and Ean builds a 13-digit code that starts with 2 from the clock and a
 * shared counter. Fail turns an insert's error callback into an exception. Where a test changes
 * rows, it calls an Update method of the reference before it checks them.
 */
using System;
using System.Linq;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.References;
using Xunit;

namespace ScaleExpert.Tests
{
    /// <summary>The typed DataSet and the schema, through 005's reference classes.</summary>
    [Collection("db")]
    public class DataSetTests
    {
        /// <summary>
        /// Counter shared by every Ean call. Interlocked.Increment keeps two calls in the same tick
        /// apart, even from parallel tests.
        /// </summary>
        static int seq;
        static string U(string prefix) => prefix + " " + Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// Adds the counter to the clock's ticks, then takes 12 digits starting at position 6 and
        /// puts "2" in front. Ticks of 637000000000000000 plus 1 give "637000000000000001", whose
        /// Substring(6, 12) is "000000000001", so the code is "2000000000001".
        /// </summary>
        static string Ean() => "2" + (DateTime.Now.Ticks + Interlocked.Increment(ref seq)).ToString().Substring(6, 12);
        /// <summary>
        /// Passed as the error callback to inserts, so a refused insert fails the test with the
        /// reference's message.
        /// </summary>
        static void Fail(string message) => throw new Exception(message);

        static CScaleReference ScaleRef(FbConnection con)
        {
            var r = new CScaleReference();
            r.LoadUsers(con);
            r.Load(con, 1);
            return r;
        }

        static int NewGroupScale(CScaleReference r) =>
            r.InsertGroupScale(new CGroupScale { Name = U("Группа"), f_ScaleType = 10, Download = 1 });

        static int NewPLU(CPLUReference plus, string ean) =>
            plus.InsertPLU(new CPLU { Name = U("Товар"), Price = 12.5m, EANCode = ean, Weighed = 1 }, Fail);

        // Users, group scales, PLUs and the PLU edit lock

        [Fact]
        public void UserAndGroupScaleComeBackFromAFreshLoad()
        {
            using (var con = Repo.Connection())
            {
                var r = ScaleRef(con);
                int gs = NewGroupScale(r);
                var user = new CUser { Name = "Кассир", Login = U("login"), Hash = 4711, F_UserRole = 1 };
                // The user is linked to the new group scale before the insert, so InsertUser must
                // store the link too.
                user.GroupScalesList.Add(gs);
                int id = r.InsertUser(user);

                // A second reference loaded from the database shows that the insert reached the
                // database, not only the first reference's dataset.
                var fresh = ScaleRef(con);
                var back = fresh.GetUserByLogin(user.Login);
                Assert.Equal(id, back.UserID);
                Assert.Equal(4711, back.Hash);
                // Role 1 reads back by name as Administrator.
                Assert.Equal("Administrator", back.UserRole.Name);
                Assert.Contains((int?)gs, back.GroupScalesList);
                var group = fresh.GetGroupScaleByID(gs, false);
                Assert.Equal(10, group.f_ScaleType);
                Assert.Equal(1, group.Download);

                // The user's group-scale links are removed first, then the user and the group
                // scale.
                r.DeleteUserGroupScale(id);
                r.DeleteUser(back);
                r.DeleteGroupScale(gs);
            }
        }

        [Fact]
        public void InsertedPLUIsFoundByEANAndId()
        {
            using (var con = Repo.Connection())
            {
                var plus = new CPLUReference();
                plus.Load(con, 1);
                string ean = Ean();
                int id = NewPLU(plus, ean);
                Assert.True(id < 0);   // numbers from the generator count down until a PLU number is given
                Assert.True(plus.IsPLUExists(ean));
                Assert.True(plus.IsPLUExists(id));
                // The lookups by EAN and id below run after UpdateAll.
                plus.UpdateAll();
                Assert.Equal(id, plus.GetPLUIDByEAN(ean));
                Assert.Equal(12.5m, plus.GetPLUByID(id).Price);
                plus.DeletePLU(id);
                Assert.False(plus.IsPLUExists(id));
            }
        }

        [Fact]
        public void PLUEditLockReportsTheHolderUntilReleased()
        {
            using (var con = Repo.Connection())
            {
                var plus = new CPLUReference();
                plus.Load(con, 1);
                int id = NewPLU(plus, Ean());
                Assert.Null(plus.GetPLU_EditPermission(id, 1));      // user 1 takes the lock
                Assert.Null(plus.GetPLU_EditPermission(id, 1));      // and may ask again
                // User 2 is refused, and the answer is the lock record, which names user 1 as its
                // holder.
                Assert.Equal(1, plus.GetPLU_EditPermission(id, 2).F_USER);
                // Deleting the edit record frees the PLU for any user.
                plus.DeletePLU_EditRecord(id);
                Assert.Null(plus.GetPLU_EditPermission(id, 2));      // released: user 2 takes it
                Assert.Equal(2, plus.GetPLU_EditPermission(id, 1).F_USER);
                plus.DeletePLU_EditRecord(id);
                plus.DeletePLU(id);
            }
        }

        // A reference directory and its group-scale links

        [Fact]
        public void ShopInsertedRenamedAndDeleted()
        {
            using (var con = Repo.Connection())
            {
                var r = ScaleRef(con);
                var shops = new CShopReference();
                shops.Load(con);
                int gs = NewGroupScale(r);
                int a = shops.InsertShop(new CShop { Name = U("Магазин") }, Fail);
                // A number 100 above the highest leaves both given and given + 1 free. The table
                // holds at least shop a, so Max has a value.
                int given = shops.DataSet.T_SHOP.Max(x => x.NUM) + 100;
                // InsertShopWithID keeps the number it is given and returns it.
                Assert.Equal(given, shops.InsertShopWithID(new CShop { ShopID = given, Name = U("Магазин") }, Fail));

                // a new number carries the shop's link of the group scale along (the list form's edit)
                r.InsertGS_Shop(new CGS_Shop(shops.GetShopByID(a), gs));
                // Refreshes r's shop tables so the new link can be found.
                r.UpdateShop();
                var s = shops.GetShopByID(a);
                s.ShopID = given + 1;
                s.Name = U("Магазин");
                // UpdateShop gets the old number a and the scale reference r. Afterwards neither
                // shop a nor its link is left, and both appear under given + 1.
                shops.UpdateShop(s, a, true, r);
                shops.Update();
                r.UpdateShop();
                Assert.Null(shops.GetShopByID(a));
                Assert.Equal(s.Name, shops.GetShopByID(given + 1).Name);
                Assert.Null(r.GetGS_ShopByIDAndGroupScale(a, gs));
                Assert.Equal(given + 1, r.GetGS_ShopByIDAndGroupScale(given + 1, gs).f_Shop);

                // deleting the last shop restarts the numbering
                shops.DeleteShop(shops.GetShopByID(given));
                shops.DeleteShop(s);
                shops.Update();
                // The expected number depends on whether other tests left shops in the table: 1 on
                // an empty table, otherwise a + 1.
                bool empty = shops.DataSet.T_SHOP.Count == 0;
                int next = shops.InsertShop(new CShop { Name = U("Магазин") }, Fail);
                Assert.Equal(empty ? 1 : a + 1, next);
                shops.DeleteShop(shops.GetShopByID(next));
                r.DeleteGroupScale(gs);
            }
        }

        [Fact]
        public void GroupScaleShopLinkInsertedMovedAndDeleted()
        {
            using (var con = Repo.Connection())
            {
                var r = ScaleRef(con);
                var shops = new CShopReference();
                shops.Load(con);
                int gs = NewGroupScale(r);
                int shop = shops.InsertShop(new CShop { Name = U("Магазин") }, Fail);
                // Insert takes (number, shop, ...), Update and Delete take (shop, number, ...): numbers differ from the shop's
                var link = new CGS_Shop(shops.GetShopByID(shop), gs) { GS_ShopID = shop + 7, Font = "Arial" };
                // The link is stored under shop + 7 but points at shop through f_Shop.
                r.InsertGS_Shop(link);
                r.UpdateShop();
                Assert.Equal(shop, r.GetGS_ShopByIDAndGroupScale(shop + 7, gs).f_Shop);

                link.GS_ShopID = shop + 8;
                // UpdateGS_Shop gets the old number so it can find the row it renumbers.
                r.UpdateGS_Shop(link, shop + 7);
                r.UpdateShop();
                Assert.Null(r.GetGS_ShopByIDAndGroupScale(shop + 7, gs));
                Assert.Equal("Arial", r.GetGS_ShopByIDAndGroupScale(shop + 8, gs).Font);

                r.DeleteGS_Shop(link);
                r.UpdateShop();
                Assert.Null(r.GetGS_ShopByIDAndGroupScale(shop + 8, gs));
                shops.DeleteShop(shops.GetShopByID(shop));
                r.DeleteGroupScale(gs);
            }
        }

        // The client leaves the check of a code page in use to the database (DeleteCodePage), and deletes a group scale
        // with what belongs to it by its number alone.
        [Fact]
        public void ACodePageInUseIsRefusedAndAGroupScaleTakesItsScalesAlong()
        {
            using (var con = Repo.Connection())
            {
                var r = ScaleRef(con);
                string name = U("cp");
                // An empty character map is enough to insert a code page row.
                int cp = r.InsertCodePage(new CCodePage { Name = name, StrVal = new System.Collections.Generic.Dictionary<char, char>() });
                int gs = r.InsertGroupScale(new CGroupScale { Name = U("Группа"), f_ScaleType = 10, f_CodePage = cp, Download = 1 });
                int scale = r.InsertScale(new CScale { Name = U("Весы"), f_GroupScale = gs, Property = "127.0.0.9" });
                var renamed = r.GetScaleByID(scale);
                renamed.Name = U("Весы");
                // UpdateScale returns the scale's number, which a rename leaves unchanged.
                Assert.Equal(scale, r.UpdateScale(renamed, scale));
                // The group scale still refers to the code page, so the database refuses the
                // delete and the FbException reaches the caller.
                Assert.Throws<FbException>(() => r.DeleteCodePage(r.GetCodePageByID(cp)));
                r.DeleteGroupScale(gs);
                r.UpdateScale();
                Assert.Null(r.GetScaleByID(scale));
                // With the group scale gone, the code page can be deleted.
                r.DeleteCodePage(r.GetCodePageByID(cp));
            }
        }

        // Load reports, preset keys, import codes

        [Fact]
        public void LoadReportsAreSelectedByDateRangeAndStatus()
        {
            using (var con = Repo.Connection())
            {
                var r = ScaleRef(con);
                string scale = U("Весы");
                var at = new DateTime(2020, 3, 5, 10, 0, 0);
                // One load with status 1 at the given time, and one with status 0 two days later
                // that carries an error text.
                r.SetReportForLoadScales("Группа", scale, "127.0.0.9", 1, "Administrator", null, at, null);
                r.SetReportForLoadScales("Группа", scale, "127.0.0.9", 0, "Administrator", null, at.AddDays(2), "Нет связи");

                // The range from that day's midnight to the next catches only the first record.
                // Filtering by the unique scale name keeps other tests' rows out.
                var day = r.GetReportForLoadScalesByParamsAsync(at.Date, at.Date.AddDays(1), null, null).Where(x => x.SCALENAME == scale).ToList();
                Assert.Equal(1, Assert.Single(day).LOADSTATUS);
                // A range covering both records, filtered on status 0, yields only the failed
                // load.
                var failed = r.GetReportForLoadScalesByParamsAsync(at.Date, at.AddDays(3), 0, null).Where(x => x.SCALENAME == scale).ToList();
                Assert.Equal("Нет связи", Assert.Single(failed).ERROR_MESSAGE);
            }
        }

        [Fact]
        public void PresetKeysOfAScaleAreReplacedAndReadBack()
        {
            using (var con = Repo.Connection())
            {
                var r = ScaleRef(con);
                int gs = NewGroupScale(r);
                int scale = r.InsertScale(new CScale { Name = U("Весы"), f_GroupScale = gs, Property = "127.0.0.9" });
                // A key for a group is stored first, to be replaced below.
                r.InsertKey(new CKey { KeyID = 1, f_Scale = scale, f_Group = 3 });
                // an import replaces the layout: all keys of the scale go, the new ones come
                r.DeleteKeysByScaleID(scale);
                // The new key points at a PLU instead of a group.
                r.InsertKey(new CKey { KeyID = 2, f_Scale = scale, f_GS_PLU = 17, Name = "Яблоки" });
                r.UpdateKeys();
                Assert.Null(r.GetKeyByIDAndScale(1, scale));
                var key = r.GetKeyByIDAndScale(2, scale);
                Assert.Equal(17, key.f_GS_PLU);
                Assert.Equal("Яблоки", key.Name);
                // The new key's f_Group stays null and is not carried over from the deleted key 1.
                Assert.Null(key.f_Group);
                // The scale's Keys list holds only the new key.
                Assert.Single(r.GetScaleByID(scale).Keys);

                r.DeleteKeysByScaleID(scale);
                r.DeleteGroupScale(gs);
                // a new database offers a layout to each editor of frmScaleEdit: SM-700, SM-300, both SM-5000, Bizerba
                foreach (var (type, name) in new[] { (11, "SM-700"), (10, "SM-300"), (5, "5500"), (5, "5000"), (7, "Bizerba"), (8, "Bizerba") })
                    Assert.Contains(r.DataSet.T_PRESETKEYTYPE, p => p.F_SCALETYPE == type && p.NAME.Contains(name) && p.WIDTH * p.HEIGHT > 0);
            }
        }

        [Fact]
        public void ImportCodeIsFoundByItsNumberAndBack()
        {
            using (var con = Repo.Connection())
            {
                var r = ScaleRef(con);
                // One above the highest number present, or 1001 on an empty table, so the number
                // is unused.
                int num = r.DataSet.T_IMPORT_CODE.Select(x => x.NUM).DefaultIfEmpty(1000).Max() + 1;
                string code = U("код");
                Assert.Null(r.GetImportCodeByNum(num));   // importers insert a code only when its number has none
                r.InsertImportCode(num, code);
                Assert.Equal(code, r.GetImportCodeByNum(num));
                Assert.Equal(num, r.GetNumByImportCode(code));
                r.DeleteImportCode(num);
                // Once deleted, the code maps to 0, the answer for a code that is not found.
                Assert.Equal(0, r.GetNumByImportCode(code));
            }
        }
    }
}
