/*
 * Describes a domain by its id, server and base DN, and derives from them the LDAP path and a
 * user-name prefix.
 */
using System;
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities
{
    /// <summary>
    /// Класс описывающий домен организации на предприятии
    /// </summary>
    public class CDomain
    {
        public CDomain(ScaleDataSet.T_DOMAINRow row)
        {
            _id = row.NUM;
            _server = row.SERVER;
            _baseDn = row.BASE_DN;
        }

        public CDomain(int id, string server, string baseDN)
        {
            _id = id;
            _server = server;
            _baseDn = baseDN;
        }

        protected int _id;
        protected string _server;
        protected string _baseDn;

        /// <summary>
        /// Shows the server name when a domain is displayed as text.
        /// </summary>
        public override string ToString()
        {
            return _server;
        }

        /// <summary>
        /// Returns the second dot-separated part of the server name, so dc1.corp.local gives corp.
        /// If the name has no second part, the failed lookup is caught and the result stays empty.
        /// </summary>
        private string userPrefix()
        {
            string result = string.Empty;
            try
            {
                result = _server.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries)[1];
            }
            catch
            {
                //игнорируем
            }
            return result;
        }

        public int ID
        {
            get { return _id; }
        }
        public string Server
        {
            get { return _server; }
        }
        public string BaseDN
        {
            get { return _baseDn; }
        }
        /// <summary>
        /// Строка для доступа к LDAP серверу домена
        /// </summary>
        public string GetLDAP
        {
            get { return String.Format("LDAP://{0}/{1}", _server, _baseDn); }
        }
        /// <summary>
        /// префикс имени пользователя на домене
        /// </summary>
        public string GetUserPrefix
        {
            get { return userPrefix(); }
        }
    }
}
