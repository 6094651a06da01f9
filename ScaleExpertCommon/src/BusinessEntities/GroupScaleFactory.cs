/*
 * Builds CGroupScale objects in two ways. A client instance is made only from its group row and
 * scale type row. A server instance also receives a database connection, logging and error
 * callbacks and two folder paths. Both run Init on the group row before the scale type is created.
 */
namespace ScaleExpertCommon.BusinessEntities
{
    using FirebirdSql.Data.FirebirdClient;
    using ScaleExpertCommon.Data;
    using ScaleExpertCommon.References;

    public static class GroupScaleFactory
    {
        public static CGroupScale CreateClientInstance(ScaleDataSet.T_GROUPSCALERow groupScaleRow, ScaleDataSet.T_SCALETYPERow scaleTypeRow)
        {
            CGroupScale scale = new CGroupScale();
            scale.Init(groupScaleRow);
            scale.ScaleType = ScaleTypeFactory.CreateClientInstance(scaleTypeRow);
            return scale;
        }

        public static CGroupScale CreateServerInstance(ScaleDataSet.T_GROUPSCALERow groupScaleRow, ref CScaleReference scaleReference, string localIPAddr, FbConnection con, LogMessageOccurance writeToLog, LogMessageSM300Con logMessageSM300Con, DataLogMessageOccurance writeToDataLog, DataLogClearOccurance clearDataLog, ErrorOccurance errorCallback, string retailConnectFolder, string metlerDriverFolder)
        {
            CGroupScale scale = new CGroupScale();
            scale.Init(groupScaleRow);
            // The scale is handed to the scale type factory only after Init, so the type is built
            // around an initialised group. The log callbacks and the server flag are assigned once
            // the type exists.
            scale.ScaleType = ScaleTypeFactory.CreateServerInstance(scale, ref scaleReference, localIPAddr, logMessageSM300Con, con, writeToLog, writeToDataLog, clearDataLog, errorCallback, retailConnectFolder, metlerDriverFolder);
            scale.WriteToLog = writeToLog;
            scale.LogMessageSM300Con = logMessageSM300Con;
            scale.DataLogClearOccurance = clearDataLog;
            scale.ServerSideInitialization = true;
            return scale;
        }
    }
}
