/*
 * Caches the video table in a ScaleDataSet and writes videos through a table adapter; Load has to
 * run first because it creates both. Lookups by ID, name or path read only the cache, while
 * GetData fetches a video's data from the database. An update may leave the data column untouched
 * and may renumber group-scale video links held by a CScaleReference.
 */
using ScaleExpertCommon.Data;
using ScaleExpertCommon.BusinessEntities;
using FirebirdSql.Data.FirebirdClient;
using ScaleDataSetTableAdapters = ScaleExpertCommon.Data.ScaleDataSetTableAdapters;

namespace ScaleExpertCommon.References
{
	public class CVideoReference
	{
		public ScaleDataSet DataSet;

		private ScaleDataSetTableAdapters.T_VIDEOTableAdapter t_Video_adapter;

		public void Load(FbConnection con)
		{
			DataSet = new ScaleDataSet();
			t_Video_adapter = new ScaleDataSetTableAdapters.T_VIDEOTableAdapter();
			t_Video_adapter.Connection = con;
			t_Video_adapter.Fill(DataSet.T_VIDEO);
		}

		public void Update()
		{
			t_Video_adapter.Fill(DataSet.T_VIDEO);
		}

		public CVideo GetVideoByID(int VideoID)
		{
			ScaleDataSet.T_VIDEORow tableRow = DataSet.T_VIDEO.FindByNUM(VideoID);
			if (tableRow != null)
				return new CVideo(tableRow);
			return null;
		}

		public int GetVideoIDByName(string VideoName)
		{
			foreach (ScaleDataSet.T_VIDEORow d in DataSet.T_VIDEO)
				if (d.NAME == VideoName)
					return d.NUM;
			return 0;
		}

		public int GetVideoIDByPath(string Path)
		{
			foreach (ScaleDataSet.T_VIDEORow d in DataSet.T_VIDEO)
				if (!d.IsPATHNull() && d.PATH == Path)
					return d.NUM;
			return 0;
		}

		// UPDATE DataBase Section
		public void UpdateVideo(CVideo obj, int OriginalVideoID, bool UpdateGS_Videos, bool UpdateData, CScaleReference ScaleReference)
		{
			// UpdateData picks the statement: only UpdateWithData writes obj.Data, the other
			// leaves the stored data as it is.
			if (UpdateData)
				t_Video_adapter.UpdateWithData(obj.VideoID, obj.Name, obj.Data, obj.Path, OriginalVideoID);
			else
				t_Video_adapter.Update(obj.VideoID, obj.Name, obj.Path, OriginalVideoID);

			if (UpdateGS_Videos)
			{
				foreach (ScaleDataSet.T_GS_VIDEORow row in ScaleReference.DataSet.T_GS_VIDEO.Rows)
				{
					// Links to the old video ID are moved to the new one before ScaleReference
					// reloads its video links.
					if (row.F_VIDEO == OriginalVideoID)
					{
						var _obj = new BusinessEntities.GroupScaleEntities.CGS_Video(row);
						_obj.GS_VideoID = obj.VideoID;
						_obj.f_Video    = obj.VideoID;
						ScaleReference.UpdateGS_Video(_obj, OriginalVideoID);
					}
				}
				ScaleReference.UpdateVideo();
			}
		}

		/// <summary>
		/// Insert errors go to the callback and give 0; otherwise the ID is that of the new row with
		/// this name, or 0 if nothing was stored.
		/// </summary>
		public int InsertVideo(CVideo obj, ErrorOccurance errorCallback1)
		{
			// IDs cached before the insert are kept so that an older row with the same name is not
			// mistaken for the new one.
			var existingIDs = new System.Collections.Generic.HashSet<int>();
			foreach (ScaleDataSet.T_VIDEORow d in DataSet.T_VIDEO)
				existingIDs.Add(d.NUM);

			try
			{
				t_Video_adapter.Insert(obj.Name, obj.Data, obj.Path);
			}
			catch (FbException ex)
			{
				errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);
				// The cache is refreshed even after a failure, so later lookups see the database's
				// current rows.
				Update();
				return 0;
			}

			Update();

			foreach (ScaleDataSet.T_VIDEORow d in DataSet.T_VIDEO)
				if (d.NAME == obj.Name && !existingIDs.Contains(d.NUM))
					return d.NUM;
			return 0;
		}

		public void DeleteVideo(CVideo obj)
		{
			t_Video_adapter.Delete(obj.VideoID);
			int? count = t_Video_adapter.GetRowCount();
			if (count.HasValue && count.Value == 0)
				t_Video_adapter.ZeroizeIDGenerator();
		}

		public byte[] GetData(CVideo obj)
		{
			// Reads the data from the database on each call rather than from the cache.
			return t_Video_adapter.GetDataByID(obj.VideoID);
		}
	}
}
