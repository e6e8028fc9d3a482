/*
 * Collects distinct CSS rules and renders them as an inline style block, or as stylesheet file
 * text plus a link tag that points to that file. Distinctness follows CSS.Equals, so only the
 * first rule added under a name is kept.
 */
using System;
using System.Text;
using System.IO;
using System.Collections;

namespace VpxClient
{
   public class CSSContainer
   {
      /// <summary>
      /// ToExternalString and SaveFile both use this name, so the link tag matches the file that
      /// gets written.
      /// </summary>
      public string  DEFAULT_FILENAME = "style.css";

      private ArrayList m_Container;
      private string m_myString;
      
      public CSSContainer()
      {
         m_Container = new ArrayList();
      }

      public void Add( CSS style )
      {
         if ( !HaveCSS( style) )
         {
            m_Container.Add( style );
         }
      }

      public CSS Get( CSS style )
      {
         // Returns the stored instance with the same name; for a style never added, IndexOf gives
         // -1 and the indexer throws.
         return (CSS) m_Container[ m_Container.IndexOf( style ) ];
      }

      public bool HaveCSS( CSS style )
      {
         if( m_Container.IndexOf( style ) == -1 )
         {
            return false;
         }
         return true;
      }

      public string ToString( bool external )
      {
         StringBuilder cssSB = new StringBuilder( m_Container.Count * 110);
         
         if( !external )

            cssSB.Append("<style type='text/css'>");

         foreach( Object obj in m_Container)
         {

            cssSB.Append(((CSS)obj).ToString());

         }

         if( !external )
            cssSB.Append("</style>");
        
         m_myString = cssSB.ToString();
         return m_myString;
      }
      public string ToExternalString()
      {
         return "<link rel='stylesheet' type='text/css' href='" + DEFAULT_FILENAME + "' />";
      }

      //only call this when in external mode!
      public virtual int SaveFile( string location )
      {
         try
         {
            // The location is joined to the file name as is, so it needs its trailing path
            // separator; an existing file is overwritten.
            StreamWriter swCSS = new StreamWriter( location + DEFAULT_FILENAME );
            swCSS.WriteLine( ToString( true ) );
            swCSS.Close();
         }
         catch
         {
            // Any failure is reported as 0 rather than thrown, and 1 means the file was written.
            return 0;
         }
         return 1;
      }
   }  
}
