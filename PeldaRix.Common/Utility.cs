/*
 * Provides static helpers that load images from a shared ResourceManager and run delegates on a
 * BackgroundWorker. Until AppResourceManager is assigned, both image lookups return null.
 * DelayCall waits on a worker thread and then calls its delegate when the worker completes.
 * RunAsync runs the delegate itself on the worker, then an optional completion delegate.
 */
using System;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Threading;
using System.Security.Cryptography;
using System.Windows.Forms;
using FENRERA.Data.DataModel;
using FENRERA.Data.Model;
using DevExpress.XtraEditors;
using System.Net.Mail;
using FENRERA.Windows.UI.Authentication;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using FENRERA.Configuration;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace PeldaRix.Common
{
	public class Utility
	{
		/// <summary>
		/// Shared by both image lookups and null until assigned; the null-conditional calls turn a
		/// missing manager into a null result.
		/// </summary>
		public static ResourceManager AppResourceManager = null;

        /// <summary>
        /// Gets the resource image.
        /// </summary>
        /// <param name="imageName">Name of the image.</param>
        /// <returns></returns>
        public static Image GetResourceImage(string imageName)
        {
            object imgObject = AppResourceManager?.GetObject(imageName);
            if (imgObject != null)
            {
                // A resource that exists but is not an Image makes this cast throw
                // InvalidCastException.
                return  (Image)(imgObject);
            }
            return null;
        }
        public static Image GetResourceImage(string imageName, int size)
        {
            // The size is appended straight to the name, so "save" with 16 looks up "save16".
            var resourceName = imageName + size.ToString();
            object imgObject = AppResourceManager?.GetObject(resourceName);
            if (imgObject != null)
            {
                return (Image)(imgObject);
            }
            return null;
        }

        public delegate void delayCallDelegate();

        public static void DelayCall(delayCallDelegate method, int delay)
        {
            var _worker = new BackgroundWorker();
            _worker.DoWork += (sender, args) =>
            {
                Thread.Sleep(delay);
            };

            // The callback runs in RunWorkerCompleted, which is raised on the starting thread's
            // synchronization context, so a call from the UI thread can touch controls.
            _worker.RunWorkerCompleted += (e, w) => method();

            _worker.RunWorkerAsync();
        }

        public static void RunAsync(delayCallDelegate method, delayCallDelegate completedMethod)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (sender, args) => method();
            // Runs only if method completed without throwing; otherwise the error is rethrown.
            worker.RunWorkerCompleted += (sender, args) =>
            {
                if (args.Error != null) throw new InvalidOperationException("Background operation failed.", args.Error);
                if (completedMethod != null) completedMethod();
            };
            worker.RunWorkerAsync();
        }

        public static void RunAsync(delayCallDelegate method)
        {
            // With a null completion delegate, only the error check runs after the work.
            RunAsync(method, null);
        }
    }
}
