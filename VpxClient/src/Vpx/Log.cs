/*
 * Writes timestamped, category-tagged lines to one text file and can dump a subtree of a VMDB
 * database into it. Init must run first: it records the file name and deletes any old file. Every
 * Trace call then reopens that file in append mode, writes one line and closes it. Dump walks the
 * subtree twice: first with DumpRecurseCountLen to find the longest path so values line up in one
 * column, then with DumpRecurseDump to write each node through Trace.
 */
using System;
using System.IO;
using System.ComponentModel;


namespace Vpx {
   namespace Util {
      public class Log {
         static string mFilename=null;
         public static void Init(string filename) {
            mFilename = filename;
            if (File.Exists(mFilename)) {
               File.Delete(mFilename);
            }
         }

      	// Trace(string) doesn't insist on a category; it logs under "client".

      	public static void Trace(string text) {
      	   Trace(text,"client");
      	}

		public static void Trace(string text,string category) {
            FileStream fs = new FileStream(mFilename,FileMode.Append);
            StreamWriter sw = new StreamWriter(fs);
            // The category is padded or cut to exactly 8 characters so messages line up; "client"
            // becomes "client" followed by two spaces.
            if (category.Length < 8) {
               category = category.PadRight(8,' ');
            } else {
               category = category.Substring(0,8);
            }
            string msg = "["+category+"] " + System.DateTime.Now.ToString("G") + "\t" + text;
            sw.WriteLine(msg);
            sw.Close();
         }

      	/// <summary>
      	/// Returns the length of the longest absolute path under path, including path itself. A
      	/// node whose schema type is a type name holds the name of a pseudo-child, which is reached
      	/// as path+value+"/", and read errors there are ignored. Other nodes are walked through
      	/// FirstChild and NextSibling until an empty string ends the list.
      	/// </summary>
      	private static int DumpRecurseCountLen(VMDBCOMLib.VmdbDatabase vmdb,VMDBCOMLib.VmdbContext ctx,string path) {
			int maxlen=path.Length;
			if (path.EndsWith("#/")) {
				// Don't go into active struct pairs
				return(maxlen);
			}
			int curlen;
			VMDBCOMLib.VmdbDataTypeConstants type=vmdb.get_Schema(ctx.get_AbsPath(path)).DataType;
			if(type==VMDBCOMLib.VmdbDataTypeConstants.vmdbDataTypeTypeName)
			{
				try
				{
					string val = (string)ctx.get_Value(path);
					if (val != null && val.Length>0)
					{
						// This IS a pseudo-child.
						curlen=DumpRecurseCountLen(vmdb,ctx,path+val+"/");
						if (curlen>maxlen) maxlen=curlen;
					}
				}
				catch (Exception)
				{
				}
			}
			else
			{
				string pp;
				for(pp=ctx.get_FirstChild(path);pp!="";pp=ctx.get_NextSibling(pp)) 
				{
					pp=ctx.get_AbsPath(pp);
					curlen=pp.Length;
					if (curlen>maxlen) maxlen=curlen;
					curlen=DumpRecurseCountLen(vmdb,ctx,pp);
					if (curlen>maxlen) maxlen=curlen;
				}
			}
			return(maxlen);
		}
		private static void DumpRecurseDump(VMDBCOMLib.VmdbDatabase vmdb,VMDBCOMLib.VmdbContext ctx,int maxlen,string path,bool brief,bool firstline) {
			string text;
			int i;
			if (path.EndsWith("#/")) {
				// Don't go into active struct pairs
				return;
			}

			int curlen=path.Length;
			text=path+":";
			// Padding makes every value start at column maxlen+2: with maxlen 10 and a 6-character
			// path, the path, the colon and 5 spaces total 12 characters.
			for(i=curlen;i<=maxlen;i++) text+=" ";

			string val="";
			string shown="";
      VMDBCOMLib.VmdbDataTypeConstants type=vmdb.get_Schema(ctx.get_AbsPath(path)).DataType;
			bool valempty=false;
			if(type==VMDBCOMLib.VmdbDataTypeConstants.vmdbDataTypeInvalid) 
			{
				valempty=true;
			}
			else if(type==VMDBCOMLib.VmdbDataTypeConstants.vmdbDataTypeTypeName)
			{
				val=(string) ctx.get_Value(path);
				if (val.Length==0) {
					shown="<Unset>";
				} else {
					shown=val;
				}
				valempty=false;
			} 
			else 
			{
				if(!ctx.get_IsSet(path))
				{
					shown="<Unset>";
					valempty=true;
				} 
				else 
				{
					try
					{
						val = (string) ctx.get_Value(path);
						if (val.Length==0) 
						{
							shown = "<Empty string>";
						} 
						else
						{
							shown = val;
						}
					}
					catch (Exception e) 
					{
						shown = "<Exception: "+e.Message+">";
					}
				}
			}
			
			// In brief mode, nodes of invalid type or with unset values are skipped, except the
			// root line. A type-name node with an empty value still prints as <Unset>, because
			// valempty stays false for it. Children are visited either way.
			if (!brief || !valempty || firstline) 
			{
				text+=shown;
				Log.Trace(text);
			}
			
			if(type==VMDBCOMLib.VmdbDataTypeConstants.vmdbDataTypeTypeName)
			{
				if (val!=null&&val.Length>0)
				{
					DumpRecurseDump(vmdb,ctx,maxlen,path+val+"/",brief,false);
				}
			} 
			else 
			{
				string pp;
				for(pp=ctx.get_FirstChild(path);pp!="";pp=ctx.get_NextSibling(pp)) 
				{
					pp=ctx.get_AbsPath(pp);
					DumpRecurseDump(vmdb,ctx,maxlen,pp,brief,false);
				}
			}
		}
      [Description("Dump a subtree of the vmdb into the trace log")]
		public static void Dump(
		   [Description("The caption for the dump, appears after 'Begin Tree Dump ' or 'End Tree Dump '.")]string caption,
		   [Description("The context to use")]VMDBCOMLib.VmdbContext ctx,
		   [Description("The path to the root of the desired dump")]string path,
			[Description("Whether to elide unset and null-type nodes for brevity")]bool brief
			) {
			Log.Trace("Begin Tree Dump "+caption);
			try {
				// Any exception in either pass is logged here, so the end marker is still written.
				VMDBCOMLib.VmdbDatabase vmdb = ctx.Database;
				// Resolve the path to canonical form once, instead of recursively doing so.
				string actualpath = ctx.get_AbsPath(path);
				int oldmaxlen = DumpRecurseCountLen(vmdb, ctx, actualpath);
				DumpRecurseDump(vmdb, ctx, oldmaxlen, actualpath, brief, true);
			} catch(Exception e) {
				Log.Trace("Tree Dump went belly-up: "+e.Message);
			}
			Log.Trace("End Tree Dump "+caption);
		}
        }
    }
}
