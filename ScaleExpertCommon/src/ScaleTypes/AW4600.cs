/*
 * Adds no behaviour of its own: both constructors pass every argument to AW3000, so a scale of
 * this type uploads the same CSV files over FTP and reads the same PropertyEx keys.
 */
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;

namespace ScaleExpertCommon.ScaleTypes
{
    /// <summary>
    /// Loaded as AW3000, with the same PropertyEx editor.
    /// </summary>
    public class AW4600 : AW3000
    {
        public AW4600(ScaleDataSet.T_SCALETYPERow row) : base(row)
        {
        }

        public AW4600(ScaleDataSet.T_SCALETYPERow row, CGroupScale groupScale, string localIPAddr, ref CScaleReference scaleReference, FbConnection connection, LogMessageOccurance writeToLog, DataLogMessageOccurance writeToDataLog, DataLogClearOccurance clearDataLog, ErrorOccurance errorCallback)
            : base(row, groupScale, localIPAddr, ref scaleReference, connection, writeToLog, writeToDataLog, clearDataLog, errorCallback)
        {
        }
    }
}
