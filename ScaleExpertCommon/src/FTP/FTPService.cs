/*
 * Uploads, downloads and deletes single files over FTP with the host and credentials of the
 * FTPConfig given at construction. Each method builds its own request in binary, active mode
 * without a kept-alive connection and sends it at once.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace ScaleExpertCommon.FTP
{
	public class FTPService
	{
		private readonly FTPConfig _fTPConfig;

		public FTPService(FTPConfig fTPConfig)
		{
			_fTPConfig = fTPConfig;
		}

		public void Upload(Stream sourceStream, string destination)
		{
			var request = ( FtpWebRequest ) WebRequest.Create("ftp://" + _fTPConfig.DestinationAddres + destination);

			request.UseBinary = true;
			request.UsePassive = false;
			request.KeepAlive = false;
			request.Method = WebRequestMethods.Ftp.UploadFile;
			request.Credentials = new NetworkCredential(_fTPConfig.Login, _fTPConfig.Password);

			// Closing the request stream ends the upload; GetResponse then waits for the server's
			// reply and raises a WebException if the server reports an error.
			using (Stream ftpStream = request.GetRequestStream())
			{
				sourceStream.CopyTo(ftpStream);
			}

			var response = ( FtpWebResponse ) request.GetResponse();
		}

		public Stream Download(string destination)
		{
			var request = ( FtpWebRequest ) WebRequest.Create("ftp://" + _fTPConfig.DestinationAddres + destination);

			request.UseBinary = true;
			request.UsePassive = false;
			request.KeepAlive = false;
			request.Method = WebRequestMethods.Ftp.DownloadFile;
			request.Credentials = new NetworkCredential(_fTPConfig.Login, _fTPConfig.Password);

			var response = request.GetResponse();

			// The whole file is buffered in memory, and the stream is returned with its position
			// at the end of the copied data.
			MemoryStream stream = new MemoryStream();

			using (Stream ftpStream = response.GetResponseStream())
			{
				ftpStream.CopyTo(stream);
			}

			return stream;
		}

		public void Delete(string destination)
		{
			var request = ( FtpWebRequest ) WebRequest.Create("ftp://" + _fTPConfig.DestinationAddres + destination);

			request.UseBinary = true;
			request.UsePassive = false;
			request.KeepAlive = false;
			request.Method = WebRequestMethods.Ftp.DeleteFile;
			request.Credentials = new NetworkCredential(_fTPConfig.Login, _fTPConfig.Password);

			var response = ( FtpWebResponse ) request.GetResponse();

		}
	}
}
