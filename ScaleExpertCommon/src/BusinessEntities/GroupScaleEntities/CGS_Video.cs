/*
 * Links a video to a group scale, with a download flag, a name and a file path. The row
 * constructor copies NUM, F_VIDEO, F_GROUPSCALE and NAME directly, and copies DOWNLOAD and PATH
 * only when they are not null. The CVideo constructor uses the video id for both GS_VideoID and
 * f_Video and sets Download to 1.
 */
using System;
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities.GroupScaleEntities
{
    public class CGS_Video
    {
        protected Int32 _gS_VideoID;
        protected Int32 _f_Video;
        protected Int32 _f_GroupScale;
        protected Nullable<Int32> _download;
        /// <summary>
        /// Name and path start empty rather than null. The CVideo constructor does not touch them,
        /// so new entries report empty strings.
        /// </summary>
        protected String _name = string.Empty;
        protected String _path = string.Empty;

        protected byte[] _data;

        public CGS_Video()
        {
        }

        public CGS_Video(ScaleDataSet.T_GS_VIDEORow row)
        {
            _gS_VideoID = row.NUM;
            _f_Video = row.F_VIDEO;
            _f_GroupScale = row.F_GROUPSCALE;
            if (!row.IsDOWNLOADNull())
                _download = row.DOWNLOAD;
            _name = row.NAME;
            // PATH is guarded, so a null column leaves the path empty. NAME above is read without
            // a check.
            if (!row.IsPATHNull())
                _path = row.PATH;
        }

        /// <summary>
        /// Example: video id 9 on group scale 1 gives GS_VideoID 9, f_Video 9, f_GroupScale 1 and
        /// Download 1, with an empty Name and Path.
        /// </summary>
        public CGS_Video(CVideo Video, Int32 GroupScale)
        {
            _f_Video = Video.VideoID;
            _f_GroupScale = GroupScale;
            _gS_VideoID = Video.VideoID;
            _download = 1;
        }

        public Int32 GS_VideoID
        {
            set { _gS_VideoID = value; }
            get { return _gS_VideoID; }
        }

        public Int32 f_Video
        {
            set { _f_Video = value; }
            get { return _f_Video; }
        }

        public Int32 f_GroupScale
        {
            set { _f_GroupScale = value; }
            get { return _f_GroupScale; }
        }

        public Nullable<Int32> Download
        {
            set { _download = value; }
            get { return _download; }
        }

        public String Name
        {
            set { _name = value; }
            get { return _name; }
        }

        public String Path
        {
            set { _path = value; }
            get { return _path; }
        }
    }
}
