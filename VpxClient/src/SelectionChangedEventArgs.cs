/*
 * Event data carrying a selection path, set once at construction and then only readable.
 */
using System;

namespace VpxClient
{
	public class SelectionChangedEventArgs : EventArgs
	{
		private string mSelectionPath;

		public SelectionChangedEventArgs(string path)
		{
			mSelectionPath = path;
		}

		public string SelectionPath
		{
			get
			{
				return mSelectionPath;
			}
		}
	}
}
