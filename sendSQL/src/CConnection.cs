/*
 * Wraps one Firebird connection built from the settings' connection string, and construction fails
 * if that string is empty. Callers can check reachability with testConnection, then use Connection
 * directly and read isOpen.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using Scale_Expert.Properties;

namespace sendSQL
{
    public class CConnection
    {
        FbConnection _fbconnection;
        Settings _settings;

        public CConnection(Settings settings)
        {
            _settings = settings;
            init();
        }

        void init()
        {
            var _connectionString = _settings.ScaleExpertDBConnectionString;
            // Only an empty string is rejected here, before any FbConnection is created.
            if (_connectionString == string.Empty || _connectionString == "")
            {
                throw new Exception("Connection string is empty!");
            }
            _fbconnection = new FbConnection(_settings.ScaleExpertDBConnectionString);
        }

        public bool testConnection(out string errorMsg)
        {
            bool retVal = false;
            errorMsg = string.Empty;
            try
            {
                // On success the connection is opened and then closed again, so it is left closed.
                // Any failure in Open or Close returns false with the exception message instead of
                // throwing.
                _fbconnection.Open();
                retVal = true;
                _fbconnection.Close();
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                retVal = false;
            }

            return retVal;
        }

        public FbConnection Connection
        {
            get
            {
                return _fbconnection;
            }
        }

        public bool isOpen
        {
            get
            {
                // Only exactly Open counts. Any other state, such as Closed or Broken, reports
                // false.
                return _fbconnection.State == System.Data.ConnectionState.Open;
            }
        }
    }
}
