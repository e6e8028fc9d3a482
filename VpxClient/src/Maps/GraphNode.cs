/*
 * Holds the data for one element of a graph: the TSNode that draws it, a list of child nodes, and
 * public fields for labels, picture names, info lists, an object type and the backing
 * ManagedObject.
 */
using System.Collections;
using TomSawyer;
using VpxClient.Common;
using VirtualInfrastructure;

namespace VpxClient.Maps
{
   //
   // The basic graph node element. Stores enough information,
   // to render general icons on the graph, and also store
   // general information about graph elements.

   public class GraphNode
   {
      #region members
      private TSNode    mTomSawyerNode;

      /// <summary>
      /// Created once in the constructor and never replaced, so callers change children through the
      /// list returned by ChildNodes.
      /// </summary>
      private ArrayList mChildNodes;

      public string     mFullNodeName;

      public string     mLabelName;
      public string     mNodePictureName;
      public string     mNodeCircleName;
      public TSGraph    owner;
      public TSDList    mInfoList;
      public TSDList    mVMInfoList;
      public ArrayList  mSubgraphStorage;      
      public int        maxSize;
      public int        mIndex;
      public int        mMaxHeight;
      public ObjectType mObjectType;
      public ManagedObject  mManagedObject;
      public string     mDictionaryKey;
      public TSDList    mMyInList;
      public TSDList    mMyOutList;
      public ManagedObjectArray mDatastores;
      public ManagedObjectArray mNetworks;

      /// <summary>
      /// Unknown gives nodes a value that matches none of the four specific kinds.
      /// </summary>
      public enum ObjectType { VM , Host , Datastore , Network , Unknown};
      #endregion

      public GraphNode (TSNode tsNode)
      {
         mChildNodes = new ArrayList ();
         mTomSawyerNode = tsNode;
         // Starts at -1 rather than 0, so index 0 can be told apart from a node that never got an
         // index.
         mIndex = -1;
      }

      public TSNode TomSawyerNode
      {
         set
         {
            mTomSawyerNode = value;
         }
         get
         {
            return mTomSawyerNode;
         }
      }

      public ArrayList ChildNodes
      {
         get
         {
            return mChildNodes;
         }
      }
   }
}
