/*
 * Copies seven attributes from a directory search result into read-only strings. Each attribute is
 * read in its own try block, so a missing or empty one leaves only that field null while the rest
 * are still filled.
 */
using System.DirectoryServices;

namespace ScaleExpertCommon.BusinessEntities
{
    public class CLDAPUser
    {
        string _name;
        string _description;
        string _adspath;
        string _distinguishedname;
        string _samaccountname;
        string _displayname;
        string _userprincipalname;

        /// <summary>
        /// The keys are the same properties Authenticate loads into its searcher, and only the
        /// first value of each attribute is kept.
        /// </summary>
        public CLDAPUser(SearchResult findLDAPUser)
        {
            try
            {
                _name = findLDAPUser.Properties["name"][0].ToString();
            }
            catch
            {
                // игнорируем
            }
            try
            {
                // For example, an account with no description leaves Description null but still
                // gets its name and other fields.
                _description = findLDAPUser.Properties["description"][0].ToString();
            }
            catch
            {
                // игнорируем
            }
            try
            {
                _adspath = findLDAPUser.Properties["adspath"][0].ToString();
            }
            catch
            {
                // игнорируем
            }
            try
            {
                _distinguishedname = findLDAPUser.Properties["distinguishedname"][0].ToString();
            }
            catch
            {
                // игнорируем
            }
            try
            {
                _samaccountname = findLDAPUser.Properties["samaccountname"][0].ToString();
            }
            catch
            {
                // игнорируем
            }
            try
            {
                _displayname = findLDAPUser.Properties["displayname"][0].ToString();
            }
            catch
            {
                // игнорируем
            }
            try
            {
                _userprincipalname = findLDAPUser.Properties["userprincipalname"][0].ToString();
            }
            catch
            {
                // игнорируем
            }
        }

        public string Name
        {
            get { return _name; }
        }

        public string Description
        {
            get { return _description; }
        }

        public string AdsPath
        {
            get { return _adspath; }
        }

        public string DistInGuishedName
        {
            get { return _distinguishedname; }
        }

        /// <summary>
        /// Returns the samaccountname attribute.
        /// </summary>
        public string Login
        {
            get { return _samaccountname; }
        }

        public string DisplayName
        {
            get { return _displayname; }
        }

        public string PrincipalName
        {
            get { return _userprincipalname; }
        }

        /// <summary>
        /// Returns the name attribute, or null when the search result lacked it.
        /// </summary>
        public override string ToString()
        {
            return _name;
        }
    }
}
