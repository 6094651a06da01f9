/*
 * Connects to an LDAP directory, checks a user's credentials and searches it for people by name.
 * The constructor fixes the directory path. Authenticate binds with the given credentials and, on
 * success, keeps the entry, the configured searcher and the found user. findUser and Close reuse
 * that stored state, so they must only be called after Authenticate has returned true. Logon is a
 * static, stand-alone check that opens and disposes its own entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.DirectoryServices;

namespace ScaleExpertCommon.BusinessEntities
{
    public class CConnectorLDAP
    {
        public CConnectorLDAP(string server, string baseDn)
        {
            _server = server.Trim();
            _baseDn = baseDn.Trim();
            if (_server == string.Empty || _baseDn == string.Empty)
            {
                throw new Exception("Ошибка инициализации объекта! Проверьте параметры server, baseDn!");
            }
            _path = String.Format("LDAP://{0}/{1}", _server, _baseDn);
        }

        private void verifyUserData(string username, string password)
        {
            // A name shorter than 3 characters or a password shorter than 8 throws before any
            // directory call is made.
            if (username.Length < 3)
            {
                throw new DirectoryServicesCOMException("Короткое имя пользователя.");
            }
            if (password.Length < 8)
            {
                throw new DirectoryServicesCOMException("Короткий пароль.");
            }
        }

        /// <summary>
        /// These limits go on the searcher built in Authenticate: the server may spend up to 7
        /// seconds and the client waits up to 5.
        /// </summary>
        TimeSpan _serverTimeOut = TimeSpan.FromSeconds(7);
        TimeSpan _clientTimeOut = TimeSpan.FromSeconds(5);

        string _server;
        string _baseDn;
        string _path;
        /// <summary>
        /// Set only by a successful Authenticate; the entry stays open for later searches until
        /// Close.
        /// </summary>
        CLDAPUser _user;
        DirectoryEntry _de;
        DirectorySearcher _ds;

        private string fromFilter(string objectCategory, string filter)
        {
            // Combines a category with a name match, so person and ivanov give
            // (&(objectCategory=person)(name=ivanov)).
            return string.Format("(&(objectCategory={0})(name={1}))", objectCategory, filter);
        }

        private static string escapeFilterValue(string value)
        {
            // Replaces characters that have meaning in a filter with backslash hex codes, so a(b
            // becomes a\28b and the value is matched literally.
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '\\': sb.Append("\\5c"); break;
                    case '*': sb.Append("\\2a"); break;
                    case '(': sb.Append("\\28"); break;
                    case ')': sb.Append("\\29"); break;
                    case '\0': sb.Append("\\00"); break;
                    default: sb.Append(ch); break;
                }
            }
            return sb.ToString();
        }

        public bool Authenticate(string username, string password)
        {
            bool returnValue = false;
            try
            {
                verifyUserData(username, password);
                DirectoryEntry de = new DirectoryEntry(_path, username, password, AuthenticationTypes.Secure | AuthenticationTypes.Sealing);
                try
                {
                    DirectorySearcher ds = new DirectorySearcher(de);
                    ds.ServerTimeLimit = _serverTimeOut;
                    ds.ClientTimeout = _clientTimeOut;
                    ds.SearchScope = SearchScope.Subtree;
                    ds.PropertiesToLoad.Add("name");
                    ds.PropertiesToLoad.Add("description");
                    ds.PropertiesToLoad.Add("adspath");
                    ds.PropertiesToLoad.Add("distinguishedname");
                    ds.PropertiesToLoad.Add("samaccountname");
                    ds.PropertiesToLoad.Add("displayname");
                    ds.PropertiesToLoad.Add("userprincipalname");
                    ds.Filter = fromFilter("person", escapeFilterValue(username.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries)[1]));
                    SearchResult result = ds.FindOne();
                    if (result != null)
                    {
                        _user = new CLDAPUser(result);
                        // On success the entry and searcher are kept for findUser and Close, so
                        // the finally block leaves them open; otherwise it disposes the entry.
                        _de = de;
                        _ds = ds;
                        returnValue = true;
                    }
                }
                finally
                {
                    if (!returnValue)
                    {
                        de.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnValue;
        }

        public List<CLDAPUser> findUser(string findString)
        {
            List<CLDAPUser> returnValue = null;
            // An empty search string becomes * and matches every name.
            if (findString == string.Empty)
            {
                findString = "*";
            }
            try
            {
                // Splits on *, escapes each piece and rejoins with *, so wildcards survive while
                // other special characters are escaped: iva* gives
                // (&(objectCategory=user)(name=iva*)). The searcher keeps the timeouts and loaded
                // properties set in Authenticate.
                _ds.Filter = fromFilter("user", string.Join("*", findString.Split('*').Select(escapeFilterValue)));
                SearchResultCollection src = _ds.FindAll();
                if (src == null)
                {
                    throw new Exception("Ничего не найдено!");
                }
                returnValue = new List<CLDAPUser>();
                foreach (SearchResult sr in src)
                {
                    returnValue.Add(new CLDAPUser(sr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnValue;
        }

        public void Close()
        {
            // Releases the entry kept by Authenticate, which the stored searcher is bound to.
            _de.Close();
            _de.Dispose();
        }

        public static bool Logon(string serverPath, string DN, string password)
        {
            bool returnValue = false;
            try
            {
                // Binds as the given distinguished name with no authentication flags. The result
                // is true when the subtree search finds any object, and the using block disposes
                // the entry either way.
                using (DirectoryEntry de = new DirectoryEntry(serverPath, DN, password, AuthenticationTypes.None))
                {
                    DirectorySearcher ds = new DirectorySearcher(de) { SearchScope = SearchScope.Subtree };
                    if (ds.FindOne() != null)
                    {
                        returnValue = true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnValue;
        }

        public CLDAPUser User
        {
            get { return _user; }
        }

        public string Path
        {
            get { return _path; }
        }
    }
}
