/*
 * Maps a scale type number to the matching CScaleType subclass in two forms. The client form is
 * built from the T_SCALETYPE row alone. The server form also receives the group scale, a database
 * connection, logging delegates and folder paths. Both methods recognise the numbers 4 through 13
 * and return null for any other, so callers must check the result for null before using it.
 */
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.References;
using ScaleExpertCommon.ScaleTypes;
using System;


namespace ScaleExpertCommon.BusinessEntities
{
    public static class ScaleTypeFactory
    {
        /// <summary>
        /// Dispatches on the row's NUM column; for example a row with NUM 9 yields an AW3000 and
        /// NUM 4 a PelnoTro, while NUM 1 or 14 returns null.
        /// </summary>
        public static CScaleType CreateClientInstance(Data.ScaleDataSet.T_SCALETYPERow scaleTypeRow)
        {
            switch (scaleTypeRow.NUM)
            {
                case 10:
                    return new CDIGISM300(scaleTypeRow);
                case 9:
                    return new AW3000(scaleTypeRow);
                case 6:
                    return new AW4600(scaleTypeRow);
                case 11:
                    return new CDIGISM700(scaleTypeRow);
                case 8:
                    return new CBizerbaSENDBASIC(scaleTypeRow);
                case 7:
                    return new CBizerbaSENDFULL(scaleTypeRow);
                case 5:
                    return new CDIGISM5000(scaleTypeRow);
                case 4:
                    return new ScaleTypes.PelnoTro.PelnoTro(scaleTypeRow);
                case 12:
                    return new CDIGIRM5800(scaleTypeRow);
                case 13:
                    return new CDIGISM120(scaleTypeRow);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Validates every argument first, then picks the subclass from groupScale.f_ScaleType and
        /// passes each constructor only the dependencies its signature takes.
        /// </summary>
        public static CScaleType CreateServerInstance(CGroupScale groupScale, ref CScaleReference scaleReference, string localIPAddr, LogMessageSM300Con logMessageSM300Con, FbConnection con, LogMessageOccurance writeToLog, DataLogMessageOccurance writeToDataLog, DataLogClearOccurance clearDataLog, ErrorOccurance errorCallback, string retailConnectFolder, string metlerDriverFolder)
        {
            #region Assertions
            // All checks run before the type is known, so every reference, delegate and folder
            // must be supplied even when the chosen type does not take it, such as
            // retailConnectFolder for a type 9 scale.
            if (groupScale == null)
            {
                throw new ArgumentNullException("groupScale");
            }

            if (scaleReference == null)
            {
                throw new ArgumentNullException("scaleReference");
            }

            // An empty string fails just as null does, both for the IP address and for the two
            // folder paths below.
            if (string.IsNullOrEmpty(localIPAddr))
            {
                throw new ArgumentException("'localIPAddr' cannot be null or empty.", "localIPAddr");
            }

            if (logMessageSM300Con == null)
            {
                throw new ArgumentNullException("logMessageSM300Con");
            }

            if (con == null)
            {
                throw new ArgumentNullException("con");
            }

            if (writeToLog == null)
            {
                throw new ArgumentNullException("writeToLog");
            }

            if (writeToDataLog == null)
            {
                throw new ArgumentNullException("writeToDataLog");
            }

            if (clearDataLog == null)
            {
                throw new ArgumentNullException("clearDataLog");
            }

            if (errorCallback == null)
            {
                throw new ArgumentNullException("errorCallback");
            }

            if (string.IsNullOrEmpty(retailConnectFolder))
            {
                throw new ArgumentException("'retailConnectFolder' cannot be null or empty.", "retailConnectFolder");
            }

            if (string.IsNullOrEmpty(metlerDriverFolder))
            {
                throw new ArgumentException("'metlerDriverFolder' cannot be null or empty.", "metlerDriverFolder");
            }
	        #endregion

            // The scale type row is looked up by number in the reference data set. scaleReference
            // is passed by ref, so the constructor may replace the caller's reference. Type 10
            // gets no local IP address.
            if (groupScale.f_ScaleType == 10)
            {
                return new CDIGISM300(scaleReference.DataSet.T_SCALETYPE.FindByNUM(groupScale.f_ScaleType), groupScale, ref scaleReference, con, writeToLog, writeToDataLog, clearDataLog, errorCallback);
            }
            else if (groupScale.f_ScaleType == 9)
            {
                // Types 9, 6, 5, 12 and 13 all receive the local IP address and both data-log
                // delegates.
                return new AW3000(scaleReference.DataSet.T_SCALETYPE.FindByNUM(groupScale.f_ScaleType), groupScale, localIPAddr, ref scaleReference, con, writeToLog, writeToDataLog, clearDataLog, errorCallback);
            }
            else if (groupScale.f_ScaleType == 6)
            {
                return new AW4600(scaleReference.DataSet.T_SCALETYPE.FindByNUM(groupScale.f_ScaleType), groupScale, localIPAddr, ref scaleReference, con, writeToLog, writeToDataLog, clearDataLog, errorCallback);
            }
            else if (groupScale.f_ScaleType == 11)
            {
                // Type 11 takes the local IP address but neither data-log delegate.
                return new CDIGISM700(scaleReference.DataSet.T_SCALETYPE.FindByNUM(groupScale.f_ScaleType), groupScale, localIPAddr, ref scaleReference, con, writeToLog, errorCallback);
            }
            else if (groupScale.f_ScaleType == 8)
            {
                // Both Bizerba types, 8 and 7, take retailConnectFolder and no IP address.
                return new CBizerbaSENDBASIC(scaleReference.DataSet.T_SCALETYPE.FindByNUM(groupScale.f_ScaleType), groupScale, ref scaleReference, con, writeToLog, errorCallback, retailConnectFolder);
            }
            else if (groupScale.f_ScaleType == 7)
            {
                return new CBizerbaSENDFULL(scaleReference.DataSet.T_SCALETYPE.FindByNUM(groupScale.f_ScaleType), groupScale, ref scaleReference, con, writeToLog, errorCallback, retailConnectFolder);
            }
            else if (groupScale.f_ScaleType == 5)
            {
                return new CDIGISM5000(scaleReference.DataSet.T_SCALETYPE.FindByNUM(groupScale.f_ScaleType), groupScale, localIPAddr, ref scaleReference, con, writeToLog, writeToDataLog, clearDataLog, errorCallback);
            }
            else if (groupScale.f_ScaleType == 12)
            {
                return new CDIGIRM5800(scaleReference.DataSet.T_SCALETYPE.FindByNUM(groupScale.f_ScaleType), groupScale, localIPAddr, ref scaleReference, con, writeToLog, writeToDataLog, clearDataLog, errorCallback);
            }
            else if (groupScale.f_ScaleType == 13)
            {
                return new CDIGISM120(scaleReference.DataSet.T_SCALETYPE.FindByNUM(groupScale.f_ScaleType), groupScale, localIPAddr, ref scaleReference, con, writeToLog, writeToDataLog, clearDataLog, errorCallback);
            }
            else if (groupScale.f_ScaleType == 4)
            {
                // Type 4 is the only one given metlerDriverFolder, and it gets neither the error
                // callback nor the IP address.
                return new ScaleTypes.PelnoTro.PelnoTro(scaleReference.DataSet.T_SCALETYPE.FindByNUM(groupScale.f_ScaleType), groupScale, ref scaleReference, con, writeToLog, metlerDriverFolder);
            }
            else return null;
        }
    }
}
