using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace VpxClient.Admin
{
   /// <summary>
   /// Downloads the items one after another on a thread of its own and reports each step to the
   /// foreground manager; OnDownloadEnd with null reports that the whole queue is done. Items
   /// marked Missing have nothing to fetch and are left as they are. While the queue runs, a
   /// problem with a server certificate is put to the foreground manager, which accepts or
   /// refuses it.
   /// </summary>
   internal class BackgroundDownloadManager : ICertificatePolicy
   {
      private const int BUFFER_SIZE = 64 * 1024;

      private ArrayList mDownloadItems;
      private IForegroundDownloadManager mForeground;
      /// <summary>
      /// The item being fetched, for the certificate check.
      /// </summary>
      private IDownloadItem mCurrentItem = null;
      private Thread mThread = null;

      public BackgroundDownloadManager(ArrayList downloadItems, IForegroundDownloadManager foreground)
      {
         mDownloadItems = new ArrayList(downloadItems);
         mForeground = foreground;
      }

      public void StartDownloadThread()
      {
         mThread = new Thread(new ThreadStart(DownloadAll));
         mThread.IsBackground = true;
         mThread.Start();
      }

      /// <summary>
      /// From now on nothing is reported to the foreground manager; the downloads go on, and a
      /// certificate problem is refused.
      /// </summary>
      public void DetachDownloadManager()
      {
         lock (this)
         {
            mForeground = null;
         }
      }

      private IForegroundDownloadManager Foreground
      {
         get
         {
            lock (this)
            {
               return mForeground;
            }
         }
      }

      private void DownloadAll()
      {
         ICertificatePolicy oldPolicy = ServicePointManager.CertificatePolicy;
         ServicePointManager.CertificatePolicy = this;
         try
         {
            foreach (IDownloadItem item in mDownloadItems)
            {
               if (item.DownloadStatus != EnumDownloadStatus.Missing)
               {
                  Download(item);
               }
            }
         }
         finally
         {
            ServicePointManager.CertificatePolicy = oldPolicy;
            mCurrentItem = null;
         }

         IForegroundDownloadManager foreground = Foreground;
         if (foreground != null)
         {
            foreground.OnDownloadEnd(null);
         }
      }

      private void Download(IDownloadItem item)
      {
         mCurrentItem = item;
         item.Exception = null;
         item.DownloadStatus = EnumDownloadStatus.Started;
         IForegroundDownloadManager foreground = Foreground;
         if (foreground != null)
         {
            foreground.OnDownloadBegin(item);
         }

         try
         {
            WebRequest request = WebRequest.Create(item.SourceUrl);
            using (WebResponse response = request.GetResponse())
            using (Stream source = response.GetResponseStream())
            using (FileStream target = new FileStream(item.TargetPath, FileMode.Create, FileAccess.Write))
            {
               item.DownloadStatus = EnumDownloadStatus.Progress;
               byte[] buffer = new byte[BUFFER_SIZE];
               int count;
               while ((count = source.Read(buffer, 0, buffer.Length)) > 0)
               {
                  target.Write(buffer, 0, count);
               }
            }
            item.DownloadStatus = EnumDownloadStatus.Complete;
         }
         catch (Exception e)
         {
            WebException webException = e as WebException;
            item.DownloadStatus = (webException != null && webException.Status == WebExceptionStatus.Timeout)
               ? EnumDownloadStatus.Timeout : EnumDownloadStatus.Failed;
            item.Exception = e;
            foreground = Foreground;
            if (foreground != null)
            {
               foreground.OnDownloadException(item, e);
            }
         }

         foreground = Foreground;
         if (foreground != null)
         {
            foreground.OnDownloadEnd(item);
         }
      }

      #region ICertificatePolicy Members

      public bool CheckValidationResult(ServicePoint servicePoint, X509Certificate certificate,
         WebRequest request, int certificateProblem)
      {
         // 0 is a certificate without a problem.
         if (certificateProblem == 0)
         {
            return true;
         }
         IForegroundDownloadManager foreground = Foreground;
         if (foreground == null)
         {
            return false;
         }
         return foreground.OnCheckValidationResult(mCurrentItem, servicePoint, certificate,
                                                    request, certificateProblem);
      }

      #endregion
   }
}
