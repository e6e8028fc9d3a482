/*
 * Writes tabular data as an XML document. The first numCols values passed to Add become column
 * names, and each later group of numCols values becomes one child of the root, with one element
 * per column. The constructor creates the file on disk holding only the root element, reloads it
 * into an XmlDocument, and can stamp from and to attributes on the root. SaveFile writes the built
 * document back over that file.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Xml;
using System.Xml.XPath;


namespace VpxClient
{
   public class XmlFile : FormatedFile
   {
      private int               mCurrentPosition;
      private XmlDocument       mXmlDoc;            
      private XmlNode         mRoot;
      private string          mSubRootElementName;
      private ArrayList       mColumnHeaders;      
      
      public XmlFile( string fileName, int numCols, ListDictionary xmlParams ) : base( fileName, numCols )
      {
         mXmlDoc      = new XmlDocument();
         
         mTextOut        = null;
         mColumnHeaders = new ArrayList(numCols);
               
         bool isInvalid = false;
         String from = "";
         String to   = "";
         
         // The file is created here; closing the writer after the root start element ends that
         // element, so the load below reads a complete document.
         XmlTextWriter xmlWriter = new XmlTextWriter( fileName, System.Text.Encoding.UTF8 );

         xmlWriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");         
         
         from = (String) xmlParams["from"];
         to   = (String) xmlParams["to"];
         
         // Both dates must be present; if either is missing, neither attribute is added to the
         // root.
         if ( from == null || to == null )
         {
            isInvalid = true;
         }
                  
         if(!isInvalid)
         {
            Common.Util.Helper.FormatDate( ref from );
            Common.Util.Helper.FormatDate( ref to );
         }
         
         //Create the root node 
         try
         {
            xmlWriter.WriteStartElement((string) xmlParams["rootName"]);
            mSubRootElementName = (string) xmlParams["tagName"];
                        
            xmlWriter.Close();
            mXmlDoc.Load(fileName);
         }
         catch(Exception e )
         {
            Common.Util.Helper.ConsumeException(e);
            // A missing or unusable root name, or any failure to write or load, surfaces as this
            // one exception.
            throw new Exception("You did not pass in a root node and a subroot node! This is a must for XML!");
         }
         
         //assign it to our root variable
         mRoot = mXmlDoc.DocumentElement;
         
         if(!isInvalid)
         {
            //Now add the from and to xml attributes to the root node
            XmlAttribute xmlAtt = mXmlDoc.CreateAttribute("from");
            xmlAtt.Value = from;

            mRoot.Attributes.Append(xmlAtt);

            xmlAtt = mXmlDoc.CreateAttribute("to");
            xmlAtt.Value= to;

            mRoot.Attributes.Append(xmlAtt);
         }
         
      }
      /// <summary>
      /// Padding has no meaning in XML and is dropped.
      /// </summary>
      public override void Add( string textToAdd, int padding )
      {
         Add( textToAdd );
      }

      public override void Add( string textToAdd )
      {
         try
         {
            if( mCurrentPosition < mNumCols )
            {

               // Header text is turned into an element name, so 'Avg/Max Load %' becomes
               // 'avg_max-load-percent'.
               textToAdd = textToAdd.Replace("/","_");
               mColumnHeaders.Add( textToAdd.ToLower().Replace(' ', '-').Replace("%", "percent"));
               
            }
            else if(mCurrentPosition >= mNumCols)
            {
               
               // With three columns, positions 3, 6, 9 and so on each open a new row element, and
               // the next two values land inside it.
               if(mCurrentPosition % mNumCols == 0)
               {
                  mRoot.AppendChild( mXmlDoc.CreateElement(mSubRootElementName) );
               }

               //here we should just be able to create a node and append to the that last node with a text field
               mRoot.LastChild.AppendChild( mXmlDoc.CreateElement( (string) mColumnHeaders[getRowNum(mCurrentPosition)] ) );
               mRoot.LastChild.LastChild.AppendChild( mXmlDoc.CreateTextNode( textToAdd ) );
            }
            
            mCurrentPosition ++;
         }
         catch(Exception e)
         {
            // A failed cell is logged and skipped, and the position still advances so later
            // cells stay under their own column and row.
            VirtualInfrastructure.Utils.Log.Trace(e);
            mCurrentPosition ++;
         }
      }
      
      private string ReplaceSpaces(string text)
      {
         return "";
      }

      public override int SaveFile()
      {
         try
         {
            // Nothing is saved while fewer than numCols minus one values have been added.
            if( mNumCols > mCurrentPosition+1 )
            {
               return 0;
            }
            mXmlDoc.Save( mFileName );
            return 1;
         }
         catch
         {
            return 0;
         }
      }


   }
}
