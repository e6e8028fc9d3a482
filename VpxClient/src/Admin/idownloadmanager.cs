/*
 * Declares the download item contract and the callbacks a foreground download manager receives. An
 * item carries an EnumDownloadStatus, its source name and URL, its target folder, file and path,
 * status text and any exception. The manager is told when a download begins, ends or throws, and
 * answers a certificate validation callback with a bool.
 */
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace VpxClient.Admin
{
	enum EnumDownloadStatus
	{
		/// <summary>
		/// Missing is value 0, so a default-initialised status is Missing.
		/// </summary>
		Missing,

		Pending,					// Item is in the queue.
		Started,					// File download starting.
		Progress,
		Complete,					// File download complete.

		Failed,
		Timeout,
	}

	interface IDownloadItem
	{
		EnumDownloadStatus DownloadStatus
		{
			get;
			set;
		}

		string TargetFolder
		{
			get;
			set;
		}

		string TargetFile
		{
			get;
			set;
		}

		string TargetPath
		{
			get;
			set;
		}

		string SourceName
		{
			get;
		}

		string SourceUrl
		{
			get;
			set;
		}

		string Status
		{
			get;
			set;
		}

		Exception Exception
		{
			get;
			set;
		}
	}

	interface IForegroundDownloadManager
	{
		void OnDownloadBegin(IDownloadItem item);

		void OnDownloadEnd(IDownloadItem item);

		void OnDownloadException(IDownloadItem item, Exception exception);

		bool OnCheckValidationResult(IDownloadItem item, ServicePoint servicePoint,
			X509Certificate x509Certificate, WebRequest webRequest, int problem);
	}
}
