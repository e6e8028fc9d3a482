/*
 * Ties a disk ID to a datastore. It exposes the datastore labels, the current label index, a
 * setter by label and display text.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace VpxClient.VMMigration
{
	interface IFileLocator
	{
		Vmomi.Datastore Datastore
		{
			get;
		}

		int DiskId
		{
			get;
		}

		StringCollection GetDatastoreLabels();

		int GetLabelIndex();
		
		void SetDatastore(String label);

		string GetDisplayText();
	}
}
